/*
 * Draws the item section of a CFE onto a report page, then fills the rest of the page with blank
 * rows. ExecutePrivate reads the company print options from SDTRepImpresa. S121, with help from
 * S131, sizes and builds a fixed-width column header, and S111 prints it. The item loop then
 * writes each item as monospaced text rows, followed by its retention and perception rows. Before
 * each block, S141 consults rcfe011_a5; when that returns false, it loops on rcfe003_a5 and
 * reprints the header, while HVB0 handles the physical page break. Gx_line, Gx_page, Gx_out and
 * the logical line count AV231linhas pass by ref through every helper and back to the caller.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Every value lives in a field, because the S1xx routines take no arguments and share state.
   /// After each routine call, ExecutePrivate checks returnInSub, and when it is set, calls cleanup
   /// and returns.
   /// </summary>
   public class rcfe010_a5 : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and data stores and marks the instance as
      /// main, so cleanup also closes the connections this instance opened.
      /// </summary>
      public rcfe010_a5( )
      {
         context = new GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry for a caller that passes its own context. IsMain stays false, so cleanup
      /// leaves the shared connections open.
      /// </summary>
      public rcfe010_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copy-in, run, copy-out. Only the ref arguments come back, carrying the updated SDT, page
      /// flag, logical line count and print position, so the caller can keep drawing where this
      /// procedure stopped.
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
         this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV133isCFEEntrada = aP1_isCFEEntrada;
         this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV449TamanhoFonte = aP3_TamanhoFonte;
         this.AV145isNegrito = aP4_isNegrito;
         this.AV450IsNovaPagina = aP5_IsNovaPagina;
         this.AV231linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         // initialize must run after the copies and before ExecutePrivate. It creates
         // AV484TextosDesc, which the item loop clears, and sets the text fields to empty strings.
         // It does not touch the fields just copied, so the inputs survive.
         initialize();
         ExecutePrivate();
         // The plain bool and string inputs are read-only here, so only the by-ref values are
         // written back.
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV450IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Forwards to execute, passing the class field aP9_Gx_out as the output slot, and returns
      /// Gx_out as execute left it.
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
         execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out) ;
         return Gx_out ;
      }

      /// <summary>
      /// Uses the same copy-in and copy-out as execute, but runs the work through SubmitImpl from
      /// the base class. The values copied back are whatever the fields hold when SubmitImpl
      /// returns.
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
         this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
         this.AV133isCFEEntrada = aP1_isCFEEntrada;
         this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
         this.AV449TamanhoFonte = aP3_TamanhoFonte;
         this.AV145isNegrito = aP4_isNegrito;
         this.AV450IsNovaPagina = aP5_IsNovaPagina;
         this.AV231linhas = aP6_linhas;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         SubmitImpl();
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV450IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Each drawn block follows the same three steps. First set AV451QtdLinhas and call S141 for
      /// the logical page check. Then call HVB0 with the physical height in report units. Finally
      /// draw and move Gx_line down by that height. Skipping S141 would leave AV231linhas out of
      /// step with what rcfe011_a5 sees. Skipping HVB0 could draw past P_lines.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // A ProcessInterruptedException ends the drawing silently, and the cleanup call after
            // the try blocks still runs.
            try
            {
               // The report handler must be attached before getPrinter is asked for page lines,
               // line height and margins.
               setContextReportHandler();
               P_lines = (int)(getPrinter().getPageLines());
               lineHeight = getPrinter().getLineHeight();
               M_top = getPrinter().getM_top();
               M_bot = getPrinter().getM_bot();
               AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
               // AV74CFETipo selects the layout. 182 skips the item rows and uses the retention
               // header. 181 always shows the unit column but builds no price or amount columns
               // and no retention rows.
               AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
               // The company options are copied into fields once, so the per-item code reads them
               // directly. EmpImpFormatoDecimales, for example, is checked on every formatted
               // amount.
               AV118EsqAmbiente = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
               AV108EmpResNumero = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
               AV107EmpResAno = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
               AV254ParEndDorraviaWeb = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
               AV101EmpImpDesRecItens = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
               AV104EmpImpParceiro = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
               AV105EmpImpParSoftware = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
               AV106EmpImpSitio = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
               AV102EmpImpEmail = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
               AV474EmpImpFormatoDecimales = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
               AV475EmpImpIndFaturacaoNoFacturable = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable;
               AV99EmpImpColCodigo = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigoa5;
               // Width in characters of one monospaced item row. S121 splits it among the columns
               // and gives the description what remains; the retention rows spread their gaps
               // against it.
               AV238MaxCaracterLinhaItem = 95;
               // pnuc010 turns the type code into flags. Of these, the header code reads
               // AV149isRemito and AV138isExportacion.
               new pnuc010(context ).execute(  AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
               AV263QtdItens = 0;
               AV115EspacamentoItens = false;
               // S121 must run before S111. It computes the column widths and the header text that
               // S111 prints and that the item loop pads against.
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // The collections are 1-based, so the counter starts at 1 and runs up to Count
               // inclusive.
               AV491GXV1 = 1;
               while ( AV491GXV1 <= AV286SDTCFE001.gxTpr_Itens.Count )
               {
                  AV288SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV286SDTCFE001.gxTpr_Itens.Item(AV491GXV1));
                  // When EmpImpIndFaturacaoNoFacturable is N, items whose billing indicator is 6
                  // or 7 are skipped entirely; any other setting prints every item. Because &&
                  // binds tighter than ||, the indicator test matters only when the setting is N.
                  if ( ( StringUtil.StrCmp(AV475EmpImpIndFaturacaoNoFacturable, "N") != 0 ) || ( AV288SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 6 ) && ( AV288SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 7 ) )
                  {
                     AV413TxtItens = "";
                     // Type 182 prints no item rows; only the retention loop further down runs for
                     // its items.
                     if ( ! ( AV74CFETipo == 182 ) )
                     {
                        // Per-item scratch values are cleared so that code halves or text from the
                        // previous item cannot leak into this one.
                        AV156ItemDescricao = "";
                        AV479CodigoLinha1 = "";
                        AV480CodigoLinha2 = "";
                        AV125Identacao = 0;
                        AV484TextosDesc.Clear();
                        // The code column exists only when S121 built its header, which requires
                        // code printing to be on and at least one item to have a code.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV379TxtCabCodigo)) )
                        {
                           AV49CFEIteCodCodigo = "";
                           AV492GXV2 = 1;
                           while ( AV492GXV2 <= AV288SDTCFE001_Itens.gxTpr_Codi.Count )
                           {
                              AV289SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV288SDTCFE001_Itens.gxTpr_Codi.Item(AV492GXV2));
                              AV49CFEIteCodCodigo = StringUtil.Trim( StringUtil.Upper( AV289SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo));
                              // Only the first code entry of the item is used, because the loop
                              // breaks after one pass. This matches S131, which sizes the column
                              // from that same first entry.
                              if (true) break;
                              AV492GXV2 = (int)(AV492GXV2+1);
                           }
                           // Codes longer than 18 characters, the cap S131 applies, are split. The
                           // first 18 go on the item row and the rest go on a continuation row
                           // printed later for this item. A 22-character code gives 18 characters
                           // here and 4 on that later row.
                           if ( StringUtil.Len(AV49CFEIteCodCodigo) > 18 )
                           {
                              AV479CodigoLinha1 = StringUtil.Substring( AV49CFEIteCodCodigo, 1, 18);
                              AV480CodigoLinha2 = StringUtil.Substring( AV49CFEIteCodCodigo, 19, -(1));
                           }
                           else
                           {
                              AV479CodigoLinha1 = AV49CFEIteCodCodigo;
                           }
                           // Pads the code to the column width and adds one blank that stands for
                           // the header's | separator.
                           AV413TxtItens = StringUtil.PadR( AV479CodigoLinha1, (int)(AV317TamanhoCodigo), " ") + " ";
                        }
                        // A name too long for the description column is printed alone on a
                        // full-width row first, as entered and not upper-cased. The description
                        // column of the main row is then left blank.
                        if ( StringUtil.Len( StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeitenome)) > AV323TamanhoDescricao )
                        {
                           AV156ItemDescricao = StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeitenome);
                           AV451QtdLinhas = 1.5m;
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           HVB0( false, 15) ;
                           // Each text row is drawn in 8-point Inconsolata in a box from x 6 to
                           // 549 that is 14 units tall. The row then advances 15 units and counts
                           // as 1.5 logical lines in S141.
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+15);
                           AV263QtdItens = (short)(AV263QtdItens+1);
                           // TamanhoDescricao plus one blank keeps the following columns under
                           // their headers.
                           AV413TxtItens += StringUtil.PadR( "", (int)(AV323TamanhoDescricao+1), " ");
                        }
                        else
                        {
                           AV413TxtItens += StringUtil.Upper( StringUtil.PadR( StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeitenome), (int)(AV323TamanhoDescricao), " "));
                           AV413TxtItens += " ";
                        }
                        // The unit is padded to 7 characters plus a blank. It appears only when
                        // S121 emitted the unit header.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV398TxtCabUniMedida)) )
                        {
                           AV413TxtItens += StringUtil.Upper( StringUtil.PadR( AV288SDTCFE001_Itens.gxTpr_Cfeiteunimedida, 7, " "));
                           AV413TxtItens += " ";
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TxtCabQuantidade)) )
                        {
                           // A decimals value of 9 selects the plain three-decimal format. Any
                           // other count goes through pnuc141 together with that count.
                           if ( AV288SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais == 9 )
                           {
                              AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"));
                           }
                           else
                           {
                              GXt_char1 = AV426ValorStrAux;
                              new pnuc141(context ).execute(  context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"),  AV288SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais, out  GXt_char1) ;
                              AV426ValorStrAux = GXt_char1;
                           }
                           // Format P swaps the separators through a temporary ';', so 1,234.500
                           // becomes 1.234,500. The same three-step swap is applied to every
                           // amount below.
                           if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                           {
                              AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ",", ";");
                              AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ".", ",");
                              AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ";", ".");
                           }
                           AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV426ValorStrAux), (int)(AV347TamanhoQuantidade), " ");
                           AV413TxtItens += " ";
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV408TxtCabValUnitario)) )
                        {
                           // The price is formatted with six decimals and then trimmed. Counting
                           // from the first comma, the positions +6 down to +3 are checked, and a
                           // trailing zero at each one is cut until a non-zero digit stops the
                           // loop, so at least two digits after that comma remain. For example,
                           // 12,500000 becomes 12,50 and 12,345600 becomes 12,3456.
                           AV428ValStr = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
                           AV255PosPonto = (short)(StringUtil.StringSearch( AV428ValStr, ",", 1));
                           AV244N = 6;
                           while ( AV244N > 2 )
                           {
                              AV256PosZero = (short)(StringUtil.StringSearch( AV428ValStr, "0", AV255PosPonto+AV244N));
                              if ( 0 != AV256PosZero )
                              {
                                 AV428ValStr = StringUtil.Substring( AV428ValStr, 1, AV256PosZero-1);
                              }
                              else
                              {
                                 if (true) break;
                              }
                              AV244N = (short)(AV244N-1);
                           }
                           // A trimmed price wider than the column widens
                           // AV344TamanhoPrecoUnitario for this row and all later rows. The header
                           // already printed keeps its width.
                           if ( StringUtil.Len( StringUtil.Trim( AV428ValStr)) > AV344TamanhoPrecoUnitario )
                           {
                              AV344TamanhoPrecoUnitario = (short)(StringUtil.Len( StringUtil.Trim( AV428ValStr)));
                           }
                           if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                           {
                              AV428ValStr = StringUtil.StringReplace( AV428ValStr, ",", ";");
                              AV428ValStr = StringUtil.StringReplace( AV428ValStr, ".", ",");
                              AV428ValStr = StringUtil.StringReplace( AV428ValStr, ";", ".");
                           }
                           AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV428ValStr), (int)(AV344TamanhoPrecoUnitario), " ");
                           AV413TxtItens += " ";
                        }
                        // Length of the row before the amount column. The separate surcharge and
                        // total rows use AV24auxNum+AV343TamanhoMonto+1 as their width, which
                        // right-aligns them against the amount column.
                        AV24auxNum = (short)(StringUtil.Len( AV413TxtItens));
                        // When S131 found no discount or surcharge in any item, the item total
                        // goes in the amount column of the main row. Otherwise the amount column
                        // shows the discount as -value or the surcharge as +value, and the total
                        // follows on a row of its own.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV404TxtCabValItem)) && ! AV355TemDesconto && ! AV358TemRecargo )
                        {
                           AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                           if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                           {
                              AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ",", ";");
                              AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ".", ",");
                              AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ";", ".");
                           }
                           AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV426ValorStrAux), (int)(AV343TamanhoMonto), " ");
                           AV451QtdLinhas = 1.5m;
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           HVB0( false, 15) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+15);
                           AV263QtdItens = (short)(AV263QtdItens+1);
                        }
                        else
                        {
                           // When an item has both, the discount stays on the main row and the
                           // surcharge gets its own row, right-aligned under it.
                           if ( AV355TemDesconto )
                           {
                              AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                              if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                              {
                                 AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ",", ";");
                                 AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ".", ",");
                                 AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ";", ".");
                              }
                              AV459StrAux = "-" + StringUtil.Trim( AV426ValorStrAux);
                              AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV459StrAux), (int)(AV343TamanhoMonto), " ");
                              AV451QtdLinhas = 1.5m;
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              HVB0( false, 15) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+15);
                              AV263QtdItens = (short)(AV263QtdItens+1);
                              if ( AV358TemRecargo )
                              {
                                 AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                                 if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ",", ";");
                                    AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ".", ",");
                                    AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ";", ".");
                                 }
                                 AV459StrAux = "+" + StringUtil.Trim( AV426ValorStrAux);
                                 AV156ItemDescricao = StringUtil.PadL( StringUtil.Trim( AV459StrAux), AV24auxNum+AV343TamanhoMonto+1, " ");
                                 AV451QtdLinhas = 1.5m;
                                 S141 ();
                                 if ( returnInSub )
                                 {
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 HVB0( false, 15) ;
                                 getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+15);
                                 AV263QtdItens = (short)(AV263QtdItens+1);
                              }
                           }
                           else
                           {
                              // Reached only when the CFE has discounts or surcharges in general
                              // or there is no amount column. An item without a surcharge of its
                              // own falls through to the plain row below.
                              if ( AV358TemRecargo )
                              {
                                 AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                                 if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ",", ";");
                                    AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ".", ",");
                                    AV426ValorStrAux = StringUtil.StringReplace( AV426ValorStrAux, ";", ".");
                                 }
                                 AV459StrAux = "+" + StringUtil.Trim( AV426ValorStrAux);
                                 AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV459StrAux), (int)(AV343TamanhoMonto), " ");
                                 AV451QtdLinhas = 1.5m;
                                 S141 ();
                                 if ( returnInSub )
                                 {
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 HVB0( false, 15) ;
                                 getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+15);
                                 AV263QtdItens = (short)(AV263QtdItens+1);
                              }
                              else
                              {
                                 // The row is printed without any amount, as on the layouts where
                                 // S121 built no MONTO column.
                                 AV451QtdLinhas = 1.5m;
                                 S141 ();
                                 if ( returnInSub )
                                 {
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 HVB0( false, 15) ;
                                 getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+15);
                                 AV263QtdItens = (short)(AV263QtdItens+1);
                              }
                           }
                        }
                        // The item total gets its own row whenever the amount column was used for
                        // a discount or surcharge. The formatted value is padded without being
                        // trimmed first.
                        if ( AV355TemDesconto || AV358TemRecargo )
                        {
                           AV156ItemDescricao = "";
                           AV156ItemDescricao = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                           if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                           {
                              AV156ItemDescricao = StringUtil.StringReplace( AV156ItemDescricao, ",", ";");
                              AV156ItemDescricao = StringUtil.StringReplace( AV156ItemDescricao, ".", ",");
                              AV156ItemDescricao = StringUtil.StringReplace( AV156ItemDescricao, ";", ".");
                           }
                           AV156ItemDescricao = StringUtil.PadL( AV156ItemDescricao, (int)(AV24auxNum+AV343TamanhoMonto+1), " ");
                           AV451QtdLinhas = 1.5m;
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           HVB0( false, 15) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+15);
                           AV263QtdItens = (short)(AV263QtdItens+1);
                        }
                        // Item descriptions print only when the V24 format flag and the company
                        // option are both S and the item has text. pnuc399 rewrites the
                        // description, and its result is written back into the item's description
                        // field.
                        if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeitedescricao, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV288SDTCFE001_Itens.gxTpr_Cfeitedescricao)) )
                        {
                           GXt_char1 = "";
                           new pnuc399(context ).execute(  AV288SDTCFE001_Itens.gxTpr_Cfeitedescricao,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
                           AV288SDTCFE001_Itens.gxTpr_Cfeitedescricao = GXt_char1;
                           // pcfe027 wraps the text into AV473linhasTexto lines. The width is 98
                           // characters without a code, or 98 minus the code width otherwise, so
                           // the text fits after the code column. With a 12-character code column
                           // the width is 86.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( AV479CodigoLinha1)) )
                           {
                              new pcfe027(context ).execute(  AV288SDTCFE001_Itens.gxTpr_Cfeitedescricao,  98, out  AV473linhasTexto, out  AV363textos) ;
                           }
                           else
                           {
                              AV486auxNumerico = (short)(98-AV317TamanhoCodigo);
                              new pcfe027(context ).execute(  AV288SDTCFE001_Itens.gxTpr_Cfeitedescricao,  AV486auxNumerico, out  AV473linhasTexto, out  AV363textos) ;
                           }
                           AV230linhaAux = 1;
                           while ( AV473linhasTexto >= AV230linhaAux )
                           {
                              // The first wrapped line shares its row with the overflow part of a
                              // long code. Later lines are indented by the code width plus one
                              // blank, so the text stays out of the code column.
                              if ( ( AV230linhaAux == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV480CodigoLinha2)) )
                              {
                                 AV156ItemDescricao = "";
                                 AV156ItemDescricao = AV480CodigoLinha2;
                                 AV156ItemDescricao = StringUtil.PadR( AV156ItemDescricao, (int)(AV317TamanhoCodigo), " ");
                                 AV156ItemDescricao = AV156ItemDescricao + " " + ((string)AV363textos.Item(AV230linhaAux));
                              }
                              else
                              {
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV479CodigoLinha1)) )
                                 {
                                    AV156ItemDescricao = "";
                                    AV156ItemDescricao = StringUtil.PadR( AV156ItemDescricao, (int)(AV317TamanhoCodigo), " ");
                                    AV156ItemDescricao = AV156ItemDescricao + " " + ((string)AV363textos.Item(AV230linhaAux));
                                 }
                                 else
                                 {
                                    AV156ItemDescricao = ((string)AV363textos.Item(AV230linhaAux));
                                 }
                              }
                              AV451QtdLinhas = 1.5m;
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              HVB0( false, 15) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+15);
                              AV263QtdItens = (short)(AV263QtdItens+1);
                              AV230linhaAux = (short)(AV230linhaAux+1);
                           }
                        }
                        else
                        {
                           // Without a printed description, a row is still needed for the overflow
                           // part of a code longer than 18 characters. The loop runs from 2 to
                           // LinhasExtras+1, so it prints at most that one row. It appends an
                           // entry of AV484TextosDesc only when the index is within
                           // AV483LinhasDesc.
                           AV482LinhasExtras = 0;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV480CodigoLinha2)) )
                           {
                              AV482LinhasExtras = 1;
                           }
                           AV124i = 2;
                           while ( AV124i <= AV482LinhasExtras+1 )
                           {
                              AV156ItemDescricao = "";
                              if ( ( AV124i == 2 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV480CodigoLinha2)) )
                              {
                                 AV156ItemDescricao = StringUtil.PadR( AV480CodigoLinha2, (int)(AV317TamanhoCodigo), " ") + " ";
                              }
                              else
                              {
                                 // On rows without a code part, the code column is kept blank so
                                 // any appended text lines up with the description column.
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV379TxtCabCodigo)) )
                                 {
                                    AV432auxItemDescricao = "";
                                    AV156ItemDescricao = StringUtil.PadR( AV432auxItemDescricao, (int)(AV317TamanhoCodigo), " ") + " ";
                                 }
                              }
                              if ( AV124i <= AV483LinhasDesc )
                              {
                                 AV156ItemDescricao += StringUtil.Upper( (String)AV484TextosDesc.Item(AV124i));
                              }
                              AV451QtdLinhas = 1.5m;
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              HVB0( false, 15) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+15);
                              AV263QtdItens = (short)(AV263QtdItens+1);
                              AV124i = (short)(AV124i+1);
                           }
                        }
                     }
                     // Retention and perception rows print for every type except 181, including
                     // 182, whose item rows were skipped above.
                     if ( ! ( AV74CFETipo == 181 ) )
                     {
                        // Inline labels used by the free-text layout for types other than 182.
                        AV224LblTaxa = "TASA:";
                        AV204lblMontanteSujeito = "BASE IMPONIBLE:";
                        AV228LblValor = "IMPORTE:";
                        AV493GXV3 = 1;
                        while ( AV493GXV3 <= AV288SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                        {
                           AV290SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV288SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV493GXV3));
                           // Entries whose code starts with 2181 get the fiscal-credit label,
                           // shortened to C.FISCAL when the description is over 30 characters.
                           // Other entries are labeled retention when their flag is R and
                           // perception for any other flag. Apart from the label, the three
                           // branches build the same strings.
                           if ( StringUtil.StringSearch( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                           {
                              if ( StringUtil.Len( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao) > 30 )
                              {
                                 AV276RetencaoDescricao = "C.FISCAL: ";
                              }
                              else
                              {
                                 AV276RetencaoDescricao = "CRÉDITO FISCAL: ";
                              }
                              // A blank description falls back to the code, both for the printed
                              // code and for the description text.
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                              {
                                 AV50CFEIteRetPercCodigo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                              }
                              else
                              {
                                 AV50CFEIteRetPercCodigo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                              }
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                              {
                                 AV51CFEIteRetPercDescricao = StringUtil.Upper( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
                              }
                              else
                              {
                                 AV51CFEIteRetPercDescricao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                              }
                              // The fractional part of the rate decides the format: 10.5 is
                              // printed with three decimals as 10.500%, and 22 is printed as 22%.
                              AV18AuxCalculo = (decimal)(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa-NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                              if ( AV18AuxCalculo != Convert.ToDecimal( 0 ) )
                              {
                                 AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3))+"%";
                                 // The separator change here runs opposite to the amounts: unless
                                 // the format is P, any point in the Str output becomes a comma,
                                 // so 10.5 shows as 10,500%.
                                 if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") != 0 )
                                 {
                                    AV52CFEIteRetPercTaxaString = StringUtil.StringReplace( AV52CFEIteRetPercTaxaString, ".", ",");
                                 }
                              }
                              else
                              {
                                 AV23auxInt = (int)(NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                                 AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( (decimal)(AV23auxInt), 7, 0))+"%";
                              }
                              AV54CFEIteRetPercValSujRetencao = StringUtil.Trim( context.localUtil.Format( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                              AV53CFEIteRetPercValRetencao = StringUtil.Trim( context.localUtil.Format( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                              if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                              {
                                 AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ",", ";");
                                 AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ".", ",");
                                 AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ";", ".");
                                 AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ",", ";");
                                 AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ".", ",");
                                 AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ";", ".");
                              }
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
                              {
                                 AV276RetencaoDescricao = "RETENCIÓN:";
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                                 {
                                    AV50CFEIteRetPercCodigo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                                 }
                                 else
                                 {
                                    AV50CFEIteRetPercCodigo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                                 }
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                                 {
                                    AV51CFEIteRetPercDescricao = StringUtil.Upper( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
                                 }
                                 else
                                 {
                                    AV51CFEIteRetPercDescricao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                                 }
                                 AV18AuxCalculo = (decimal)(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa-NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                                 if ( AV18AuxCalculo != Convert.ToDecimal( 0 ) )
                                 {
                                    AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3))+"%";
                                    if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") != 0 )
                                    {
                                       AV52CFEIteRetPercTaxaString = StringUtil.StringReplace( AV52CFEIteRetPercTaxaString, ".", ",");
                                    }
                                 }
                                 else
                                 {
                                    AV23auxInt = (int)(NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                                    AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( (decimal)(AV23auxInt), 7, 0))+"%";
                                 }
                                 AV54CFEIteRetPercValSujRetencao = StringUtil.Trim( context.localUtil.Format( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                                 AV53CFEIteRetPercValRetencao = StringUtil.Trim( context.localUtil.Format( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                                 if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ",", ";");
                                    AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ".", ",");
                                    AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ";", ".");
                                    AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ",", ";");
                                    AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ".", ",");
                                    AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ";", ".");
                                 }
                              }
                              else
                              {
                                 AV276RetencaoDescricao = "PERCEPCIÓN:";
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                                 {
                                    AV50CFEIteRetPercCodigo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                                 }
                                 else
                                 {
                                    AV50CFEIteRetPercCodigo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                                 }
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
                                 {
                                    AV51CFEIteRetPercDescricao = StringUtil.Upper( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
                                 }
                                 else
                                 {
                                    AV51CFEIteRetPercDescricao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                                 }
                                 AV18AuxCalculo = (decimal)(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa-NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                                 if ( AV18AuxCalculo != Convert.ToDecimal( 0 ) )
                                 {
                                    AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3))+"%";
                                    if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") != 0 )
                                    {
                                       AV52CFEIteRetPercTaxaString = StringUtil.StringReplace( AV52CFEIteRetPercTaxaString, ".", ",");
                                    }
                                 }
                                 else
                                 {
                                    AV23auxInt = (int)(NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                                    AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( (decimal)(AV23auxInt), 7, 0))+"%";
                                 }
                                 AV54CFEIteRetPercValSujRetencao = StringUtil.Trim( context.localUtil.Format( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                                 AV53CFEIteRetPercValRetencao = StringUtil.Trim( context.localUtil.Format( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                                 if ( StringUtil.StrCmp(AV474EmpImpFormatoDecimales, "P") == 0 )
                                 {
                                    AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ",", ";");
                                    AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ".", ",");
                                    AV54CFEIteRetPercValSujRetencao = StringUtil.StringReplace( AV54CFEIteRetPercValSujRetencao, ";", ".");
                                    AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ",", ";");
                                    AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ".", ",");
                                    AV53CFEIteRetPercValRetencao = StringUtil.StringReplace( AV53CFEIteRetPercValRetencao, ";", ".");
                                 }
                              }
                           }
                           // Right-trimmed copies of the formatted base and amount. The length sum
                           // and the row layout below are built from them.
                           AV462CFEIteRetPercValSujRetencaoSTR = StringUtil.RTrim( context.localUtil.Format( AV54CFEIteRetPercValSujRetencao, ""));
                           AV463CFEIteRetPercValRetencaoSTR = StringUtil.RTrim( context.localUtil.Format( AV53CFEIteRetPercValRetencao, ""));
                           // For types other than 182 the entry becomes free text on one or two
                           // rows, spaced against AV238MaxCaracterLinhaItem.
                           if ( ! ( AV74CFETipo == 182 ) )
                           {
                              // Sum of the trimmed lengths of all eight labels and values. It
                              // decides whether one row is enough.
                              AV464auxNumeric2 = (short)(StringUtil.Len( StringUtil.Trim( AV276RetencaoDescricao))+StringUtil.Len( StringUtil.Trim( AV51CFEIteRetPercDescricao))+StringUtil.Len( StringUtil.Trim( AV224LblTaxa))+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))+StringUtil.Len( StringUtil.Trim( AV204lblMontanteSujeito))+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))+StringUtil.Len( StringUtil.Trim( AV228LblValor))+StringUtil.Len( StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR)));
                              // One row is used when at least 3 characters remain. The leftover
                              // space is split into three equal gaps after the description, rate
                              // and base values. With a total of 64, a = (95-64)/3 = 10.33, and
                              // the short cast keeps 10 blanks per gap.
                              if ( AV464auxNumeric2 <= AV238MaxCaracterLinhaItem - 3 )
                              {
                                 AV466a = (short)(AV238MaxCaracterLinhaItem-AV464auxNumeric2);
                                 AV466a = (short)(AV466a/ (decimal)(3));
                                 AV465RetPerVarchar = AV276RetencaoDescricao + StringUtil.PadR( StringUtil.Trim( AV51CFEIteRetPercDescricao), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV51CFEIteRetPercDescricao))), " ") + StringUtil.Trim( AV224LblTaxa) + StringUtil.PadR( StringUtil.Trim( AV52CFEIteRetPercTaxaString), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))), " ") + StringUtil.Trim( AV204lblMontanteSujeito) + StringUtil.PadR( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))), " ") + StringUtil.Trim( AV228LblValor) + StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR);
                                 // A single retention row counts as 2 logical lines and takes 20
                                 // units of height in 8-point Impact.
                                 AV451QtdLinhas = 2;
                                 S141 ();
                                 if ( returnInSub )
                                 {
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 HVB0( false, 20) ;
                                 getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465RetPerVarchar, "")), 6, Gx_line, 549, Gx_line+17, 0, 0, 0, 0) ;
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+20);
                              }
                              else
                              {
                                 // Too long for one row: the label and description go on the top
                                 // row, and the rate, base and amount go 12 units lower. The space
                                 // left by those six parts is split into two gaps. The block
                                 // counts as 3 logical lines and takes 30 units.
                                 AV464auxNumeric2 = (short)(StringUtil.Len( StringUtil.Trim( AV224LblTaxa))+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))+StringUtil.Len( StringUtil.Trim( AV204lblMontanteSujeito))+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))+StringUtil.Len( StringUtil.Trim( AV228LblValor))+StringUtil.Len( StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR)));
                                 AV466a = (short)(AV238MaxCaracterLinhaItem-AV464auxNumeric2);
                                 AV466a = (short)(AV466a/ (decimal)(2));
                                 AV467RetPerVarchar2 = StringUtil.Trim( AV276RetencaoDescricao) + " " + StringUtil.Trim( AV51CFEIteRetPercDescricao);
                                 AV465RetPerVarchar = StringUtil.Trim( AV224LblTaxa) + StringUtil.PadR( StringUtil.Trim( AV52CFEIteRetPercTaxaString), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))), " ") + StringUtil.Trim( AV204lblMontanteSujeito) + StringUtil.PadR( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))), " ") + StringUtil.Trim( AV228LblValor) + StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR);
                                 AV451QtdLinhas = 3;
                                 S141 ();
                                 if ( returnInSub )
                                 {
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 HVB0( false, 30) ;
                                 getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465RetPerVarchar, "")), 6, Gx_line+12, 549, Gx_line+29, 0, 0, 0, 0) ;
                                 getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV467RetPerVarchar2, "")), 6, Gx_line, 549, Gx_line+17, 0, 0, 0, 0) ;
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+30);
                              }
                           }
                           // Type 182 instead places the code text, rate, base and amount in fixed
                           // boxes under its four header columns. The base and amount use
                           // alignment 2 within their boxes.
                           if ( AV74CFETipo == 182 )
                           {
                              AV451QtdLinhas = 2;
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              HVB0( false, 20) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEIteRetPercValSujRetencao, "")), 383, Gx_line, 453, Gx_line+14, 2, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEIteRetPercValRetencao, "")), 479, Gx_line, 546, Gx_line+14, 2, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52CFEIteRetPercTaxaString, "")), 328, Gx_line, 380, Gx_line+14, 0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV50CFEIteRetPercCodigo, "")), 8, Gx_line, 300, Gx_line+14, 0, 0, 0, 1) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+20);
                           }
                           // The row counter goes up once per retention entry, whichever layout
                           // was used.
                           AV263QtdItens = (short)(AV263QtdItens+1);
                           // Additional information for the entry is wrapped at 98 characters and
                           // printed line by line. This happens only when the V24 format flag and
                           // the company option are both S.
                           if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpiteretpercinfoadicional, "S") == 0 ) )
                           {
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional)) )
                              {
                                 new pcfe027(context ).execute(  AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional,  98, out  AV473linhasTexto, out  AV363textos) ;
                                 AV230linhaAux = 1;
                                 while ( AV473linhasTexto >= AV230linhaAux )
                                 {
                                    AV156ItemDescricao = ((string)AV363textos.Item(AV230linhaAux));
                                    AV451QtdLinhas = 1.5m;
                                    S141 ();
                                    if ( returnInSub )
                                    {
                                       this.cleanup();
                                       if (true) return;
                                    }
                                    HVB0( false, 15) ;
                                    getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                    getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0) ;
                                    Gx_OldLine = Gx_line;
                                    Gx_line = (int)(Gx_line+15);
                                    AV263QtdItens = (short)(AV263QtdItens+1);
                                    AV230linhaAux = (short)(AV230linhaAux+1);
                                 }
                              }
                           }
                           AV493GXV3 = (int)(AV493GXV3+1);
                        }
                     }
                  }
                  AV491GXV1 = (int)(AV491GXV1+1);
               }
               // pnuc339 returns the number of lines the QR block needs. Convert.ToInt16 rounds it
               // to the nearest whole number, with halves going to even, so 4.5 becomes 4.
               GXt_decimal2 = (decimal)(AV468QtdLinhasQR);
               new pnuc339(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada, out  GXt_decimal2) ;
               AV468QtdLinhasQR = Convert.ToInt16( Math.Round( GXt_decimal2, 18, MidpointRounding.ToEven));
               AV472auxQtdLinhasQR = AV468QtdLinhasQR;
               // Padding loop. While rcfe011_a5 returns true for a block of AV468QtdLinhasQR
               // lines, that many 10-unit blank rows are added. When a block is refused, a single
               // line is tried, and the loop ends only when that single line is refused too.
               // AV452IsItemVazio is true for every call in this loop.
               AV453IsVaiCaber = true;
               AV452IsItemVazio = true;
               while ( AV453IsVaiCaber )
               {
                  AV451QtdLinhas = (decimal)AV468QtdLinhasQR;
                  AV472auxQtdLinhasQR = AV468QtdLinhasQR;
                  HVB0( false, 0) ;
                  new rcfe011_a5(context ).execute(  ref AV296SDTRepImpresa,  AV451QtdLinhas,  AV452IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito,  ref AV450IsNovaPagina,  ref AV231linhas,  ref Gx_line,  ref Gx_page,  ref Gx_out, out  AV453IsVaiCaber ) ;
                  if ( AV453IsVaiCaber )
                  {
                     // The logical count grows by the block size before the block's rows are
                     // drawn, keeping AV231linhas in step with the value rcfe011_a5 was asked
                     // about.
                     AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
                     while ( AV472auxQtdLinhasQR > 0 )
                     {
                        HVB0( false, 10) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+10);
                        AV472auxQtdLinhasQR = (short)(AV472auxQtdLinhasQR-1);
                     }
                  }
                  else
                  {
                     AV451QtdLinhas = 1;
                     HVB0( false, 0) ;
                     new rcfe011_a5(context ).execute(  ref AV296SDTRepImpresa,  AV451QtdLinhas,  AV452IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito,  ref AV450IsNovaPagina,  ref AV231linhas,  ref Gx_line,  ref Gx_page,  ref Gx_out, out  AV453IsVaiCaber ) ;
                     if ( AV453IsVaiCaber )
                     {
                        AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
                        HVB0( false, 10) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+10);
                     }
                     else
                     {
                        if (true) break;
                     }
                  }
               }
               // A final zero-height HVB0 call. It opens a new page only if Gx_line already lies
               // past P_lines, and it always syncs the printer's page number.
               HVB0( false, 0) ;
            }
            catch ( ProcessInterruptedException )
            {
            }
         }
         finally
         {
         }
         // Reached on the normal path. Each early return above calls cleanup itself before
         // leaving.
         this.cleanup();
      }

      /// <summary>
      /// Prints the header band: a filled rectangle in gray 245,245,245 from Gx_line+5 to
      /// Gx_line+20, with the header text inside, taking 20 units in all. It adds 2 logical lines
      /// itself without asking rcfe011_a5, so it is only called at the top of the section and right
      /// after S141 has moved to a new page.
      /// </summary>
      protected void S111( )
      {
         /* 'GERADOR_ESQUERDO' Routine */
         returnInSub = false;
         AV231linhas = (decimal)(AV231linhas+2);
         HVB0( false, 20) ;
         getPrinter().GxDrawRect(6, Gx_line+5, 549, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV383TxtCabecalhoItens, "")), 8, Gx_line+6, 547, Gx_line+18, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+20);
         AV308TamanhoCabecalho = (long)(AV308TamanhoCabecalho+AV309TamanhoCabItens);
      }

      /// <summary>
      /// Builds AV383TxtCabecalhoItens and fixes the column widths the item loop pads against. For
      /// ordinary types it calls S131 for measured widths and includes each column only under its
      /// own condition; for type 182 it builds a fixed four-column retention header instead.
      /// AV315TamanhoCamposTotal counts the characters of every column except the description,
      /// separators included.
      /// </summary>
      protected void S121( )
      {
         /* 'MONTA_CABECALHO_CAMPOS' Routine */
         returnInSub = false;
         AV315TamanhoCamposTotal = 0;
         if ( ! ( AV74CFETipo == 182 ) )
         {
            // S131 must run first, because the code test below reads AV476TemCodigo and every
            // width comes from it.
            S131 ();
            if (returnInSub) return;
            if ( ( StringUtil.StrCmp(AV99EmpImpColCodigo, "S") == 0 ) && AV476TemCodigo )
            {
               AV379TxtCabCodigo = "CÓDIGO";
               // Centering rule used for every title: the label is padded on the left to
               // (width-len)/2+len, truncated, then on the right to the full width. For CÓDIGO in
               // a 10-wide column that gives (10-6)/2+6 = 8, so two blanks go before and two
               // after, and then the | separator.
               AV117EspEsquerda = (short)((AV317TamanhoCodigo-StringUtil.Len( AV379TxtCabCodigo))/ (decimal)(2)+StringUtil.Len( AV379TxtCabCodigo));
               AV379TxtCabCodigo = StringUtil.PadL( AV379TxtCabCodigo, (int)(AV117EspEsquerda), " ");
               AV379TxtCabCodigo = StringUtil.PadR( AV379TxtCabCodigo, (int)(AV317TamanhoCodigo), " ");
               AV379TxtCabCodigo = AV379TxtCabCodigo + "|";
               AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+(AV317TamanhoCodigo+1));
            }
            else
            {
               AV379TxtCabCodigo = "";
               AV317TamanhoCodigo = 0;
            }
            // The unit column is dropped only when every item's unit is N/A, except for type 181,
            // which always shows it. It adds 7 characters, separator included.
            if ( ! AV371TodasUMcomNA || AV74CFETipo == 181 )
            {
               AV398TxtCabUniMedida = " UNI. |";
               AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+7);
            }
            // A quantity column appears for a remito, for any operation type other than 2, or for
            // type 2 when EmpImpQtdPreServico is S. A remito that is not an export, or whose
            // operation type is 2, gets a fixed 18-character quantity column.
            if ( AV149isRemito || ( AV286SDTCFE001.gxTpr_Cfetpooperacion != 2 ) || ( AV286SDTCFE001.gxTpr_Cfetpooperacion == 2 ) && ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico, "S") == 0 ) )
            {
               if ( AV149isRemito && ( ! AV138isExportacion || ( AV286SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
               {
                  AV347TamanhoQuantidade = 18;
               }
               AV8TxtCabQuantidade = "CANTIDAD";
               AV117EspEsquerda = (short)((AV347TamanhoQuantidade-StringUtil.Len( AV8TxtCabQuantidade))/ (decimal)(2)+StringUtil.Len( AV8TxtCabQuantidade));
               AV8TxtCabQuantidade = StringUtil.PadL( AV8TxtCabQuantidade, (int)(AV117EspEsquerda), " ");
               AV8TxtCabQuantidade = StringUtil.PadR( AV8TxtCabQuantidade, (int)(AV347TamanhoQuantidade), " ");
               // The | separator is added for non-remitos, and for export remitos whose operation
               // type is not 2 or whose company has EmpImpQtdPreServico set to S. In every other
               // case the column width is counted without a separator.
               if ( ! AV149isRemito || AV149isRemito && AV138isExportacion && ( (AV286SDTCFE001.gxTpr_Cfetpooperacion != 2) || (AV286SDTCFE001.gxTpr_Cfetpooperacion == 2) && (StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico, "S") == 0) ) )
               {
                  AV8TxtCabQuantidade += "|";
                  AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+(AV347TamanhoQuantidade+1));
               }
               else
               {
                  AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+AV347TamanhoQuantidade);
               }
            }
            // Price and amount columns are left out together for an export remito whose CFE has
            // CfeOmitirSePrecio set to S, and always for type 181.
            if ( ! AV149isRemito || ! AV138isExportacion || ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeomitirseprecio, "S") != 0 ) )
            {
               if ( ! ( AV74CFETipo == 181 ) )
               {
                  // The unit price column shows unless the operation type is 2 and
                  // EmpImpPreUnitServico is not S.
                  if ( AV286SDTCFE001.gxTpr_Cfetpooperacion != 2 || AV286SDTCFE001.gxTpr_Cfetpooperacion == 2 && StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppreunitservico, "S") == 0 )
                  {
                     AV408TxtCabValUnitario = "P. UNITARIO";
                     AV117EspEsquerda = (short)((AV344TamanhoPrecoUnitario-StringUtil.Len( AV408TxtCabValUnitario))/ (decimal)(2)+StringUtil.Len( AV408TxtCabValUnitario));
                     AV408TxtCabValUnitario = StringUtil.PadL( AV408TxtCabValUnitario, (int)(AV117EspEsquerda), " ");
                     AV408TxtCabValUnitario = StringUtil.PadR( AV408TxtCabValUnitario, (int)(AV344TamanhoPrecoUnitario), " ");
                     AV408TxtCabValUnitario = AV408TxtCabValUnitario + "|";
                     AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+(AV344TamanhoPrecoUnitario+1));
                  }
                  // MONTO is the last column and carries no separator. An export remito with
                  // operation type 2 leaves it out.
                  if ( ! ( AV149isRemito && AV138isExportacion && ( AV286SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
                  {
                     AV404TxtCabValItem = "MONTO";
                     AV117EspEsquerda = (short)((AV343TamanhoMonto-StringUtil.Len( AV404TxtCabValItem))/ (decimal)(2)+StringUtil.Len( AV404TxtCabValItem));
                     AV404TxtCabValItem = StringUtil.PadL( AV404TxtCabValItem, (int)(AV117EspEsquerda), " ");
                     AV404TxtCabValItem = StringUtil.PadR( AV404TxtCabValItem, (int)(AV343TamanhoMonto), " ");
                     AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+AV343TamanhoMonto);
                  }
               }
            }
            // The description gets whatever remains of the 95 characters. With no code column,
            // unit 7, quantity 12+1, price 13+1 and amount 12, the total is 46, which leaves 49.
            AV323TamanhoDescricao = (short)(AV238MaxCaracterLinhaItem-AV315TamanhoCamposTotal);
            AV381TxtCabDescricao = "DESCRIPCIÓN";
            AV117EspEsquerda = (short)((AV323TamanhoDescricao-StringUtil.Len( AV381TxtCabDescricao))/ (decimal)(2)+StringUtil.Len( AV381TxtCabDescricao));
            AV381TxtCabDescricao = StringUtil.PadL( AV381TxtCabDescricao, (int)(AV117EspEsquerda), " ");
            AV381TxtCabDescricao = StringUtil.PadR( AV381TxtCabDescricao, (int)(AV323TamanhoDescricao), " ");
            // The | after the description is added only when some other column follows it.
            if ( ! ( 0 == AV315TamanhoCamposTotal ) )
            {
               AV381TxtCabDescricao += "|";
            }
            AV383TxtCabecalhoItens = AV379TxtCabCodigo + AV381TxtCabDescricao + AV398TxtCabUniMedida + AV8TxtCabQuantidade + AV408TxtCabValUnitario + AV404TxtCabValItem;
         }
         else
         {
            // Type 182 scans every retention entry of every item to find which kinds appear. It
            // uses the same rules as the item loop: a code starting with 2181 counts as fiscal
            // credit, flag R as retention, and anything else as perception.
            AV151isTemCFiscal = false;
            AV153isTemRetencao = false;
            AV152isTemPercepcao = false;
            AV494GXV4 = 1;
            while ( AV494GXV4 <= AV286SDTCFE001.gxTpr_Itens.Count )
            {
               AV288SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV286SDTCFE001.gxTpr_Itens.Item(AV494GXV4));
               AV495GXV5 = 1;
               while ( AV495GXV5 <= AV288SDTCFE001_Itens.gxTpr_Itensretperc.Count )
               {
                  AV290SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV288SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV495GXV5));
                  if ( StringUtil.StringSearch( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                  {
                     AV151isTemCFiscal = true;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
                     {
                        AV153isTemRetencao = true;
                     }
                     else
                     {
                        AV152isTemPercepcao = true;
                     }
                  }
                  AV495GXV5 = (int)(AV495GXV5+1);
               }
               AV494GXV4 = (int)(AV494GXV4+1);
            }
            // The first column title joins the kinds found in a fixed order, for example
            // RETENCIÓN/PERCEPCIÓN/C. FISCAL. With only fiscal credit it reads CRÉDITO FISCAL, and
            // with no entries at all it stays blank.
            AV276RetencaoDescricao = "";
            if ( AV153isTemRetencao )
            {
               AV276RetencaoDescricao = "RETENCIÓN";
            }
            if ( AV152isTemPercepcao )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV276RetencaoDescricao)) )
               {
                  AV276RetencaoDescricao = "PERCEPCIÓN";
               }
               else
               {
                  AV276RetencaoDescricao += "/PERCEPCIÓN";
               }
            }
            if ( AV151isTemCFiscal )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV276RetencaoDescricao)) )
               {
                  AV276RetencaoDescricao = "CRÉDITO FISCAL";
               }
               else
               {
                  AV276RetencaoDescricao += "/C. FISCAL";
               }
            }
            // Fixed widths for the four columns. The casts truncate 18.5 and 16.5 to 18 and 16, so
            // the header is 53+8+18+16 plus three separators, 98 characters in total.
            AV436tamDesc = 53;
            AV437tamTax = 8;
            AV438tamTrib = (short)(18.5);
            AV439tamValRet = (short)(16.5);
            AV392TxtCabRetencao = AV276RetencaoDescricao;
            AV117EspEsquerda = (short)((AV436tamDesc-StringUtil.Len( AV392TxtCabRetencao))/ (decimal)(2)+StringUtil.Len( AV392TxtCabRetencao));
            AV392TxtCabRetencao = StringUtil.PadL( AV392TxtCabRetencao, (int)(AV117EspEsquerda), " ");
            AV392TxtCabRetencao = StringUtil.PadR( AV392TxtCabRetencao, (int)(AV436tamDesc), " ");
            AV392TxtCabRetencao += "|";
            AV276RetencaoDescricao = "";
            AV394TxtCabTaxa = "TASA";
            // TASA in an 8-wide column centers as (8-4)/2+4 = 6, giving two blanks on each side.
            AV117EspEsquerda = (short)((AV437tamTax-StringUtil.Len( AV394TxtCabTaxa))/ (decimal)(2)+StringUtil.Len( AV394TxtCabTaxa));
            AV394TxtCabTaxa = StringUtil.PadL( AV394TxtCabTaxa, (int)(AV117EspEsquerda), " ");
            AV394TxtCabTaxa = StringUtil.PadR( AV394TxtCabTaxa, (int)(AV437tamTax), " ");
            AV394TxtCabTaxa += "|";
            AV396TxtCabTributavel = "BASE IMPONIBLE";
            AV117EspEsquerda = (short)((AV438tamTrib-StringUtil.Len( AV396TxtCabTributavel))/ (decimal)(2)+StringUtil.Len( AV396TxtCabTributavel));
            AV396TxtCabTributavel = StringUtil.PadL( AV396TxtCabTributavel, (int)(AV117EspEsquerda), " ");
            AV396TxtCabTributavel = StringUtil.PadR( AV396TxtCabTributavel, (int)(AV438tamTrib), " ");
            AV396TxtCabTributavel += "|";
            AV406TxtCabValorRetido = "IMPORTE";
            AV117EspEsquerda = (short)((AV439tamValRet-StringUtil.Len( AV406TxtCabValorRetido))/ (decimal)(2)+StringUtil.Len( AV406TxtCabValorRetido));
            AV406TxtCabValorRetido = StringUtil.PadL( AV406TxtCabValorRetido, (int)(AV117EspEsquerda), " ");
            AV406TxtCabValorRetido = StringUtil.PadR( AV406TxtCabValorRetido, (int)(AV439tamValRet), " ");
            AV383TxtCabecalhoItens = AV392TxtCabRetencao + AV394TxtCabTaxa + AV396TxtCabTributavel + AV406TxtCabValorRetido;
         }
      }

      /// <summary>
      /// Logical page check before drawing AV451QtdLinhas lines. When rcfe011_a5 returns true, the
      /// lines are added to AV231linhas. When it returns false, the loop calls rcfe003_a5 once per
      /// pass, adding one logical line each time, plus a 10-unit blank row while IsNovaPagina is
      /// still false. It stops once rcfe003_a5 sets that flag, and S111 then repeats the column
      /// header. In that case the checked lines themselves are not added.
      /// </summary>
      protected void S141( )
      {
         /* 'TESTA_QUEBRA_PAGINA' Routine */
         returnInSub = false;
         // A zero-height HVB0 call first settles any pending physical page break, so Gx_line is
         // current before it is passed by ref.
         HVB0( false, 0) ;
         new rcfe011_a5(context ).execute(  ref AV296SDTRepImpresa,  AV451QtdLinhas,  AV452IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito,  ref AV450IsNovaPagina,  ref AV231linhas,  ref Gx_line,  ref Gx_page,  ref Gx_out, out  AV453IsVaiCaber ) ;
         if ( ! AV453IsVaiCaber )
         {
            // Cleared so the loop runs at least once, even if an earlier call left the flag true.
            AV450IsNovaPagina = false;
            while ( ! AV450IsNovaPagina )
            {
               AV231linhas = (decimal)(AV231linhas+1);
               HVB0( false, 0) ;
               new rcfe003_a5(context ).execute(  ref AV296SDTRepImpresa,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito,  ref AV450IsNovaPagina,  ref AV231linhas,  ref Gx_line,  ref Gx_page,  ref Gx_out) ;
               if ( ! AV450IsNovaPagina )
               {
                  HVB0( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
            }
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
         }
      }

      /// <summary>
      /// Measures column widths from the data. It starts from default widths and widens each column
      /// to the longest trimmed formatted value across all items. It also records whether any item
      /// has a code, a discount or a surcharge, and whether every unit is N/A.
      /// </summary>
      protected void S131( )
      {
         /* 'CALCULA_TAMANHO_COLUNAS' Routine */
         returnInSub = false;
         AV317TamanhoCodigo = 10;
         AV347TamanhoQuantidade = 12;
         AV344TamanhoPrecoUnitario = 13;
         AV321TamanhoDesconto = 12;
         AV348TamanhoRecargo = 12;
         AV343TamanhoMonto = 12;
         // Cap on the code column width. Longer codes are split across two rows by the item loop.
         AV477LimiteCodigoA5 = 18;
         AV476TemCodigo = false;
         AV355TemDesconto = false;
         AV358TemRecargo = false;
         AV373TotalItensNA = 0;
         AV496GXV6 = 1;
         while ( AV496GXV6 <= AV286SDTCFE001.gxTpr_Itens.Count )
         {
            AV288SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV286SDTCFE001.gxTpr_Itens.Item(AV496GXV6));
            // Only the first code entry of each item is examined, since the loop breaks after one
            // pass whether that entry is blank or not. The width becomes max(current, min(length,
            // 18)), so codes of 14 and 25 characters make it 14 and then 18.
            if ( StringUtil.StrCmp(AV99EmpImpColCodigo, "S") == 0 )
            {
               AV497GXV7 = 1;
               while ( AV497GXV7 <= AV288SDTCFE001_Itens.gxTpr_Codi.Count )
               {
                  AV289SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV288SDTCFE001_Itens.gxTpr_Codi.Item(AV497GXV7));
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)) )
                  {
                     AV476TemCodigo = true;
                     AV478TamAtual = (short)(StringUtil.Len( StringUtil.Trim( AV289SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)));
                     if ( AV478TamAtual > AV317TamanhoCodigo )
                     {
                        if ( AV478TamAtual > AV477LimiteCodigoA5 )
                        {
                           AV317TamanhoCodigo = AV477LimiteCodigoA5;
                        }
                        else
                        {
                           AV317TamanhoCodigo = AV478TamAtual;
                        }
                     }
                  }
                  if (true) break;
                  AV497GXV7 = (int)(AV497GXV7+1);
               }
            }
            // The unit comparison ignores case and surrounding blanks, so " n/a " counts as N/A.
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeiteunimedida)), "N/A") == 0 )
            {
               AV373TotalItensNA = (long)(AV373TotalItensNA+1);
            }
            AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"));
            if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV347TamanhoQuantidade )
            {
               AV347TamanhoQuantidade = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
            }
            // The price width is measured on the six-decimal form, before the item loop trims
            // trailing zeros, so the column fits the untrimmed text.
            AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999"));
            if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV344TamanhoPrecoUnitario )
            {
               AV344TamanhoPrecoUnitario = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
            }
            // A zero discount or surcharge neither widens its column nor sets its flag.
            if ( ! ( Convert.ToDecimal(0) == AV288SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) )
            {
               AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV321TamanhoDesconto )
               {
                  AV321TamanhoDesconto = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
               }
               AV355TemDesconto = true;
            }
            if ( ! ( Convert.ToDecimal(0) == AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )
            {
               AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV348TamanhoRecargo )
               {
                  AV348TamanhoRecargo = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
               }
               AV358TemRecargo = true;
            }
            AV426ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV343TamanhoMonto )
            {
               AV343TamanhoMonto = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
            }
            AV496GXV6 = (int)(AV496GXV6+1);
         }
         // One extra character in the amount column for the - or + sign the item loop puts before
         // discounts and surcharges.
         if ( AV355TemDesconto || AV358TemRecargo )
         {
            AV343TamanhoMonto = (short)(AV343TamanhoMonto+1);
         }
         // With no items, the count 0 equals the N/A total 0, so the units are treated as all N/A.
         if ( AV286SDTCFE001.gxTpr_Itens.Count == AV373TotalItensNA )
         {
            AV371TodasUMcomNA = true;
         }
         else
         {
            AV371TodasUMcomNA = false;
         }
      }

      /// <summary>
      /// Physical page-break handler. When the next Inc units would pass P_lines, it ends the
      /// current page, but only when Gx_page is above zero, so the first break just opens a page.
      /// It then opens a new page and puts Gx_line at the top margin, M_top times lineHeight. With
      /// bFoot true it returns right after ending the page; every call here passes false. Example:
      /// with P_lines 800, Gx_line 790 and Inc 15, 805 exceeds 800, so a page break happens.
      /// </summary>
      protected void HVB0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // The >= test is true whenever the loop was entered for overflow, so that path opens
            // one new page and breaks. The else branch only works off pending ToSkip rows, one
            // unit each.
            if ( Gx_line + Inc >= P_lines )
            {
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
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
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
         // The printer receives the current page number on every call, whether or not a break
         // happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created the context (IsMain),
      /// then calls ExitApp.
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
      /// Allocates the SDT objects and collections and sets the string fields. The company options
      /// set here are replaced from SDTRepImpresa at the start of ExecutePrivate. Widths and flags
      /// are not reset here; S121 and S131 set them.
      /// </summary>
      public override void initialize( )
      {
         AV286SDTCFE001 = new SdtSDTCFE001(context);
         AV254ParEndDorraviaWeb = "";
         AV101EmpImpDesRecItens = "N";
         AV104EmpImpParceiro = "N";
         AV105EmpImpParSoftware = "";
         AV106EmpImpSitio = "";
         AV102EmpImpEmail = "";
         AV474EmpImpFormatoDecimales = "";
         AV475EmpImpIndFaturacaoNoFacturable = "";
         AV99EmpImpColCodigo = "N";
         AV288SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV413TxtItens = "";
         AV156ItemDescricao = "";
         AV479CodigoLinha1 = "";
         AV480CodigoLinha2 = "";
         AV484TextosDesc = new GxSimpleCollection<string>();
         AV379TxtCabCodigo = "";
         AV49CFEIteCodCodigo = "";
         AV289SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
         AV398TxtCabUniMedida = "";
         AV8TxtCabQuantidade = "";
         AV426ValorStrAux = "";
         AV408TxtCabValUnitario = "";
         AV428ValStr = "";
         AV404TxtCabValItem = "";
         AV459StrAux = "";
         GXt_char1 = "";
         AV363textos = new GxSimpleCollection<string>();
         AV432auxItemDescricao = "";
         AV224LblTaxa = "";
         AV204lblMontanteSujeito = "";
         AV228LblValor = "";
         AV290SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV276RetencaoDescricao = "";
         AV50CFEIteRetPercCodigo = "";
         AV51CFEIteRetPercDescricao = "";
         AV52CFEIteRetPercTaxaString = "";
         AV54CFEIteRetPercValSujRetencao = "";
         AV53CFEIteRetPercValRetencao = "";
         AV462CFEIteRetPercValSujRetencaoSTR = "";
         AV463CFEIteRetPercValRetencaoSTR = "";
         AV465RetPerVarchar = "";
         AV467RetPerVarchar2 = "";
         AV383TxtCabecalhoItens = "";
         AV381TxtCabDescricao = "";
         AV392TxtCabRetencao = "";
         AV394TxtCabTaxa = "";
         AV396TxtCabTributavel = "";
         AV406TxtCabValorRetido = "";
         /* GeneXus formulas. */
      }

      /// <summary>
      /// Type code taken from the CFE. The values 181 and 182 select the special layouts in
      /// ExecutePrivate and S121.
      /// </summary>
      private short AV74CFETipo ;
      private short AV118EsqAmbiente ;
      private short AV107EmpResAno ;
      /// <summary>
      /// Characters per item row, set to 95 in ExecutePrivate.
      /// </summary>
      private short AV238MaxCaracterLinhaItem ;
      /// <summary>
      /// Counts rows drawn for items, retention entries and additional information; this code only
      /// ever increments it.
      /// </summary>
      private short AV263QtdItens ;
      private short AV125Identacao ;
      /// <summary>
      /// Column widths in characters. S131 sets them, S121 can force the quantity width to 18 or
      /// the code width to 0, and the item loop can widen the price width.
      /// </summary>
      private short AV317TamanhoCodigo ;
      private short AV323TamanhoDescricao ;
      private short AV347TamanhoQuantidade ;
      private short AV255PosPonto ;
      private short AV244N ;
      private short AV256PosZero ;
      private short AV344TamanhoPrecoUnitario ;
      /// <summary>
      /// Length of the current item row before its amount column, reused to right-align the
      /// surcharge and total rows.
      /// </summary>
      private short AV24auxNum ;
      private short AV343TamanhoMonto ;
      private short AV473linhasTexto ;
      private short AV486auxNumerico ;
      private short AV230linhaAux ;
      private short AV482LinhasExtras ;
      private short AV124i ;
      private short AV483LinhasDesc ;
      private short AV464auxNumeric2 ;
      private short AV466a ;
      /// <summary>
      /// QR block size in lines from pnuc339, plus a countdown copy used to draw that many blank
      /// rows.
      /// </summary>
      private short AV468QtdLinhasQR ;
      private short AV472auxQtdLinhasQR ;
      private short AV309TamanhoCabItens ;
      private short AV315TamanhoCamposTotal ;
      private short AV117EspEsquerda ;
      private short AV436tamDesc ;
      private short AV437tamTax ;
      private short AV438tamTrib ;
      private short AV439tamValRet ;
      private short AV321TamanhoDesconto ;
      private short AV348TamanhoRecargo ;
      private short AV477LimiteCodigoA5 ;
      private short AV478TamAtual ;
      /// <summary>
      /// Margins and page length in printer units, read from the printer at the start. HVB0 breaks
      /// the page when Gx_line plus the next height would exceed P_lines.
      /// </summary>
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Pending rows for HVB0 to skip, consumed one unit per pass.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV491GXV1 ;
      private int AV492GXV2 ;
      private int Gx_OldLine ;
      private int AV493GXV3 ;
      private int AV23auxInt ;
      private int AV494GXV4 ;
      private int AV495GXV5 ;
      private int AV496GXV6 ;
      private int AV497GXV7 ;
      private long AV108EmpResNumero ;
      private long AV308TamanhoCabecalho ;
      private long AV373TotalItensNA ;
      /// <summary>
      /// Running count of logical lines used, shared by ref with the caller, rcfe011_a5 and
      /// rcfe003_a5. Item rows add 1.5, retention rows 2 or 3, the header 2, and each pass of the
      /// new-page loop 1.
      /// </summary>
      private decimal AV231linhas ;
      /// <summary>
      /// Logical lines the next block will take, passed to rcfe011_a5 by S141 and by the padding
      /// loop.
      /// </summary>
      private decimal AV451QtdLinhas ;
      private decimal AV18AuxCalculo ;
      private decimal GXt_decimal2 ;
      private string AV449TamanhoFonte ;
      private string AV254ParEndDorraviaWeb ;
      private string AV101EmpImpDesRecItens ;
      private string AV104EmpImpParceiro ;
      private string AV105EmpImpParSoftware ;
      private string AV106EmpImpSitio ;
      private string AV102EmpImpEmail ;
      /// <summary>
      /// Decimal format option. P swaps the separators of every amount, while any other value turns
      /// the point in a fractional rate into a comma.
      /// </summary>
      private string AV474EmpImpFormatoDecimales ;
      private string AV475EmpImpIndFaturacaoNoFacturable ;
      private string AV99EmpImpColCodigo ;
      private string AV413TxtItens ;
      private string AV156ItemDescricao ;
      private string AV479CodigoLinha1 ;
      private string AV480CodigoLinha2 ;
      private string AV379TxtCabCodigo ;
      private string AV49CFEIteCodCodigo ;
      private string AV398TxtCabUniMedida ;
      private string AV8TxtCabQuantidade ;
      private string AV426ValorStrAux ;
      private string AV408TxtCabValUnitario ;
      private string AV428ValStr ;
      private string AV404TxtCabValItem ;
      private string AV459StrAux ;
      private string GXt_char1 ;
      private string AV432auxItemDescricao ;
      private string AV224LblTaxa ;
      private string AV204lblMontanteSujeito ;
      private string AV228LblValor ;
      private string AV276RetencaoDescricao ;
      private string AV50CFEIteRetPercCodigo ;
      private string AV51CFEIteRetPercDescricao ;
      private string AV52CFEIteRetPercTaxaString ;
      private string AV54CFEIteRetPercValSujRetencao ;
      private string AV53CFEIteRetPercValRetencao ;
      private string AV462CFEIteRetPercValSujRetencaoSTR ;
      private string AV463CFEIteRetPercValRetencaoSTR ;
      private string AV465RetPerVarchar ;
      private string AV467RetPerVarchar2 ;
      private string AV383TxtCabecalhoItens ;
      private string AV381TxtCabDescricao ;
      private string AV392TxtCabRetencao ;
      private string AV394TxtCabTaxa ;
      private string AV396TxtCabTributavel ;
      private string AV406TxtCabValorRetido ;
      private bool AV133isCFEEntrada ;
      private bool AV146isPreVisualizacao ;
      private bool AV145isNegrito ;
      private bool AV450IsNovaPagina ;
      private bool AV139isFactura ;
      private bool AV154isTicket ;
      private bool AV149isRemito ;
      private bool AV150isResguardo ;
      private bool AV138isExportacion ;
      private bool AV134isCuentaAjena ;
      private bool AV132isBoleta ;
      private bool AV115EspacamentoItens ;
      /// <summary>
      /// A routine sets this to make its caller clean up and return; each routine clears it on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV355TemDesconto ;
      private bool AV358TemRecargo ;
      /// <summary>
      /// Flag returned by rcfe011_a5. False sends S141 into the new-page loop, and in the padding
      /// loop it decides between another block, a single line and stopping.
      /// </summary>
      private bool AV453IsVaiCaber ;
      /// <summary>
      /// Passed to every rcfe011_a5 call. It holds its default, false, for the calls S141 makes
      /// during the item loop, and is set to true before the padding loop.
      /// </summary>
      private bool AV452IsItemVazio ;
      private bool AV476TemCodigo ;
      /// <summary>
      /// True when every item's unit is N/A, including when there are no items. It hides the unit
      /// column except for type 181.
      /// </summary>
      private bool AV371TodasUMcomNA ;
      private bool AV151isTemCFiscal ;
      private bool AV153isTemRetencao ;
      private bool AV152isTemPercepcao ;
      private SdtSDTRepImpresa AV296SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      /// <summary>
      /// Output slot that executeUdp passes to execute by ref.
      /// </summary>
      private string aP9_Gx_out ;
      private SdtSDTCFE001 AV286SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV288SDTCFE001_Itens ;
      private GxSimpleCollection<string> AV484TextosDesc ;
      private SdtSDTCFE001_ItensItem_CodiItem AV289SDTCFE001_Itens_Codi ;
      private GxSimpleCollection<string> AV363textos ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV290SDTCFE001_Itens_RetPerc ;
   }

}
