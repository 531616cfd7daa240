/*
 * Draws the item section of a CFE document: a column header, one or more fixed-width text rows per
 * item, each item's retention, perception or fiscal-credit lines, and finally 10-point steps while
 * rcfe011_folha reports that another line fits. ExecutePrivate copies company print settings from
 * the SdtSDTRepImpresa argument. S121 and S131 size the columns and build the header text, S111
 * draws the header, and the item loop builds the rows. Before most rows S141 asks rcfe011_folha
 * whether the row fits; if not, it drives rcfe003_folha to a new page and redraws the header. The
 * running line count, Gx_line, Gx_page, Gx_out and AV455IsNovaPagina pass by ref through all these
 * calls and back to the caller.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// All per-run state lives in the AV-prefixed fields, and the subroutines S111, S121, S131 and
	/// S141 read and write those fields instead of taking parameters. The order of calls therefore
	/// matters: S121 (which calls S131) must run before S111 and before the item loop, because both
	/// read the widths and header strings it leaves behind.
	/// </summary>
	public class rcfe010_folha : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own GxContext and loads the data stores. IsMain
		/// set to true makes cleanup close the connections this instance opened.
		/// </summary>
		public rcfe010_folha( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Entry point used when another procedure calls this one. It shares the caller's context,
		/// and IsMain set to false keeps cleanup from closing connections the caller still needs.
		/// </summary>
		public rcfe010_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every argument into its field, resets the remaining state through initialize,
		/// runs the body, then writes the ref values back. The caller therefore sees the page
		/// number, vertical position, output name, new-page flag and running line count as this run
		/// and the procedures it called left them. That includes changes rcfe011_folha and
		/// rcfe003_folha made through their own ref parameters.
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
                           ref string aP9_Gx_out )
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
			// initialize runs after the argument copies and before the body. It creates the
			// collections, such as AV436textos2, that ExecutePrivate later fills, reads and
			// clears, and it resets the company-setting strings to their defaults.
			initialize();
			ExecutePrivate();
			// The document object is written back as well, because the called procedures receive
			// it by ref and may replace it.
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Variant that returns the final Gx_out as its result. Its last ref argument is the
		/// aP9_Gx_out field of this instance, not a parameter, so the field's current value goes in
		/// as the starting Gx_out and is overwritten with the result.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                string aP3_TamanhoFonte ,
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
		/// Copies the arguments the same way as execute but runs the body through SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly. The values copied back are
		/// whatever the fields hold once SubmitImpl returns.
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
                                 ref string aP9_Gx_out )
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

		/// <summary>
		/// Report body. It reads printer geometry and company settings, builds and draws the
		/// header, loops over the items drawing their rows, then steps down the page until
		/// rcfe011_folha reports no more room. Every early exit goes through cleanup. A
		/// ProcessInterruptedException ends the run quietly, and cleanup still follows.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// These margins and the page length of 850-6 = 844 are fallbacks. The printer values
			// read a few lines below replace them as soon as the report handler is set.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				// P_lines, lineHeight, M_top and M_bot taken from the printer decide every page
				// break HR10 makes. M_top times lineHeight is where Gx_line restarts on each new
				// page.
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// AV440EmpImpFonte first takes the font argument but is overwritten a few lines
				// below by the company's EmpImpFonte. The argument itself still reaches
				// rcfe011_folha and rcfe003_folha through AV454TamanhoFonte.
				AV440EmpImpFonte = AV454TamanhoFonte;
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
				AV472EmpImpPercIVAA4 = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivaa4;
				AV476EmpImpFormatoDecimales = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
				AV478EmpImpIndFaturacaoNoFacturable = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable;
				// A font "M" document that is not format 4 gets 110 characters per item row; all
				// others get 140. S121 subtracts the fixed-width columns from this limit to size
				// the description, and the wrap width of the extra-description lines is also
				// derived from it.
				if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte, "M") == 0 ) && ( AV301SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato != 4 ) )
				{
					AV243MaxCaracterLinhaItem = 110;
				}
				else
				{
					AV243MaxCaracterLinhaItem = 140;
				}
				// pnuc010 turns the document type into flags. isRemito and isExportacion decide
				// column choices in S121, and isExportacion decides whether the NCM text is
				// printed for each item.
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// AV268QtdItens counts the rows drawn for items and their extra lines. It starts
				// at zero on every run.
				AV268QtdItens = 0;
				AV120EspacamentoItens = false;
				/* Execute user subroutine: 'DADOSCFE' */
				S121 ();
				// returnInSub is checked after every subroutine call; when it is set, the run
				// stops through cleanup without drawing anything more.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'CABECALHOITENS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// At this point S121 has fixed the column widths and header strings and S111 has
				// drawn the header. The loop walks the item collection with 1-based indexing, as
				// GeneXus collections use.
				AV482GXV1 = 1;
				while ( AV482GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV482GXV1));
					// The condition reads as "setting is not N" OR "indicator is neither 6 nor 7".
					// Items with billing indicator 6 or 7 are skipped only when
					// EmpImpIndFaturacaoNoFacturable is exactly "N". With the empty default from
					// initialize, every item is printed.
					if ( ( StringUtil.StrCmp(AV478EmpImpIndFaturacaoNoFacturable, "N") != 0 ) || ( AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 6 ) && ( AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 7 ) )
					{
						AV418TxtItens = "";
						// Document type 182 gets no item row here, only the retention/perception
						// lines further down. Type 181 builds its rows here but skips that later
						// block.
						if ( AV79CFETipo != 182 )
						{
							// The code column exists only when S121 built its header. Only the
							// first entry of the item's Codi collection is used, because the loop
							// breaks after one pass. With no entries the code stays empty and
							// prints as blank padding.
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV384TxtCabCodigo)) )
							{
								AV54CFEIteCodCodigo = "";
								AV483GXV2 = 1;
								while ( AV483GXV2 <= AV293SDTCFE001_Itens.gxTpr_Codi.Count )
								{
									AV294SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV293SDTCFE001_Itens.gxTpr_Codi.Item(AV483GXV2));
									AV54CFEIteCodCodigo = StringUtil.Upper( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo);
									if (true) break;
								}
								AV439Limite = 14;
								AV153isQuebraCodigoItem = false;
								// A code longer than 14 characters is split by pcfe027 with a
								// limit of 14, but only when EmpImpDesRecItens is "S". The first
								// piece goes on this row and the following pieces get rows further
								// down. Otherwise the whole code is padded to AV322TamanhoCodigo,
								// which S131 widened to the longest first code it found.
								if ( ( StringUtil.Len( AV54CFEIteCodCodigo) > AV439Limite ) && ( StringUtil.StrCmp(AV106EmpImpDesRecItens, "S") == 0 ) )
								{
									// GXt_int1 carries the line count through pcfe027's short out
									// parameter and back into the long AV435linhas2.
									GXt_int1 = (short)(AV435linhas2);
									new pcfe027(context ).execute(  StringUtil.Trim( AV54CFEIteCodCodigo),  AV439Limite, out  GXt_int1, out  AV436textos2) ;
									AV435linhas2 = GXt_int1;
									AV418TxtItens = StringUtil.PadR( StringUtil.Trim( ((string)AV436textos2.Item(1))), (int)(AV322TamanhoCodigo), " ");
									AV418TxtItens += " ";
									AV153isQuebraCodigoItem = true;
								}
								else
								{
									AV418TxtItens = StringUtil.PadR( StringUtil.Trim( AV54CFEIteCodCodigo), (int)(AV322TamanhoCodigo), " ");
									AV418TxtItens += " ";
								}
							}
							// The rate column appears only when EmpImpPercIVAA4 is "S". Indicator
							// 2 shows the document's minimum IVA rate, or 10 when that rate is
							// zero. Indicator 3 shows the basic rate, or 22 when it is zero. Any
							// other indicator shows "00% ". For example, a basic rate of 22 gives
							// "22" plus "% ", which is trimmed and padded back to the 4 characters
							// S121 reserved.
							AV474SimboloPercentual = "% ";
							AV473CFEIteTaxa = "00" + AV474SimboloPercentual;
							if ( StringUtil.StrCmp(AV472EmpImpPercIVAA4, "S") == 0 )
							{
								if ( AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 2 )
								{
									if ( 0 != AV291SDTCFE001.gxTpr_Cfetotivataxminima )
									{
										AV473CFEIteTaxa = StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfetotivataxminima), 2, 0) + AV474SimboloPercentual;
									}
									else
									{
										AV473CFEIteTaxa = StringUtil.Str( 10, 2, 0) + AV474SimboloPercentual;
									}
								}
								else if ( AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 3 )
								{
									if ( 0 != AV291SDTCFE001.gxTpr_Cfetotivataxbasica )
									{
										AV473CFEIteTaxa = StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfetotivataxbasica), 2, 0) + AV474SimboloPercentual;
									}
									else
									{
										AV473CFEIteTaxa = StringUtil.Str( 22, 2, 0) + AV474SimboloPercentual;
									}
								}
								AV418TxtItens += StringUtil.PadR( StringUtil.Trim( AV473CFEIteTaxa), 4, " ");
							}
							AV465linhasAuxItem = 0;
							// A name that fits AV328TamanhoDescricao is padded to that width and
							// counts as one line. A longer name is wrapped by pcfe027, which also
							// sets AV465linhasAuxItem to the piece count. Only the first piece
							// goes on this row, because the loop breaks after one pass; the second
							// piece is placed on a following row.
							if ( StringUtil.Len( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeitenome)) <= AV328TamanhoDescricao )
							{
								AV418TxtItens += StringUtil.Upper( StringUtil.PadR( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeitenome), (int)(AV328TamanhoDescricao), " "));
								AV465linhasAuxItem = 1;
							}
							else
							{
								new pcfe027(context ).execute(  AV293SDTCFE001_Itens.gxTpr_Cfeitenome,  AV328TamanhoDescricao, out  AV465linhasAuxItem, out  AV466textosItem) ;
								AV484GXV3 = 1;
								while ( AV484GXV3 <= AV466textosItem.Count )
								{
									AV467t = ((string)AV466textosItem.Item(AV484GXV3));
									AV418TxtItens += StringUtil.Upper( StringUtil.PadR( StringUtil.Trim( AV467t), (int)(AV328TamanhoDescricao), " "));
									if (true) break;
								}
							}
							AV418TxtItens += " ";
							// The indicator is written right-padded to 4 characters plus a space.
							// An indicator of 0 prints as five blanks so that the following
							// columns stay in the same position.
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV390TxtCabIndFaturacao)) )
							{
								if ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao )
								{
									AV418TxtItens += StringUtil.PadR( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0), 4, " ");
									AV418TxtItens += " ";
								}
								else
								{
									AV418TxtItens += "     ";
								}
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV403TxtCabUniMedida)) )
							{
								AV418TxtItens += StringUtil.Upper( StringUtil.PadR( AV293SDTCFE001_Itens.gxTpr_Cfeiteunimedida, 5, " "));
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV13TxtCabQuantidade)) )
							{
								// Quantity is first formatted with three decimals. Unless the
								// item's decimal count is 9, pnuc141 reshapes that text according
								// to the decimal count. The result is right-aligned in
								// AV352TamanhoQuantidade, which S131 sized from the same
								// three-decimal format.
								if ( AV293SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais == 9 )
								{
									AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999");
								}
								else
								{
									GXt_char2 = AV431ValorStrAux;
									new pnuc141(context ).execute(  context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"),  AV293SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais, out  GXt_char2) ;
									AV431ValorStrAux = GXt_char2;
								}
								// Format "P" swaps commas and points through a ";" placeholder, so
								// "1,234.500" becomes "1.234,500". Replacing directly without the
								// placeholder would turn every separator into the same character.
								// The same three-step swap is used for every amount below.
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ",", ";");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ".", ",");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ";", ".");
								}
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (int)(AV352TamanhoQuantidade), " ");
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV413TxtCabValUnitario)) )
							{
								// The unit price is formatted with six decimals. The search treats
								// the first "," as the decimal mark, and the loop then trims
								// trailing zeros but keeps at least two decimals.
								AV433ValStr = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
								AV260PosPonto = (short)(StringUtil.StringSearch( AV433ValStr, ",", 1));
								AV249N = 6;
								// Trace with "12,500000": the mark is at position 3. N=6 finds a
								// zero at position 9, giving "12,50000"; N=5 gives "12,5000"; N=4
								// gives "12,500"; N=3 gives "12,50". The loop stops at N=2. When
								// the last remaining digit is not zero, the search from that
								// position finds nothing and the loop breaks early.
								while ( AV249N > 2 )
								{
									AV261PosZero = (short)(StringUtil.StringSearch( AV433ValStr, "0", AV260PosPonto+AV249N));
									if ( 0 != AV261PosZero )
									{
										AV433ValStr = StringUtil.Substring( AV433ValStr, 1, AV261PosZero-1);
									}
									else
									{
										if (true) break;
									}
									AV249N = (short)(AV249N-1);
								}
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV433ValStr = StringUtil.StringReplace( AV433ValStr, ",", ";");
									AV433ValStr = StringUtil.StringReplace( AV433ValStr, ".", ",");
									AV433ValStr = StringUtil.StringReplace( AV433ValStr, ";", ".");
								}
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV433ValStr), (int)(AV349TamanhoPrecoUnitario), " ");
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV392TxtCabPerDesconto)) )
							{
								// Percent discount: the value is formatted with three decimals and
								// a "%", and the trailing "%" is dropped. Zeros are then trimmed
								// down to no decimals at all, and a bare decimal mark is removed.
								// Trace: "5,000%" becomes "5,000", then "5,00", "5,0" and "5,";
								// the comma is dropped and "%" is added back, giving "5%".
								AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitepercdesconto, "ZZ9.999%");
								AV450Pos = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux))-1);
								AV431ValorStrAux = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), 1, AV450Pos);
								AV260PosPonto = (short)(StringUtil.StringSearch( AV431ValorStrAux, ",", 1));
								AV249N = 3;
								while ( AV249N > 0 )
								{
									AV261PosZero = (short)(StringUtil.StringSearch( AV431ValorStrAux, "0", AV260PosPonto+AV249N));
									if ( 0 != AV261PosZero )
									{
										AV431ValorStrAux = StringUtil.Substring( AV431ValorStrAux, 1, AV261PosZero-1);
									}
									else
									{
										if (true) break;
									}
									AV249N = (short)(AV249N-1);
								}
								// AV447auxSubString is the last character of the trimmed text. A
								// value with no decimal digits left would otherwise end with the
								// mark, as "5," in the trace above.
								AV447auxSubString = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)), 1);
								if ( StringUtil.StrCmp(AV447auxSubString, ",") == 0 )
								{
									AV431ValorStrAux = StringUtil.Trim( AV431ValorStrAux);
									AV448ValorNumAux = (short)(StringUtil.Len( AV431ValorStrAux)-1);
									AV431ValorStrAux = StringUtil.Substring( AV431ValorStrAux, 1, AV448ValorNumAux);
								}
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ",", ";");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ".", ",");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ";", ".");
								}
								AV431ValorStrAux += "%";
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (int)(AV327TamanhoDescontoPorcentagem), " ");
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV407TxtCabValDesconto)) )
							{
								// The discount amount is formatted with two decimals and
								// right-aligned in the width S131 took from the widest nonzero
								// discount.
								AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ",", ";");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ".", ",");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ";", ".");
								}
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (int)(AV326TamanhoDesconto), " ");
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV394TxtCabPerRecargo)) )
							{
								// The surcharge percentage uses the same zero trimming and mark
								// removal as the discount percentage, and its width comes from the
								// widest surcharge percentage.
								AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitepercadicional, "ZZ9.999%");
								AV450Pos = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux))-1);
								AV431ValorStrAux = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), 1, AV450Pos);
								AV260PosPonto = (short)(StringUtil.StringSearch( AV431ValorStrAux, ",", 1));
								AV249N = 3;
								while ( AV249N > 0 )
								{
									AV261PosZero = (short)(StringUtil.StringSearch( AV431ValorStrAux, "0", AV260PosPonto+AV249N));
									if ( 0 != AV261PosZero )
									{
										AV431ValorStrAux = StringUtil.Substring( AV431ValorStrAux, 1, AV261PosZero-1);
									}
									else
									{
										if (true) break;
									}
									AV249N = (short)(AV249N-1);
								}
								AV447auxSubString = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)), 1);
								if ( StringUtil.StrCmp(AV447auxSubString, ",") == 0 )
								{
									AV431ValorStrAux = StringUtil.Trim( AV431ValorStrAux);
									AV448ValorNumAux = (short)(StringUtil.Len( AV431ValorStrAux)-1);
									AV431ValorStrAux = StringUtil.Substring( AV431ValorStrAux, 1, AV448ValorNumAux);
								}
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ",", ";");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ".", ",");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ";", ".");
								}
								AV431ValorStrAux += "%";
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (int)(AV354TamanhoRecargoPorcentagem), " ");
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV405TxtCabValAdicional)) )
							{
								AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ",", ";");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ".", ",");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ";", ".");
								}
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (int)(AV353TamanhoRecargo), " ");
								AV418TxtItens += " ";
							}
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV409TxtCabValItem)) )
							{
								AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
								if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
								{
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ",", ";");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ".", ",");
									AV431ValorStrAux = StringUtil.StringReplace( AV431ValorStrAux, ";", ".");
								}
								// MONTO is the last column, so no separator space follows it. This
								// matches the header, where MONTO has no trailing "|".
								AV418TxtItens += StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (int)(AV348TamanhoMonto), " ");
							}
							// In font "M" outside format 4, a row is 20 points of 10-point type
							// and counts as 2 lines. Otherwise it is 15 points of 8-point type and
							// counts as 1.5 lines. AV456QtdLinhas must be set before S141, which
							// uses it both for the fit test and to add to AV236linhas.
							if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
							{
								AV456QtdLinhas = 2;
								/* Execute user subroutine: 'TESTAPAGINACAO' */
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// HR10 runs after S141, so if the row would still pass P_lines it
								// starts a new page before drawing. Gx_OldLine keeps the
								// pre-advance position, and Gx_line then moves down by the row
								// height.
								HR10( false, 20) ;
								getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV418TxtItens, "")), 6, Gx_line+1, 791, Gx_line+18, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+20);
							}
							else
							{
								AV456QtdLinhas = 1.5m;
								/* Execute user subroutine: 'TESTAPAGINACAO' */
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								HR10( false, 15) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV418TxtItens, "")), 6, Gx_line, 791, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+15);
							}
							AV268QtdItens = (short)(AV268QtdItens+1);
							// Extra-description lines are indented past the code column. A wrapped
							// code gives 5 + 14 = 19. Otherwise the indent is 3 +
							// AV322TamanhoCodigo: 13 with the default width of 10, and 3 when S121
							// zeroed the width because there is no code column.
							if ( AV153isQuebraCodigoItem )
							{
								AV130Identacao = (short)(5+AV439Limite);
							}
							else
							{
								AV130Identacao = (short)(3+AV322TamanhoCodigo);
							}
							AV161ItemDescricao = "";
							// A wrapped code's second piece gets a row of its own only when the name
							// fits on one line; otherwise it starts the name's second row below.
							if ( AV153isQuebraCodigoItem )
							{
								AV161ItemDescricao = ((string)AV436textos2.Item(2));
								// Under font "M" outside format 4 the piece gets a leading space
								// and is drawn from x = 0 in 10-point type. Otherwise it is drawn
								// from x = 6 in 8-point type, like the main row.
								if ( AV465linhasAuxItem <= 1 )
								{
									if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
									{
										AV161ItemDescricao = " "+((string)AV436textos2.Item(2));
										AV456QtdLinhas = 2;
										/* Execute user subroutine: 'TESTAPAGINACAO' */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
										HR10( false, 20) ;
										getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 0, Gx_line+1, 785, Gx_line+18, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+20);
									}
									else
									{
										AV161ItemDescricao = ((string)AV436textos2.Item(2));
										AV456QtdLinhas = 1.5m;
										/* Execute user subroutine: 'TESTAPAGINACAO' */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
										HR10( false, 15) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+15);
									}
									AV268QtdItens = (short)(AV268QtdItens+1);
								}
							}
							// The second name row holds the second code piece (empty when the code
							// was not wrapped), then AV322TamanhoCodigo + 2 spaces, then the
							// uppercased second wrapped piece. With no wrapped code and a width of
							// 10, that is 12 spaces and the text. Pieces after the second from
							// pcfe027 are not drawn here.
							if ( AV465linhasAuxItem > 1 )
							{
								AV437auxItemDescricao = " ";
								AV437auxItemDescricao = StringUtil.PadL( AV437auxItemDescricao, (int)(AV322TamanhoCodigo+2), " ");
								AV437auxItemDescricao += StringUtil.Upper( StringUtil.Trim( ((string)AV466textosItem.Item(2))));
								AV161ItemDescricao += AV437auxItemDescricao;
								if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
								{
									AV456QtdLinhas = 2;
									/* Execute user subroutine: 'TESTAPAGINACAO' */
									S141 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									HR10( false, 20) ;
									getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 0, Gx_line+1, 785, Gx_line+18, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+20);
								}
								else
								{
									AV456QtdLinhas = 1.5m;
									/* Execute user subroutine: 'TESTAPAGINACAO' */
									S141 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									HR10( false, 15) ;
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+15);
								}
								AV268QtdItens = (short)(AV268QtdItens+1);
							}
							// A third code piece from the split at 14 characters gets its own row,
							// whatever the name's line count. Item 3 is read only when the code
							// was split.
							if ( AV153isQuebraCodigoItem && !String.IsNullOrEmpty(StringUtil.RTrim( ((string)AV436textos2.Item(3)))) )
							{
								if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
								{
									AV161ItemDescricao = " "+((string)AV436textos2.Item(3));
									AV456QtdLinhas = 2;
									/* Execute user subroutine: 'TESTAPAGINACAO' */
									S141 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									HR10( false, 20) ;
									getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 0, Gx_line+1, 785, Gx_line+18, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+20);
								}
								else
								{
									AV161ItemDescricao = ((string)AV436textos2.Item(3));
									AV456QtdLinhas = 1.5m;
									/* Execute user subroutine: 'TESTAPAGINACAO' */
									S141 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									HR10( false, 15) ;
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+15);
								}
								AV268QtdItens = (short)(AV268QtdItens+1);
							}
							AV471CFEIteDescricao = "";
							// The extra text is "NCM: " plus the code for export documents that
							// have an NCM. The item's description is added when
							// EmpImpCfeiteDescricao is "S". When both exist they are joined with "
							// - DESCRIPCIÓN: ".
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeitencm))) ) && AV143isExportacion )
							{
								AV471CFEIteDescricao = "NCM: "+StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeitencm);
							}
							if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeitedescricao, "S") == 0 )
							{
								if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV293SDTCFE001_Itens.gxTpr_Cfeitedescricao)) ) )
								{
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV471CFEIteDescricao)) )
									{
										AV471CFEIteDescricao = AV293SDTCFE001_Itens.gxTpr_Cfeitedescricao;
									}
									else
									{
										AV471CFEIteDescricao = AV471CFEIteDescricao+" - DESCRIPCIÓN: "+AV293SDTCFE001_Itens.gxTpr_Cfeitedescricao;
									}
								}
							}
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV471CFEIteDescricao)) ) )
							{
								GXt_objcol_char3 = AV162ItemDescricaoAdicional;
								// pcfe070 turns the extra text into a list of strings. Each string
								// is wrapped again by pcfe027 to AV243MaxCaracterLinhaItem minus
								// the code width, for example 140 - 10 = 130. Every wrapped line
								// is then drawn as its own 15-point row, and each row goes through
								// S141.
								new pcfe070(context ).execute(  AV471CFEIteDescricao, out  GXt_objcol_char3) ;
								AV162ItemDescricaoAdicional = GXt_objcol_char3;
								AV485GXV4 = 1;
								while ( AV485GXV4 <= AV162ItemDescricaoAdicional.Count )
								{
									AV98DescricaoAdicional = ((string)AV162ItemDescricaoAdicional.Item(AV485GXV4));
									AV325TamanhoDescAdicional = (short)(AV243MaxCaracterLinhaItem-AV322TamanhoCodigo);
									new pcfe027(context ).execute(  AV98DescricaoAdicional,  AV325TamanhoDescAdicional, out  AV459linhasAux, out  AV368textos) ;
									AV129i = 0;
									while ( AV129i < AV459linhasAux )
									{
										AV129i = (short)(AV129i+1);
										// Each line gets a leading space and is left-padded by
										// AV130Identacao. With an indent of 13, " ABC" (4
										// characters) is padded to 17, which is 13 spaces followed
										// by " ABC".
										AV161ItemDescricao = " "+((string)AV368textos.Item((int)(AV129i)));
										AV161ItemDescricao = StringUtil.PadL( AV161ItemDescricao, (int)((short)(StringUtil.Len( AV161ItemDescricao)+AV130Identacao)), " ");
										AV456QtdLinhas = 1.5m;
										/* Execute user subroutine: 'TESTAPAGINACAO' */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
										HR10( false, 15) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+15);
										AV268QtdItens = (short)(AV268QtdItens+1);
									}
									AV485GXV4 = (int)(AV485GXV4+1);
								}
							}
						}
						// Every document type except 181 prints each item's retention/perception
						// entries. Format 4 uses bilingual labels for the rate, taxable base and
						// amount.
						if ( AV79CFETipo != 181 )
						{
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV229LblTaxa = "TASA/Tax:";
								AV209lblMontanteSujeito = "BASE IMPONIBLE/Amount subject:";
								AV233LblValor = "IMPORTE/Amount";
							}
							else
							{
								AV229LblTaxa = "TASA";
								AV209lblMontanteSujeito = "BASE IMPONIBLE:";
								AV233LblValor = "IMPORTE";
							}
							AV486GXV5 = 1;
							while ( AV486GXV5 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
							{
								AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV486GXV5));
								AV55CFEIteRetPercCodigo = "";
								AV468CFEIteRetPercCodigoAux = "";
								// The split-text collection is cleared for each entry so that
								// pieces from an earlier code or entry are not read again. The two
								// text fields above are reset for the same reason.
								AV436textos2.Clear();
								// An entry whose code starts with "2181" (StringSearch returns 1)
								// is treated as fiscal credit. Otherwise CFEIteRetPerc "R" means
								// retention, and any other value means perception. The three
								// branches fill the same fields and differ only in the label they
								// set.
								if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
								{
									if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
									{
										AV281RetencaoDescricao = "CRÉDITO FISCAL/Tax Credit:";
									}
									else
									{
										// Outside format 4 the shorter label "C.FISCAL: " is
										// chosen when the entry's description is longer than 30
										// characters.
										if ( StringUtil.Len( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao) > 30 )
										{
											AV281RetencaoDescricao = "C.FISCAL: ";
										}
										else
										{
											AV281RetencaoDescricao = "CRÉDITO FISCAL: ";
										}
									}
									if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
									{
										// For type 182 in font "M", the description is split by
										// pcfe027 at 80 characters in format 4 or 60 otherwise.
										// The first two pieces go to AV55CFEIteRetPercCodigo and
										// AV468CFEIteRetPercCodigoAux. In every other case the
										// full description is used, or the entry's code when there
										// is no description.
										if ( ( AV79CFETipo == 182 ) && ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) )
										{
											if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
											{
												GXt_int1 = (short)(AV435linhas2);
												new pcfe027(context ).execute(  StringUtil.Trim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao),  80, out  GXt_int1, out  AV436textos2) ;
												AV435linhas2 = GXt_int1;
												AV55CFEIteRetPercCodigo = StringUtil.Trim( ((string)AV436textos2.Item(1)));
												AV468CFEIteRetPercCodigoAux = StringUtil.Trim( ((string)AV436textos2.Item(2)));
											}
											else
											{
												GXt_int1 = (short)(AV435linhas2);
												new pcfe027(context ).execute(  StringUtil.Trim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao),  60, out  GXt_int1, out  AV436textos2) ;
												AV435linhas2 = GXt_int1;
												AV55CFEIteRetPercCodigo = StringUtil.Trim( ((string)AV436textos2.Item(1)));
												AV468CFEIteRetPercCodigoAux = StringUtil.Trim( ((string)AV436textos2.Item(2)));
											}
										}
										else
										{
											AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
										}
									}
									else
									{
										AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
									}
									if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
									{
										AV56CFEIteRetPercDescricao = StringUtil.Upper( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
									}
									else
									{
										AV56CFEIteRetPercDescricao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
									}
									// The billing indicator for the entry row is filled only when
									// the header includes that column; a value of 0 leaves it
									// blank. When the column is off, the value from an earlier
									// assignment is kept.
									if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV390TxtCabIndFaturacao)) )
									{
										if ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao )
										{
											AV463IndFatEres = StringUtil.Trim( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0));
										}
										else
										{
											AV463IndFatEres = "";
										}
									}
									// A rate with a fractional part is written with three decimals
									// and "%", and its "." becomes "," unless the decimal format
									// is "P". For example, 10.5 gives "10.500" in 7 characters,
									// which becomes "10,500%". A whole rate such as 22 is written
									// as "22" in 7 characters with "%".
									AV23AuxCalculo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa - (decimal)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
									if ( AV23AuxCalculo != (Convert.ToDecimal(0)) )
									{
										AV57CFEIteRetPercTaxaString = StringUtil.Str( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3)+"%";
										if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") != 0 )
										{
											AV57CFEIteRetPercTaxaString = StringUtil.StringReplace( AV57CFEIteRetPercTaxaString, ".", ",");
										}
									}
									else
									{
										AV28auxInt = (int)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
										AV57CFEIteRetPercTaxaString = StringUtil.Str( (decimal)(AV28auxInt), 7, 0)+"%";
									}
									// The taxable base and the withheld amount are formatted with
									// two decimals and trimmed, then swapped for format "P" like
									// the item amounts.
									AV59CFEIteRetPercValSujRetencao = StringUtil.Trim( context.localUtil.Format( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
									AV58CFEIteRetPercValRetencao = StringUtil.Trim( context.localUtil.Format( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
									if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
									{
										AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ",", ";");
										AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ".", ",");
										AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ";", ".");
										AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ",", ";");
										AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ".", ",");
										AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ";", ".");
									}
								}
								else
								{
									if ( StringUtil.StrCmp(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
									{
										if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
										{
											AV281RetencaoDescricao = "RETENCIÓN/Retention:";
										}
										else
										{
											AV281RetencaoDescricao = "RETENCIÓN:";
										}
										if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
										{
											if ( ( AV79CFETipo == 182 ) && ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) )
											{
												if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
												{
													GXt_int1 = (short)(AV435linhas2);
													new pcfe027(context ).execute(  StringUtil.Trim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao),  80, out  GXt_int1, out  AV436textos2) ;
													AV435linhas2 = GXt_int1;
													AV55CFEIteRetPercCodigo = StringUtil.Trim( ((string)AV436textos2.Item(1)));
													AV468CFEIteRetPercCodigoAux = StringUtil.Trim( ((string)AV436textos2.Item(2)));
												}
												else
												{
													GXt_int1 = (short)(AV435linhas2);
													new pcfe027(context ).execute(  StringUtil.Trim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao),  60, out  GXt_int1, out  AV436textos2) ;
													AV435linhas2 = GXt_int1;
													AV55CFEIteRetPercCodigo = StringUtil.Trim( ((string)AV436textos2.Item(1)));
													AV468CFEIteRetPercCodigoAux = StringUtil.Trim( ((string)AV436textos2.Item(2)));
												}
											}
											else
											{
												AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
											}
										}
										else
										{
											AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
										}
										if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
										{
											AV56CFEIteRetPercDescricao = StringUtil.Upper( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
										}
										else
										{
											AV56CFEIteRetPercDescricao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
										}
										if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV390TxtCabIndFaturacao)) )
										{
											if ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao )
											{
												AV463IndFatEres = StringUtil.Trim( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0));
											}
											else
											{
												AV463IndFatEres = "";
											}
										}
										AV23AuxCalculo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa - (decimal)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
										if ( AV23AuxCalculo != (Convert.ToDecimal(0)) )
										{
											AV57CFEIteRetPercTaxaString = StringUtil.Str( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3)+"%";
											if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") != 0 )
											{
												AV57CFEIteRetPercTaxaString = StringUtil.StringReplace( AV57CFEIteRetPercTaxaString, ".", ",");
											}
										}
										else
										{
											AV28auxInt = (int)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
											AV57CFEIteRetPercTaxaString = StringUtil.Str( (decimal)(AV28auxInt), 7, 0)+"%";
										}
										AV59CFEIteRetPercValSujRetencao = StringUtil.Trim( context.localUtil.Format( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
										AV58CFEIteRetPercValRetencao = StringUtil.Trim( context.localUtil.Format( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
										if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
										{
											AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ",", ";");
											AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ".", ",");
											AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ";", ".");
											AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ",", ";");
											AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ".", ",");
											AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ";", ".");
										}
									}
									else
									{
										if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
										{
											AV281RetencaoDescricao = "PERCEPCIÓN/Perception:";
										}
										else
										{
											AV281RetencaoDescricao = "PERCEPCIÓN:";
										}
										if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
										{
											if ( ( AV79CFETipo == 182 ) && ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) )
											{
												if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
												{
													GXt_int1 = (short)(AV435linhas2);
													new pcfe027(context ).execute(  StringUtil.Trim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao),  80, out  GXt_int1, out  AV436textos2) ;
													AV435linhas2 = GXt_int1;
													AV55CFEIteRetPercCodigo = StringUtil.Trim( ((string)AV436textos2.Item(1)));
													AV468CFEIteRetPercCodigoAux = StringUtil.Trim( ((string)AV436textos2.Item(2)));
												}
												else
												{
													GXt_int1 = (short)(AV435linhas2);
													new pcfe027(context ).execute(  StringUtil.Trim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao),  60, out  GXt_int1, out  AV436textos2) ;
													AV435linhas2 = GXt_int1;
													AV55CFEIteRetPercCodigo = StringUtil.Trim( ((string)AV436textos2.Item(1)));
													AV468CFEIteRetPercCodigoAux = StringUtil.Trim( ((string)AV436textos2.Item(2)));
												}
											}
											else
											{
												AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
											}
										}
										else
										{
											AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
										}
										if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
										{
											AV56CFEIteRetPercDescricao = StringUtil.Upper( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
										}
										else
										{
											AV56CFEIteRetPercDescricao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
										}
										if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV390TxtCabIndFaturacao)) )
										{
											if ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao )
											{
												AV463IndFatEres = StringUtil.Trim( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0));
											}
											else
											{
												AV463IndFatEres = "";
											}
										}
										AV23AuxCalculo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa - (decimal)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
										if ( AV23AuxCalculo != (Convert.ToDecimal(0)) )
										{
											AV57CFEIteRetPercTaxaString = StringUtil.Str( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3)+"%";
											if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") != 0 )
											{
												AV57CFEIteRetPercTaxaString = StringUtil.StringReplace( AV57CFEIteRetPercTaxaString, ".", ",");
											}
										}
										else
										{
											AV28auxInt = (int)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
											AV57CFEIteRetPercTaxaString = StringUtil.Str( (decimal)(AV28auxInt), 7, 0)+"%";
										}
										AV59CFEIteRetPercValSujRetencao = StringUtil.Trim( context.localUtil.Format( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
										AV58CFEIteRetPercValRetencao = StringUtil.Trim( context.localUtil.Format( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
										if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
										{
											AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ",", ";");
											AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ".", ",");
											AV59CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV59CFEIteRetPercValSujRetencao, ";", ".");
											AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ",", ";");
											AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ".", ",");
											AV58CFEIteRetPercValRetencao = StringUtil.StringReplace( AV58CFEIteRetPercValRetencao, ";", ".");
										}
									}
								}
								// The row layout depends on the format and the document type.
								// Every branch sets AV456QtdLinhas, calls S141, lets HR10 check
								// the physical page, draws the text, and advances Gx_line by the
								// same height it passed to HR10.
								if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
								{
									if ( AV79CFETipo == 182 )
									{
										AV456QtdLinhas = 2;
										/* Execute user subroutine: 'TESTAPAGINACAO' */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
										HR10( false, 20) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 670, Gx_line, 790, Gx_line+14, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "")), 533, Gx_line, 623, Gx_line+14, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 670, Gx_line, 790, Gx_line+14, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 467, Gx_line, 527, Gx_line+14, 0, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEIteRetPercCodigo, "")), 8, Gx_line, 491, Gx_line+14, 0, 0, 0, 1) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463IndFatEres, "")), 8, Gx_line, 18, Gx_line+14, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+20);
									}
									else
									{
										// Documents other than type 182 get a 30-point, 3-line
										// block. The Impact label and the description sit on the
										// first row, and the rate, base and amount with their
										// captions sit 14 points lower.
										AV456QtdLinhas = 3;
										/* Execute user subroutine: 'TESTAPAGINACAO' */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
										HR10( false, 30) ;
										getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV281RetencaoDescricao, "")), 6, Gx_line, 190, Gx_line+14, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 670, Gx_line+12, 790, Gx_line+26, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEIteRetPercDescricao, "")), 198, Gx_line, 616, Gx_line+14, 256, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 83, Gx_line+14, 143, Gx_line+28, 0, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "")), 414, Gx_line+14, 504, Gx_line+28, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229LblTaxa, "")), 8, Gx_line+14, 75, Gx_line+28, 0, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV209lblMontanteSujeito, "")), 223, Gx_line+14, 398, Gx_line+28, 0, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV233LblValor, "")), 583, Gx_line+14, 666, Gx_line+28, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+30);
									}
									// Format 4 adds 2 to the row counter for each entry; the other
									// formats add 1.
									AV268QtdItens = (short)(AV268QtdItens+2);
								}
								else
								{
									if ( AV79CFETipo == 182 )
									{
										if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
										{
											AV456QtdLinhas = 2;
											// When the split produced a second piece, the fit test
											// asks for 4 lines instead of 2. The second piece is
											// drawn 17 points below the first, and a second
											// 20-point advance follows so the next row starts
											// below it.
											if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV468CFEIteRetPercCodigoAux)) )
											{
												AV456QtdLinhas = (decimal)(AV456QtdLinhas+2);
											}
											/* Execute user subroutine: 'TESTAPAGINACAO' */
											S141 ();
											if ( returnInSub )
											{
												cleanup();
												if (true) return;
											}
											HR10( false, 20) ;
											getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 670, Gx_line, 790, Gx_line+17, 2, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "")), 558, Gx_line, 648, Gx_line+17, 2, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 442, Gx_line, 502, Gx_line+17, 0, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463IndFatEres, "")), 8, Gx_line, 18, Gx_line+17, 0, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEIteRetPercCodigo, "")), 8, Gx_line, 483, Gx_line+17, 0, 0, 0, 1) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468CFEIteRetPercCodigoAux, "")), 8, Gx_line+17, 483, Gx_line+34, 0, 0, 0, 1) ;
											Gx_OldLine = Gx_line;
											Gx_line = (int)(Gx_line+20);
											if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV468CFEIteRetPercCodigoAux)) )
											{
												HR10( false, 20) ;
												Gx_OldLine = Gx_line;
												Gx_line = (int)(Gx_line+20);
											}
										}
										else
										{
											AV456QtdLinhas = 2;
											/* Execute user subroutine: 'TESTAPAGINACAO' */
											S141 ();
											if ( returnInSub )
											{
												cleanup();
												if (true) return;
											}
											HR10( false, 20) ;
											getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 670, Gx_line, 790, Gx_line+14, 2, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "")), 533, Gx_line, 623, Gx_line+14, 2, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 670, Gx_line, 790, Gx_line+14, 2, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 467, Gx_line, 527, Gx_line+14, 0, 0, 0, 0) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEIteRetPercCodigo, "")), 8, Gx_line, 491, Gx_line+14, 0, 0, 0, 1) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463IndFatEres, "")), 8, Gx_line, 18, Gx_line+14, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line = (int)(Gx_line+20);
										}
									}
									else
									{
										AV456QtdLinhas = 3;
										/* Execute user subroutine: 'TESTAPAGINACAO' */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
										HR10( false, 30) ;
										getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV281RetencaoDescricao, "")), 8, Gx_line, 138, Gx_line+14, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "")), 367, Gx_line+14, 457, Gx_line+28, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 42, Gx_line+14, 102, Gx_line+28, 0, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEIteRetPercDescricao, "")), 150, Gx_line, 568, Gx_line+14, 256, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "")), 667, Gx_line+14, 787, Gx_line+28, 2, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229LblTaxa, "")), 10, Gx_line+14, 42, Gx_line+28, 256, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV209lblMontanteSujeito, "")), 283, Gx_line+14, 362, Gx_line+28, 256, 0, 0, 0) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV233LblValor, "")), 625, Gx_line+14, 704, Gx_line+28, 256, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+30);
									}
									AV268QtdItens = (short)(AV268QtdItens+1);
								}
								// These lines are printed only when both ParFormatoV24 and
								// EmpImpIteRetPercInfoAdicional are "S", wrapped at 140
								// characters. They do not go through S141, so AV236linhas is
								// increased directly and only HR10 stops them from running past
								// P_lines.
								if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpiteretpercinfoadicional, "S") == 0 ) )
								{
									if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional)) ) )
									{
										new pcfe027(context ).execute(  AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional,  140, out  AV475linhasTexto, out  AV368textos) ;
										AV235linhaAux = 1;
										while ( AV475linhasTexto >= AV235linhaAux )
										{
											AV161ItemDescricao = ((string)AV368textos.Item((int)(AV235linhaAux)));
											HR10( false, 15) ;
											getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line = (int)(Gx_line+15);
											// Each extra info line adds 1.5 to the running line
											// count (15/10).
											AV236linhas = (decimal)(AV236linhas+((decimal)(15)/ (decimal)(10)));
											AV268QtdItens = (short)(AV268QtdItens+1);
											AV235linhaAux = (short)(AV235linhaAux+1);
										}
									}
								}
								AV486GXV5 = (int)(AV486GXV5+1);
							}
						}
					}
					AV482GXV1 = (int)(AV482GXV1+1);
				}
				// After the last item, the loop asks rcfe011_folha for one line at a time.
				// AV457IsItemVazio is now true; during the item loop S141 passed its default of
				// false. Each positive answer adds 1 to AV236linhas and advances 10 points. The
				// first negative answer ends the section.
				AV458IsVaiCaber = true;
				AV457IsItemVazio = true;
				while ( AV458IsVaiCaber )
				{
					AV456QtdLinhas = 1;
					HR10( false, 0) ;
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV457IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV458IsVaiCaber) ;
					if ( AV458IsVaiCaber )
					{
						AV236linhas = (decimal)(AV236linhas+AV456QtdLinhas);
						HR10( false, 10) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+10);
					}
					else
					{
						if (true) break;
					}
				}
				// A final HR10 with zero height leaves the printer's page number in step with
				// Gx_page before control returns to the caller.
				HR10( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			// Runs after a normal finish and after the swallowed ProcessInterruptedException, so
			// connections are closed in both cases when this instance is the main one.
			this.cleanup();
		}

		/// <summary>
		/// Draws the column header built by S121 and adds its height to the running line count
		/// without a fit test of its own. Format 4 gets a 30-point block with Spanish and English
		/// rows on a light-grey rectangle (fill 245,245,245) and counts 3 lines. Other formats get
		/// one 20-point row counting 2 lines, in 10-point type for font "M" and 8-point otherwise.
		/// S141 calls it again after each page break so every page starts with the header.
		/// </summary>
		protected void S111( )
		{
			/* 'CABECALHOITENS' Routine */
			returnInSub = false;
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV236linhas = (decimal)(AV236linhas+(3));
				HR10( false, 30) ;
				getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV388TxtCabecalhoItens, "")), 8, Gx_line+6, 789, Gx_line+18, 0, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV389TxtCabecalhoItensIngles, "")), 8, Gx_line+17, 789, Gx_line+29, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+30);
				// AV313TamanhoCabecalho accumulates the header size each time the header is drawn,
				// including redraws after page breaks.
				AV313TamanhoCabecalho += AV315TamanhoCabItensIng;
			}
			else
			{
				if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
				{
					AV236linhas = (decimal)(AV236linhas+(2));
					HR10( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV388TxtCabecalhoItens, "")), 8, Gx_line+7, 789, Gx_line+19, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
				else
				{
					AV236linhas = (decimal)(AV236linhas+(2));
					HR10( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV388TxtCabecalhoItens, "")), 8, Gx_line+6, 789, Gx_line+18, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
				AV313TamanhoCabecalho += AV314TamanhoCabItens;
			}
		}

		/// <summary>
		/// Builds the header text and the column widths for the item rows. For types other than 182
		/// it sizes the columns with S131, adds each enabled column to AV320TamanhoCamposTotal
		/// (width plus one for the "|" separator), and gives the description whatever is left of
		/// the row. For type 182 it builds a fixed retention/perception header instead. The item
		/// loop decides which columns to emit by checking whether these header strings are
		/// non-empty, which keeps rows aligned with the header.
		/// </summary>
		protected void S121( )
		{
			/* 'DADOSCFE' Routine */
			returnInSub = false;
			// The total restarts at zero and grows only with the columns enabled below. The code
			// column, when present, contributes its width plus one for the separator.
			AV320TamanhoCamposTotal = 0;
			if ( AV79CFETipo != 182 )
			{
				/* Execute user subroutine: 'FORMATOITENS' */
				S131 ();
				if (returnInSub) return;
				// The code header appears only when EmpImpColCodigo is "S" and at least one item
				// has a non-blank first code.
				if ( ( StringUtil.StrCmp(AV104EmpImpColCodigo, "S") == 0 ) && ( AV460TemCodigo == 1 ) )
				{
					AV384TxtCabCodigo = "CÓDIGO";
					// Centering formula: left width = (column - text)/2 + text, computed in
					// decimal and truncated by the cast. With a column of 10, "CÓDIGO" (6
					// characters) gives 2 + 6 = 8, padded left to 8, then right to 10, so "
					// CÓDIGO  " followed by "|".
					AV122EspEsquerda = (short)((AV322TamanhoCodigo-(StringUtil.Len( AV384TxtCabCodigo)))/ (decimal)(2)+StringUtil.Len( AV384TxtCabCodigo));
					AV384TxtCabCodigo = StringUtil.PadL( AV384TxtCabCodigo, (int)(AV122EspEsquerda), " ");
					AV384TxtCabCodigo = StringUtil.PadR( AV384TxtCabCodigo, (int)(AV322TamanhoCodigo), " ");
					AV384TxtCabCodigo += "|";
					AV320TamanhoCamposTotal = (short)(AV322TamanhoCodigo+1);
				}
				else
				{
					// With no code column the width becomes 0. The description then takes that
					// space, and the indent of the extra lines falls back to 3.
					AV322TamanhoCodigo = 0;
				}
				if ( ( StringUtil.StrCmp(AV104EmpImpColCodigo, "S") == 0 ) && ( AV460TemCodigo == 1 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) )
				{
					AV385TxtCabCodigoIng = "Code";
					AV122EspEsquerda = (short)((AV322TamanhoCodigo-(StringUtil.Len( AV385TxtCabCodigoIng)))/ (decimal)(2)+StringUtil.Len( AV385TxtCabCodigoIng));
					AV385TxtCabCodigoIng = StringUtil.PadL( AV385TxtCabCodigoIng, (int)(AV122EspEsquerda), " ");
					AV385TxtCabCodigoIng = StringUtil.PadR( AV385TxtCabCodigoIng, (int)(AV322TamanhoCodigo), " ");
					AV385TxtCabCodigoIng += "|";
					AV321TamanhoCamposTotalIng = (short)(AV322TamanhoCodigo+1);
				}
				// " * |" is 4 characters, so the total grows by 4. The flag comes from S131 and is
				// set only when some item has a nonzero indicator.
				if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao )
				{
					AV390TxtCabIndFaturacao = " * |";
					AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+4);
				}
				// The unit column is dropped only when every item's unit is "N/A" (counted in
				// S131) and the type is not 181. A document with no items counts as all "N/A".
				if ( ! AV376TodasUMcomNA || ( AV79CFETipo == 181 ) )
				{
					AV403TxtCabUniMedida = " UNI. |";
					AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+6);
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV404TxtCabUniMedidaIng = " Unit.|";
						AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+7);
					}
				}
				// Quantity is shown for remitos, for operations other than type 2, and for type-2
				// operations when EmpImpQtdPreServico is "S". It is left out only for non-remito
				// type-2 documents without that setting.
				if ( AV154isRemito || ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) || ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico, "S") == 0 ) )
				{
					// Remitos that are not exports, or that are type-2 operations, widen the
					// quantity column to 18, overriding the width S131 measured.
					if ( AV154isRemito && ( ! AV143isExportacion || ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
					{
						AV352TamanhoQuantidade = 18;
					}
					AV13TxtCabQuantidade = "Cantidad";
					AV122EspEsquerda = (short)((AV352TamanhoQuantidade-(StringUtil.Len( AV13TxtCabQuantidade)))/ (decimal)(2)+StringUtil.Len( AV13TxtCabQuantidade));
					AV13TxtCabQuantidade = StringUtil.PadL( AV13TxtCabQuantidade, (int)(AV122EspEsquerda), " ");
					AV13TxtCabQuantidade = StringUtil.PadR( AV13TxtCabQuantidade, (int)(AV352TamanhoQuantidade), " ");
					// The quantity column gets its "|" and counts one extra character, except for
					// remitos that are not exports or export remitos the quantity rule above does
					// not cover. In those cases the quantity is the last header column and counts
					// only its width.
					if ( ! AV154isRemito || AV154isRemito && AV143isExportacion && ( ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) || ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico, "S") == 0 ) ) )
					{
						AV13TxtCabQuantidade += "|";
						AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV352TamanhoQuantidade+1));
					}
					else
					{
						AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+AV352TamanhoQuantidade);
					}
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV396TxtCabQuantidadeIng = "Quantity";
						AV122EspEsquerda = (short)((AV352TamanhoQuantidade-(StringUtil.Len( AV396TxtCabQuantidadeIng)))/ (decimal)(2)+StringUtil.Len( AV396TxtCabQuantidadeIng));
						AV396TxtCabQuantidadeIng = StringUtil.PadL( AV396TxtCabQuantidadeIng, (int)(AV122EspEsquerda), " ");
						AV396TxtCabQuantidadeIng = StringUtil.PadR( AV396TxtCabQuantidadeIng, (int)(AV352TamanhoQuantidade), " ");
						if ( ! AV154isRemito || AV154isRemito && AV143isExportacion && ( ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) || ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico, "S") == 0 ) ) )
						{
							AV396TxtCabQuantidadeIng += "|";
							AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV352TamanhoQuantidade+1));
						}
						else
						{
							AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+AV352TamanhoQuantidade);
						}
					}
				}
				// The price columns are left out only for an export remito whose CfeOmitirSePrecio
				// is "S". Type 181 never shows them either.
				if ( ! AV154isRemito || ! AV143isExportacion || ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeomitirseprecio, "S") != 0 ) )
				{
					if ( AV79CFETipo != 181 )
					{
						// Unit price is shown unless the operation is type 2 and
						// EmpImpPreUnitServico is not "S".
						if ( ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) || ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) && ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppreunitservico, "S") == 0 ) )
						{
							AV413TxtCabValUnitario = "P. UNITARIO";
							AV122EspEsquerda = (short)((AV349TamanhoPrecoUnitario-(StringUtil.Len( AV413TxtCabValUnitario)))/ (decimal)(2)+StringUtil.Len( AV413TxtCabValUnitario));
							AV413TxtCabValUnitario = StringUtil.PadL( AV413TxtCabValUnitario, (int)(AV122EspEsquerda), " ");
							AV413TxtCabValUnitario = StringUtil.PadR( AV413TxtCabValUnitario, (int)(AV349TamanhoPrecoUnitario), " ");
							AV413TxtCabValUnitario += "|";
							AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV349TamanhoPrecoUnitario+1));
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV414TxtCabValUnitarioIng = "Unit Price";
								AV122EspEsquerda = (short)((AV349TamanhoPrecoUnitario-(StringUtil.Len( AV414TxtCabValUnitarioIng)))/ (decimal)(2)+StringUtil.Len( AV414TxtCabValUnitarioIng));
								AV414TxtCabValUnitarioIng = StringUtil.PadL( AV414TxtCabValUnitarioIng, (int)(AV122EspEsquerda), " ");
								AV414TxtCabValUnitarioIng = StringUtil.PadR( AV414TxtCabValUnitarioIng, (int)(AV349TamanhoPrecoUnitario), " ");
								AV414TxtCabValUnitarioIng += "|";
								AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV349TamanhoPrecoUnitario+1));
							}
						}
						if ( AV361TemDescontoPorcentagem )
						{
							AV392TxtCabPerDesconto = "%DES";
							// Example of truncated centering: a column of 9 with "%DES" (4
							// characters) gives (9 - 4)/2 + 4 = 6.5, cast to 6. That is 2 spaces
							// on the left and 3 on the right before the "|".
							AV122EspEsquerda = (short)((AV327TamanhoDescontoPorcentagem-(StringUtil.Len( AV392TxtCabPerDesconto)))/ (decimal)(2)+StringUtil.Len( AV392TxtCabPerDesconto));
							AV392TxtCabPerDesconto = StringUtil.PadL( AV392TxtCabPerDesconto, (int)(AV122EspEsquerda), " ");
							AV392TxtCabPerDesconto = StringUtil.PadR( AV392TxtCabPerDesconto, (int)(AV327TamanhoDescontoPorcentagem), " ");
							AV392TxtCabPerDesconto += "|";
							AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV327TamanhoDescontoPorcentagem+1));
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV393TxtCabPerDescontoIng = "%DES_EN";
								AV122EspEsquerda = (short)((AV327TamanhoDescontoPorcentagem-(StringUtil.Len( AV393TxtCabPerDescontoIng)))/ (decimal)(2)+StringUtil.Len( AV393TxtCabPerDescontoIng));
								AV393TxtCabPerDescontoIng = StringUtil.PadL( AV393TxtCabPerDescontoIng, (int)(AV122EspEsquerda), " ");
								AV393TxtCabPerDescontoIng = StringUtil.PadR( AV393TxtCabPerDescontoIng, (int)(AV327TamanhoDescontoPorcentagem), " ");
								AV393TxtCabPerDescontoIng += "|";
								AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV327TamanhoDescontoPorcentagem+1));
							}
						}
						if ( AV360TemDesconto )
						{
							AV407TxtCabValDesconto = "M. DESCUENTO";
							AV122EspEsquerda = (short)((AV326TamanhoDesconto-(StringUtil.Len( AV407TxtCabValDesconto)))/ (decimal)(2)+StringUtil.Len( AV407TxtCabValDesconto));
							AV407TxtCabValDesconto = StringUtil.PadL( AV407TxtCabValDesconto, (int)(AV122EspEsquerda), " ");
							AV407TxtCabValDesconto = StringUtil.PadR( AV407TxtCabValDesconto, (int)(AV326TamanhoDesconto), " ");
							AV407TxtCabValDesconto += "|";
							AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV326TamanhoDesconto+1));
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV408TxtCabValDescontoIng = "Discount";
								AV122EspEsquerda = (short)((AV326TamanhoDesconto-(StringUtil.Len( AV408TxtCabValDescontoIng)))/ (decimal)(2)+StringUtil.Len( AV408TxtCabValDescontoIng));
								AV408TxtCabValDescontoIng = StringUtil.PadL( AV408TxtCabValDescontoIng, (int)(AV122EspEsquerda), " ");
								AV408TxtCabValDescontoIng = StringUtil.PadR( AV408TxtCabValDescontoIng, (int)(AV326TamanhoDesconto), " ");
								AV408TxtCabValDescontoIng += "|";
								AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV326TamanhoDesconto+1));
							}
						}
						if ( AV364TemRecargoPorcentagem )
						{
							AV394TxtCabPerRecargo = "%REC";
							AV122EspEsquerda = (short)((AV354TamanhoRecargoPorcentagem-(StringUtil.Len( AV394TxtCabPerRecargo)))/ (decimal)(2)+StringUtil.Len( AV394TxtCabPerRecargo));
							AV394TxtCabPerRecargo = StringUtil.PadL( AV394TxtCabPerRecargo, (int)(AV122EspEsquerda), " ");
							AV394TxtCabPerRecargo = StringUtil.PadR( AV394TxtCabPerRecargo, (int)(AV354TamanhoRecargoPorcentagem), " ");
							AV394TxtCabPerRecargo += "|";
							AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV354TamanhoRecargoPorcentagem+1));
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV395TxtCabPerRecargoIng = "%REC_EN";
								AV122EspEsquerda = (short)((AV354TamanhoRecargoPorcentagem-(StringUtil.Len( AV395TxtCabPerRecargoIng)))/ (decimal)(2)+StringUtil.Len( AV395TxtCabPerRecargoIng));
								AV395TxtCabPerRecargoIng = StringUtil.PadL( AV395TxtCabPerRecargoIng, (int)(AV122EspEsquerda), " ");
								AV395TxtCabPerRecargoIng = StringUtil.PadR( AV395TxtCabPerRecargoIng, (int)(AV354TamanhoRecargoPorcentagem), " ");
								AV395TxtCabPerRecargoIng += "|";
								AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV327TamanhoDescontoPorcentagem+1));
							}
						}
						if ( AV363TemRecargo )
						{
							AV405TxtCabValAdicional = "M. RECARGO";
							AV122EspEsquerda = (short)((AV353TamanhoRecargo-(StringUtil.Len( AV405TxtCabValAdicional)))/ (decimal)(2)+StringUtil.Len( AV405TxtCabValAdicional));
							AV405TxtCabValAdicional = StringUtil.PadL( AV405TxtCabValAdicional, (int)(AV122EspEsquerda), " ");
							AV405TxtCabValAdicional = StringUtil.PadR( AV405TxtCabValAdicional, (int)(AV353TamanhoRecargo), " ");
							AV405TxtCabValAdicional += "|";
							AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV353TamanhoRecargo+1));
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV406TxtCabValAdicionalIng = "Surcharge";
								AV122EspEsquerda = (short)((AV353TamanhoRecargo-(StringUtil.Len( AV406TxtCabValAdicionalIng)))/ (decimal)(2)+StringUtil.Len( AV406TxtCabValAdicionalIng));
								AV406TxtCabValAdicionalIng = StringUtil.PadL( AV406TxtCabValAdicionalIng, (int)(AV122EspEsquerda), " ");
								AV406TxtCabValAdicionalIng = StringUtil.PadR( AV406TxtCabValAdicionalIng, (int)(AV353TamanhoRecargo), " ");
								AV406TxtCabValAdicionalIng += "|";
								AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV353TamanhoRecargo+1));
							}
						}
						// MONTO closes the row without a "|". It is left out only for an export
						// remito whose operation is type 2.
						if ( ! AV154isRemito || ! AV143isExportacion || ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
						{
							AV409TxtCabValItem = "MONTO";
							AV122EspEsquerda = (short)((AV348TamanhoMonto-(StringUtil.Len( AV409TxtCabValItem)))/ (decimal)(2)+StringUtil.Len( AV409TxtCabValItem));
							AV409TxtCabValItem = StringUtil.PadL( AV409TxtCabValItem, (int)(AV122EspEsquerda), " ");
							AV409TxtCabValItem = StringUtil.PadR( AV409TxtCabValItem, (int)(AV348TamanhoMonto), " ");
							AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+AV348TamanhoMonto);
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV410TxtCabValItemIng = "Amount";
								AV122EspEsquerda = (short)((AV348TamanhoMonto-(StringUtil.Len( AV410TxtCabValItemIng)))/ (decimal)(2)+StringUtil.Len( AV410TxtCabValItemIng));
								AV410TxtCabValItemIng = StringUtil.PadL( AV410TxtCabValItemIng, (int)(AV122EspEsquerda), " ");
								AV410TxtCabValItemIng = StringUtil.PadR( AV410TxtCabValItemIng, (int)(AV348TamanhoMonto), " ");
								AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+AV348TamanhoMonto);
							}
						}
					}
				}
				// When the rate column is on, 4 characters are reserved for it. It has no header
				// of its own and sits inside the span of the description header.
				AV477TamanhoTasa = 0;
				if ( StringUtil.StrCmp(AV472EmpImpPercIVAA4, "S") == 0 )
				{
					AV477TamanhoTasa = 4;
				}
				// The description takes the rest of the row. Example with the defaults: code 11 +
				// unit 6 + quantity 13 + unit price 14 + amount 12 = 56, so 140 - 56 = 84
				// characters, or 54 for a 110-character font "M" row.
				AV328TamanhoDescricao = (short)(AV243MaxCaracterLinhaItem-AV320TamanhoCamposTotal-AV477TamanhoTasa);
				AV386TxtCabDescricao = "DESCRIPCIÓN";
				AV122EspEsquerda = (short)((AV328TamanhoDescricao-(StringUtil.Len( AV386TxtCabDescricao)))/ (decimal)(2)+StringUtil.Len( AV386TxtCabDescricao));
				AV386TxtCabDescricao = StringUtil.PadL( AV386TxtCabDescricao, (int)(AV122EspEsquerda), " ");
				// The header is padded to the description width plus the rate width, because the
				// item row puts the 4-character rate before the description inside that span.
				AV386TxtCabDescricao = StringUtil.PadR( AV386TxtCabDescricao, (int)(AV328TamanhoDescricao+AV477TamanhoTasa), " ");
				// The "|" after the description is added only when some other column follows. When
				// the description is the only column it fills the row without a separator.
				if ( ! (0==AV320TamanhoCamposTotal) )
				{
					AV386TxtCabDescricao += "|";
				}
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV328TamanhoDescricao = (short)(AV243MaxCaracterLinhaItem-AV320TamanhoCamposTotal-AV477TamanhoTasa);
					AV387TxtCabDescricaoIng = "Description";
					AV122EspEsquerda = (short)((AV328TamanhoDescricao-(StringUtil.Len( AV387TxtCabDescricaoIng)))/ (decimal)(2)+StringUtil.Len( AV387TxtCabDescricaoIng));
					AV387TxtCabDescricaoIng = StringUtil.PadL( AV387TxtCabDescricaoIng, (int)(AV122EspEsquerda), " ");
					AV387TxtCabDescricaoIng = StringUtil.PadR( AV387TxtCabDescricaoIng, (int)(AV328TamanhoDescricao+AV477TamanhoTasa), " ");
					if ( ! (0==AV321TamanhoCamposTotalIng) )
					{
						AV387TxtCabDescricaoIng += "|";
					}
				}
				// This order of header pieces matches the order in which the item loop appends its
				// columns, which keeps values under their headers.
				AV388TxtCabecalhoItens = AV384TxtCabCodigo+AV386TxtCabDescricao+AV390TxtCabIndFaturacao+AV403TxtCabUniMedida+AV13TxtCabQuantidade+AV413TxtCabValUnitario+AV392TxtCabPerDesconto+AV407TxtCabValDesconto+AV394TxtCabPerRecargo+AV405TxtCabValAdicional+AV409TxtCabValItem;
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV389TxtCabecalhoItensIngles = AV385TxtCabCodigoIng+AV387TxtCabDescricaoIng+AV390TxtCabIndFaturacao+AV404TxtCabUniMedidaIng+AV396TxtCabQuantidadeIng+AV414TxtCabValUnitarioIng+AV393TxtCabPerDescontoIng+AV408TxtCabValDescontoIng+AV395TxtCabPerRecargoIng+AV406TxtCabValAdicionalIng+AV410TxtCabValItemIng;
				}
				else
				{
					AV389TxtCabecalhoItensIngles = "";
				}
			}
			else
			{
				// For type 182, all items' entries are scanned to learn which kinds occur. The
				// same "2181"-prefix, "R" and other-value rule as in the item loop sets the three
				// flags. Billing indicators are checked here as well, because S131 does not run on
				// this path.
				AV156isTemCFiscal = false;
				AV158isTemRetencao = false;
				AV157isTemPercepcao = false;
				AV362TemIndFaturacao = false;
				AV487GXV6 = 1;
				while ( AV487GXV6 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV487GXV6));
					AV488GXV7 = 1;
					while ( AV488GXV7 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV488GXV7));
						if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV156isTemCFiscal = true;
						}
						else
						{
							if ( StringUtil.StrCmp(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
							{
								AV158isTemRetencao = true;
							}
							else
							{
								AV157isTemPercepcao = true;
							}
						}
						AV488GXV7 = (int)(AV488GXV7+1);
					}
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao ) )
					{
						AV362TemIndFaturacao = true;
					}
					AV487GXV6 = (int)(AV487GXV6+1);
				}
				// The column title lists only the kinds found, in this order: retention,
				// perception, fiscal credit. For example, retention plus fiscal credit gives
				// "RETENCIÓN/C. FISCAL".
				AV281RetencaoDescricao = "";
				if ( AV158isTemRetencao )
				{
					AV281RetencaoDescricao = "RETENCIÓN";
				}
				if ( AV157isTemPercepcao )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV281RetencaoDescricao)) )
					{
						AV281RetencaoDescricao = "PERCEPCIÓN";
					}
					else
					{
						AV281RetencaoDescricao += "/PERCEPCIÓN";
					}
				}
				if ( AV156isTemCFiscal )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV281RetencaoDescricao)) )
					{
						AV281RetencaoDescricao = "CRÉDITO FISCAL";
					}
					else
					{
						AV281RetencaoDescricao += "/C. FISCAL";
					}
				}
				// Font "M" outside format 4 uses a 60-character description and a 20-character
				// amount column. Other cases use 80 and 25. The rate, taxable-base and indicator
				// widths are the same in both cases.
				if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
				{
					AV441tamDesc = 60;
					AV462tamIndFat = 5;
					AV442tamTax = 10;
					AV443tamTrib = 20;
					AV444tamValRet = 20;
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") != 0 ) || ! AV362TemIndFaturacao )
					{
						AV442tamTax = 10;
					}
				}
				else
				{
					AV441tamDesc = 80;
					AV462tamIndFat = 5;
					AV442tamTax = 10;
					AV443tamTrib = 20;
					AV444tamValRet = 25;
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") != 0 ) || ! AV362TemIndFaturacao )
					{
						AV442tamTax = 10;
					}
				}
				AV397TxtCabRetencao = AV281RetencaoDescricao;
				// The combined title is centered in the description width with the same formula
				// used for the other headers.
				AV122EspEsquerda = (short)((AV441tamDesc-(StringUtil.Len( AV397TxtCabRetencao)))/ (decimal)(2)+StringUtil.Len( AV397TxtCabRetencao));
				AV397TxtCabRetencao = StringUtil.PadL( AV397TxtCabRetencao, (int)(AV122EspEsquerda), " ");
				AV397TxtCabRetencao = StringUtil.PadR( AV397TxtCabRetencao, (int)(AV441tamDesc), " ");
				AV397TxtCabRetencao += "|";
				AV281RetencaoDescricao = "";
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					if ( AV158isTemRetencao )
					{
						AV281RetencaoDescricao = "RETENTION";
					}
					if ( AV157isTemPercepcao )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV281RetencaoDescricao)) )
						{
							AV281RetencaoDescricao = "PERCEPTION";
						}
						else
						{
							AV281RetencaoDescricao += "/PERCEPTION";
						}
					}
					if ( AV156isTemCFiscal )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV281RetencaoDescricao)) )
						{
							AV281RetencaoDescricao = "TAX CREDIT";
						}
						else
						{
							AV281RetencaoDescricao += "/T. CREDIT";
						}
					}
					AV398TxtCabRetencaoIng = AV281RetencaoDescricao;
					// The English header uses fixed widths of 80, 20 and 25, the same as the
					// non-"M" layout.
					AV122EspEsquerda = (short)((80-(StringUtil.Len( AV398TxtCabRetencaoIng)))/ (decimal)(2)+StringUtil.Len( AV398TxtCabRetencaoIng));
					AV398TxtCabRetencaoIng = StringUtil.PadL( AV398TxtCabRetencaoIng, (int)(AV122EspEsquerda), " ");
					AV398TxtCabRetencaoIng = StringUtil.PadR( AV398TxtCabRetencaoIng, (int)(80), " ");
					AV398TxtCabRetencaoIng += "|";
				}
				if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao )
				{
					AV390TxtCabIndFaturacao = " * ";
					// " * " centered in 5 characters: (5 - 3)/2 + 3 = 4, giving "  * " and then "
					// *  " with "|".
					AV122EspEsquerda = (short)((AV462tamIndFat-(StringUtil.Len( AV390TxtCabIndFaturacao)))/ (decimal)(2)+StringUtil.Len( AV390TxtCabIndFaturacao));
					AV390TxtCabIndFaturacao = StringUtil.PadL( AV390TxtCabIndFaturacao, (int)(AV122EspEsquerda), " ");
					AV390TxtCabIndFaturacao = StringUtil.PadR( AV390TxtCabIndFaturacao, (int)(AV462tamIndFat), " ");
					AV390TxtCabIndFaturacao += "|";
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV464TxtCabIndFaturacaoIng = " * ";
						AV122EspEsquerda = (short)((AV462tamIndFat-(StringUtil.Len( AV464TxtCabIndFaturacaoIng)))/ (decimal)(2)+StringUtil.Len( AV464TxtCabIndFaturacaoIng));
						AV464TxtCabIndFaturacaoIng = StringUtil.PadL( AV464TxtCabIndFaturacaoIng, (int)(AV122EspEsquerda), " ");
						AV464TxtCabIndFaturacaoIng = StringUtil.PadR( AV464TxtCabIndFaturacaoIng, (int)(AV462tamIndFat), " ");
						AV464TxtCabIndFaturacaoIng += "|";
					}
				}
				AV399TxtCabTaxa = "TASA";
				AV122EspEsquerda = (short)((AV442tamTax-(StringUtil.Len( AV399TxtCabTaxa)))/ (decimal)(2)+StringUtil.Len( AV399TxtCabTaxa));
				AV399TxtCabTaxa = StringUtil.PadL( AV399TxtCabTaxa, (int)(AV122EspEsquerda), " ");
				AV399TxtCabTaxa = StringUtil.PadR( AV399TxtCabTaxa, (int)(AV442tamTax), " ");
				AV399TxtCabTaxa += "|";
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV400TxtCabTaxaIng = "TAX";
					AV122EspEsquerda = (short)((AV442tamTax-(StringUtil.Len( AV400TxtCabTaxaIng)))/ (decimal)(2)+StringUtil.Len( AV400TxtCabTaxaIng));
					AV400TxtCabTaxaIng = StringUtil.PadL( AV400TxtCabTaxaIng, (int)(AV122EspEsquerda), " ");
					AV400TxtCabTaxaIng = StringUtil.PadR( AV400TxtCabTaxaIng, (int)(AV442tamTax), " ");
					AV400TxtCabTaxaIng += "|";
				}
				AV401TxtCabTributavel = "BASE IMPONIBLE";
				AV122EspEsquerda = (short)((AV443tamTrib-(StringUtil.Len( AV401TxtCabTributavel)))/ (decimal)(2)+StringUtil.Len( AV401TxtCabTributavel));
				AV401TxtCabTributavel = StringUtil.PadL( AV401TxtCabTributavel, (int)(AV122EspEsquerda), " ");
				AV401TxtCabTributavel = StringUtil.PadR( AV401TxtCabTributavel, (int)(AV443tamTrib), " ");
				AV401TxtCabTributavel += "|";
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV402TxtCabTributavelIng = "TAXABLE";
					AV122EspEsquerda = (short)((20-(StringUtil.Len( AV402TxtCabTributavelIng)))/ (decimal)(2)+StringUtil.Len( AV402TxtCabTributavelIng));
					AV402TxtCabTributavelIng = StringUtil.PadL( AV402TxtCabTributavelIng, (int)(AV122EspEsquerda), " ");
					AV402TxtCabTributavelIng = StringUtil.PadR( AV402TxtCabTributavelIng, (int)(20), " ");
					AV402TxtCabTributavelIng += "|";
				}
				AV411TxtCabValorRetido = "IMPORTE";
				AV122EspEsquerda = (short)((AV444tamValRet-(StringUtil.Len( AV411TxtCabValorRetido)))/ (decimal)(2)+StringUtil.Len( AV411TxtCabValorRetido));
				AV411TxtCabValorRetido = StringUtil.PadL( AV411TxtCabValorRetido, (int)(AV122EspEsquerda), " ");
				AV411TxtCabValorRetido = StringUtil.PadR( AV411TxtCabValorRetido, (int)(AV444tamValRet), " ");
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV412TxtCabValorRetidoIng = "AMOUNT";
					AV122EspEsquerda = (short)((25-(StringUtil.Len( AV412TxtCabValorRetidoIng)))/ (decimal)(2)+StringUtil.Len( AV412TxtCabValorRetidoIng));
					AV412TxtCabValorRetidoIng = StringUtil.PadL( AV412TxtCabValorRetidoIng, (int)(AV122EspEsquerda), " ");
					AV412TxtCabValorRetidoIng = StringUtil.PadR( AV412TxtCabValorRetidoIng, (int)(25), " ");
				}
				// The header for type 182 is the description, indicator, rate, taxable base and
				// amount, in that order. The amount has no trailing "|".
				AV388TxtCabecalhoItens = AV397TxtCabRetencao+AV390TxtCabIndFaturacao+AV399TxtCabTaxa+AV401TxtCabTributavel+AV411TxtCabValorRetido;
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV389TxtCabecalhoItensIngles = AV398TxtCabRetencaoIng+AV464TxtCabIndFaturacaoIng+AV400TxtCabTaxaIng+AV402TxtCabTributavelIng+AV412TxtCabValorRetidoIng;
				}
			}
		}

		/// <summary>
		/// Fit test run before every row that counts toward the page. It hands the row's
		/// AV456QtdLinhas to rcfe011_folha. If the answer is "fits", the lines are added to
		/// AV236linhas. Otherwise it repeatedly calls rcfe003_folha, adding 1 line and 10 points
		/// per call, until that procedure sets AV455IsNovaPagina. It then redraws the header
		/// through S111, and on that path the row's own line count is not added.
		/// </summary>
		protected void S141( )
		{
			/* 'TESTAPAGINACAO' Routine */
			returnInSub = false;
			// HR10 with zero height keeps the printer page in step with Gx_page before another
			// procedure draws on it.
			HR10( false, 0) ;
			new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV457IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV458IsVaiCaber) ;
			if ( ! AV458IsVaiCaber )
			{
				// The flag is cleared first so the loop runs until rcfe003_folha itself reports
				// that a new page has started. Each step that does not start a page moves Gx_line
				// down 10 points.
				AV455IsNovaPagina = false;
				while ( ! AV455IsNovaPagina )
				{
					AV236linhas = (decimal)(AV236linhas+1);
					HR10( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( ! AV455IsNovaPagina )
					{
						HR10( false, 10) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+10);
					}
				}
				/* Execute user subroutine: 'CABECALHOITENS' */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				AV236linhas = (decimal)(AV236linhas+AV456QtdLinhas);
			}
		}

		/// <summary>
		/// Sets default column widths and then widens each one to the longest formatted value among
		/// the items. It also records which optional columns have data: code, billing indicator,
		/// discount and surcharge amounts or percentages, and units that are all "N/A". S121 reads
		/// every value set here.
		/// </summary>
		protected void S131( )
		{
			/* 'FORMATOITENS' Routine */
			returnInSub = false;
			AV322TamanhoCodigo = 10;
			AV352TamanhoQuantidade = 12;
			AV349TamanhoPrecoUnitario = 13;
			AV326TamanhoDesconto = 12;
			AV353TamanhoRecargo = 12;
			AV348TamanhoMonto = 12;
			AV327TamanhoDescontoPorcentagem = 9;
			AV354TamanhoRecargoPorcentagem = 9;
			// AV460TemCodigo is a 0/1 number converted from a bool. S121 compares it with 1.
			AV460TemCodigo = (short)(System.Convert.ToInt16(false));
			AV362TemIndFaturacao = false;
			AV360TemDesconto = false;
			AV363TemRecargo = false;
			AV378TotalItensNA = 0;
			AV361TemDescontoPorcentagem = false;
			AV364TemRecargoPorcentagem = false;
			AV489GXV8 = 1;
			while ( AV489GXV8 <= AV291SDTCFE001.gxTpr_Itens.Count )
			{
				AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV489GXV8));
				if ( StringUtil.StrCmp(AV104EmpImpColCodigo, "S") == 0 )
				{
					AV490GXV9 = 1;
					// As in the item loop, only the first Codi entry of each item is examined; the
					// loop breaks after one pass.
					while ( AV490GXV9 <= AV293SDTCFE001_Itens.gxTpr_Codi.Count )
					{
						AV294SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV293SDTCFE001_Itens.gxTpr_Codi.Item(AV490GXV9));
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)) )
						{
							AV460TemCodigo = (short)(System.Convert.ToInt16(true));
							if ( StringUtil.Len( StringUtil.Trim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)) > AV322TamanhoCodigo )
							{
								// When the item also has a discount or surcharge percentage and
								// EmpImpDesRecItens is "S", the width is capped at 14, matching
								// the split at 14 in the item loop. Otherwise the width becomes
								// the full code length.
								if ( ( ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitepercdesconto ) || ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitepercadicional ) ) && ( StringUtil.StrCmp(AV106EmpImpDesRecItens, "S") == 0 ) )
								{
									if ( StringUtil.Len( StringUtil.Trim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)) > 14 )
									{
										AV322TamanhoCodigo = 14;
									}
									else
									{
										AV322TamanhoCodigo = (short)(StringUtil.Len( StringUtil.Trim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)));
									}
								}
								else
								{
									AV322TamanhoCodigo = (short)(StringUtil.Len( StringUtil.Trim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)));
								}
							}
						}
						if (true) break;
					}
				}
				if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao ) )
				{
					AV362TemIndFaturacao = true;
				}
				// The unit is compared trimmed and in upper case, so "n/a " also counts as "N/A".
				if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeiteunimedida)), "N/A") == 0 )
				{
					AV378TotalItensNA = (int)(AV378TotalItensNA+1);
				}
				// Quantity and unit price are measured with the same formats the item loop uses,
				// so the widest formatted value sets the column width.
				AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999");
				if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV352TamanhoQuantidade )
				{
					AV352TamanhoQuantidade = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
				}
				AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
				if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV349TamanhoPrecoUnitario )
				{
					AV349TamanhoPrecoUnitario = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
				}
				// Discount and surcharge amounts are measured only when nonzero, and a nonzero
				// amount is what turns the column on.
				if ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitevaldesconto )
				{
					AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV326TamanhoDesconto )
					{
						AV326TamanhoDesconto = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
					}
					AV360TemDesconto = true;
				}
				// Percentage columns need both a nonzero value and EmpImpDesRecItens "S". Their
				// width is measured on the untrimmed "ZZ9.999%" format, so it is never smaller
				// than the trimmed text the item loop prints.
				if ( ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitepercdesconto ) && ( StringUtil.StrCmp(AV106EmpImpDesRecItens, "S") == 0 ) )
				{
					AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitepercdesconto, "ZZ9.999%");
					if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV327TamanhoDescontoPorcentagem )
					{
						AV327TamanhoDescontoPorcentagem = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
					}
					AV361TemDescontoPorcentagem = true;
				}
				if ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitevaladicional )
				{
					AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV353TamanhoRecargo )
					{
						AV353TamanhoRecargo = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
					}
					AV363TemRecargo = true;
				}
				if ( ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitepercadicional ) && ( StringUtil.StrCmp(AV106EmpImpDesRecItens, "S") == 0 ) )
				{
					AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitepercadicional, "ZZ9.999%");
					if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV354TamanhoRecargoPorcentagem )
					{
						AV354TamanhoRecargoPorcentagem = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
					}
					AV364TemRecargoPorcentagem = true;
				}
				AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV348TamanhoMonto )
				{
					AV348TamanhoMonto = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
				}
				AV489GXV8 = (int)(AV489GXV8+1);
			}
			// When the item collection is empty, both counts are 0, so the flag is true and the
			// unit column is dropped unless the type is 181.
			if ( AV291SDTCFE001.gxTpr_Itens.Count == AV378TotalItensNA )
			{
				AV376TodasUMcomNA = true;
			}
			else
			{
				AV376TodasUMcomNA = false;
			}
		}

		/// <summary>
		/// Page-break helper called before every drawing step with the height about to be used. If
		/// Gx_line + Inc would pass P_lines, it ends the current page (when one has started),
		/// starts the next one and puts Gx_line at M_top times lineHeight. Example: with P_lines
		/// 800 and Gx_line 790, an Inc of 20 gives 810 and a new page. With Gx_line 780, the sum is
		/// 800 exactly and nothing happens.
		/// </summary>
		protected void HR10( bool bFoot ,
		                     int Inc )
		{
			// ToSkip > 0 also keeps the loop running. While the next step still fits, each pass
			// moves Gx_line down by one and lowers ToSkip by one.
			while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
			{
				if ( ! ( ( Gx_line+Inc < P_lines ) ) )
				{
					// With Gx_page 0 no page has been started, so no GxEndPage is sent before the
					// first GxStartPage. When bFoot is true, the method returns right after ending
					// the page and does not start a new one.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			// The printer is told the current page on every call, including zero-height calls that
			// change nothing else.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes cursors and then exits. Database connections are closed only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets per-run state before each execute. The company-setting strings get defaults ("P"
		/// for the font; "N" for the code column, indicator, discount/surcharge and IVA-rate
		/// switches), which the values read in ExecutePrivate replace. The collections are created
		/// here because the body reads and clears them.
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
			AV472EmpImpPercIVAA4 = "N";
			AV476EmpImpFormatoDecimales = "";
			AV478EmpImpIndFaturacaoNoFacturable = "";
			AV293SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			AV418TxtItens = "";
			AV384TxtCabCodigo = "";
			AV54CFEIteCodCodigo = "";
			AV294SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
			AV436textos2 = new GxSimpleCollection<string>();
			AV474SimboloPercentual = "";
			AV473CFEIteTaxa = "";
			AV466textosItem = new GxSimpleCollection<string>();
			AV467t = "";
			AV390TxtCabIndFaturacao = "";
			AV403TxtCabUniMedida = "";
			AV13TxtCabQuantidade = "";
			AV431ValorStrAux = "";
			GXt_char2 = "";
			AV413TxtCabValUnitario = "";
			AV433ValStr = "";
			AV392TxtCabPerDesconto = "";
			AV447auxSubString = "";
			AV407TxtCabValDesconto = "";
			AV394TxtCabPerRecargo = "";
			AV405TxtCabValAdicional = "";
			AV409TxtCabValItem = "";
			AV161ItemDescricao = "";
			AV437auxItemDescricao = "";
			AV471CFEIteDescricao = "";
			AV162ItemDescricaoAdicional = new GxSimpleCollection<string>();
			GXt_objcol_char3 = new GxSimpleCollection<string>();
			AV98DescricaoAdicional = "";
			AV368textos = new GxSimpleCollection<string>();
			AV229LblTaxa = "";
			AV209lblMontanteSujeito = "";
			AV233LblValor = "";
			AV295SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			AV55CFEIteRetPercCodigo = "";
			AV468CFEIteRetPercCodigoAux = "";
			AV281RetencaoDescricao = "";
			AV56CFEIteRetPercDescricao = "";
			AV463IndFatEres = "";
			AV57CFEIteRetPercTaxaString = "";
			AV59CFEIteRetPercValSujRetencao = "";
			AV58CFEIteRetPercValRetencao = "";
			AV388TxtCabecalhoItens = "";
			AV389TxtCabecalhoItensIngles = "";
			AV385TxtCabCodigoIng = "";
			AV404TxtCabUniMedidaIng = "";
			AV396TxtCabQuantidadeIng = "";
			AV414TxtCabValUnitarioIng = "";
			AV393TxtCabPerDescontoIng = "";
			AV408TxtCabValDescontoIng = "";
			AV395TxtCabPerRecargoIng = "";
			AV406TxtCabValAdicionalIng = "";
			AV410TxtCabValItemIng = "";
			AV386TxtCabDescricao = "";
			AV387TxtCabDescricaoIng = "";
			AV397TxtCabRetencao = "";
			AV398TxtCabRetencaoIng = "";
			AV464TxtCabIndFaturacaoIng = "";
			AV399TxtCabTaxa = "";
			AV400TxtCabTaxaIng = "";
			AV401TxtCabTributavel = "";
			AV402TxtCabTributavelIng = "";
			AV411TxtCabValorRetido = "";
			AV412TxtCabValorRetidoIng = "";
		}

		/// <summary>
		/// Document type as read from the document. The values 181 and 182 switch layouts
		/// throughout this procedure.
		/// </summary>
		private short AV79CFETipo ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		/// <summary>
		/// Characters per item row, 110 or 140. The description and extra-text widths are derived
		/// from it.
		/// </summary>
		private short AV243MaxCaracterLinhaItem ;
		private short AV268QtdItens ;
		private short AV439Limite ;
		/// <summary>
		/// Code column width: 10 by default, widened by S131, set to 0 by S121 when there is no
		/// code column.
		/// </summary>
		private short AV322TamanhoCodigo ;
		private short AV465linhasAuxItem ;
		private short AV328TamanhoDescricao ;
		private short AV352TamanhoQuantidade ;
		private short AV260PosPonto ;
		private short AV249N ;
		private short AV261PosZero ;
		private short AV349TamanhoPrecoUnitario ;
		private short AV450Pos ;
		private short AV448ValorNumAux ;
		private short AV327TamanhoDescontoPorcentagem ;
		private short AV326TamanhoDesconto ;
		private short AV354TamanhoRecargoPorcentagem ;
		private short AV353TamanhoRecargo ;
		private short AV348TamanhoMonto ;
		private short AV130Identacao ;
		private short AV325TamanhoDescAdicional ;
		private short AV459linhasAux ;
		private short AV129i ;
		private short GXt_int1 ;
		private short AV475linhasTexto ;
		private short AV235linhaAux ;
		private short AV315TamanhoCabItensIng ;
		private short AV314TamanhoCabItens ;
		private short AV320TamanhoCamposTotal ;
		private short AV122EspEsquerda ;
		private short AV321TamanhoCamposTotalIng ;
		private short AV477TamanhoTasa ;
		private short AV441tamDesc ;
		private short AV462tamIndFat ;
		private short AV442tamTax ;
		private short AV443tamTrib ;
		private short AV444tamValRet ;
		/// <summary>
		/// Top and bottom margins in printer lines. M_top times lineHeight gives the starting
		/// Gx_line of each page.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Last usable vertical position on a page. Once Gx_line plus the next height goes past it,
		/// HR10 starts a new page.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Pending single-step skips that HR10 works off before drawing.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int AV482GXV1 ;
		private int AV483GXV2 ;
		private int AV484GXV3 ;
		private int Gx_OldLine ;
		private int AV485GXV4 ;
		private int AV486GXV5 ;
		private int AV28auxInt ;
		private int AV487GXV6 ;
		private int AV488GXV7 ;
		private int AV489GXV8 ;
		private int AV490GXV9 ;
		private long AV113EmpResNumero ;
		private long AV435linhas2 ;
		private long AV313TamanhoCabecalho ;
		private long AV460TemCodigo ;
		private long AV378TotalItensNA ;
		/// <summary>
		/// Running line count shared by ref with the caller and the other folha procedures. Rows
		/// add 1.5, 2 or 3, depending on their height of 15, 20 or 30 points.
		/// </summary>
		private decimal AV236linhas ;
		/// <summary>
		/// Lines the next row needs. S141 and the final loop pass it to rcfe011_folha.
		/// </summary>
		private decimal AV456QtdLinhas ;
		private decimal AV23AuxCalculo ;
		private string AV474SimboloPercentual ;
		private string GXt_char2 ;
		private string AV98DescricaoAdicional ;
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
		private bool AV120EspacamentoItens ;
		/// <summary>
		/// Set to false at the start of each subroutine and checked after each call. When true, the
		/// run stops early through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool AV153isQuebraCodigoItem ;
		/// <summary>
		/// Answer from rcfe011_folha on whether the requested lines still fit on the current page.
		/// </summary>
		private bool AV458IsVaiCaber ;
		/// <summary>
		/// False while items are being printed and true in the final loop after the last item. It
		/// is passed to rcfe011_folha on every fit test.
		/// </summary>
		private bool AV457IsItemVazio ;
		private bool AV362TemIndFaturacao ;
		private bool AV376TodasUMcomNA ;
		private bool AV361TemDescontoPorcentagem ;
		private bool AV360TemDesconto ;
		private bool AV364TemRecargoPorcentagem ;
		private bool AV363TemRecargo ;
		private bool AV156isTemCFiscal ;
		private bool AV158isTemRetencao ;
		private bool AV157isTemPercepcao ;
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
		private string AV472EmpImpPercIVAA4 ;
		private string AV476EmpImpFormatoDecimales ;
		private string AV478EmpImpIndFaturacaoNoFacturable ;
		private string AV418TxtItens ;
		private string AV384TxtCabCodigo ;
		private string AV54CFEIteCodCodigo ;
		private string AV473CFEIteTaxa ;
		private string AV467t ;
		private string AV390TxtCabIndFaturacao ;
		private string AV403TxtCabUniMedida ;
		private string AV13TxtCabQuantidade ;
		private string AV431ValorStrAux ;
		private string AV413TxtCabValUnitario ;
		private string AV433ValStr ;
		private string AV392TxtCabPerDesconto ;
		private string AV447auxSubString ;
		private string AV407TxtCabValDesconto ;
		private string AV394TxtCabPerRecargo ;
		private string AV405TxtCabValAdicional ;
		private string AV409TxtCabValItem ;
		private string AV161ItemDescricao ;
		private string AV437auxItemDescricao ;
		private string AV471CFEIteDescricao ;
		private string AV229LblTaxa ;
		private string AV209lblMontanteSujeito ;
		private string AV233LblValor ;
		private string AV55CFEIteRetPercCodigo ;
		private string AV468CFEIteRetPercCodigoAux ;
		private string AV281RetencaoDescricao ;
		private string AV56CFEIteRetPercDescricao ;
		private string AV463IndFatEres ;
		private string AV57CFEIteRetPercTaxaString ;
		private string AV59CFEIteRetPercValSujRetencao ;
		private string AV58CFEIteRetPercValRetencao ;
		private string AV388TxtCabecalhoItens ;
		private string AV389TxtCabecalhoItensIngles ;
		private string AV385TxtCabCodigoIng ;
		private string AV404TxtCabUniMedidaIng ;
		private string AV396TxtCabQuantidadeIng ;
		private string AV414TxtCabValUnitarioIng ;
		private string AV393TxtCabPerDescontoIng ;
		private string AV408TxtCabValDescontoIng ;
		private string AV395TxtCabPerRecargoIng ;
		private string AV406TxtCabValAdicionalIng ;
		private string AV410TxtCabValItemIng ;
		private string AV386TxtCabDescricao ;
		private string AV387TxtCabDescricaoIng ;
		private string AV397TxtCabRetencao ;
		private string AV398TxtCabRetencaoIng ;
		private string AV464TxtCabIndFaturacaoIng ;
		private string AV399TxtCabTaxa ;
		private string AV400TxtCabTaxaIng ;
		private string AV401TxtCabTributavel ;
		private string AV402TxtCabTributavelIng ;
		private string AV411TxtCabValorRetido ;
		private string AV412TxtCabValorRetidoIng ;
		/// <summary>
		/// Pieces of a split item code, or of a split retention description for type 182. Items 1
		/// to 3 are read after a split.
		/// </summary>
		private GxSimpleCollection<string> AV436textos2 ;
		private GxSimpleCollection<string> AV466textosItem ;
		private GxSimpleCollection<string> AV162ItemDescricaoAdicional ;
		private GxSimpleCollection<string> GXt_objcol_char3 ;
		private GxSimpleCollection<string> AV368textos ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		/// <summary>
		/// Backing field for Gx_out in executeUdp, which passes this field rather than a parameter.
		/// </summary>
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
		private SdtSDTCFE001_ItensItem_CodiItem AV294SDTCFE001_Itens_Codi ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV295SDTCFE001_Itens_RetPerc ;
	}

}
