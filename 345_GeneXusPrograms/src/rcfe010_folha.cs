/*
 * Prints the item section of a CFE document on the current report page. S121 (with S131) measures
 * the items and builds fixed-width column headers, S111 draws the header band, and executePrivate
 * then writes one monospaced row per item plus wrapped code, description and extra lines, then
 * retention or perception rows except for type 181. Before each row S141 calls rcfe011_folha; when
 * AV458IsVaiCaber comes back false it runs rcfe003_folha until AV455IsNovaPagina is set and
 * reprints the header. Gx_line, Gx_page, Gx_out and AV236linhas pass by ref through every call, so
 * all share one page position.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Report procedure whose private fields carry all working state between execute, executePrivate
   /// and the S1xx subroutines, so every subroutine reads and writes the same column widths, header
   /// strings and page position instead of taking parameters.
   /// </summary>
   public class rcfe010_folha : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public rcfe010_folha( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry used when another procedure already owns the context; IsMain stays false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public rcfe010_folha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Arguments are copied into fields first, initialize then resets
      /// only working strings and collections (none of the argument fields), executePrivate does
      /// the printing, and finally the ref values are copied back so the caller continues from the
      /// updated line, page, output and line count.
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
         // The report structure is held by reference in the field, so rows added or read during
         // the run act on the caller's object before it is handed back through the ref parameter.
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
         // initialize must run after the assignments above and before executePrivate, because
         // executePrivate relies on the collections it creates, such as AV436textos2 and
         // AV466textosItem.
         initialize();
         executePrivate();
         aP0_SDTRepImpresa = this.AV301SDTRepImpresa;
         aP5_IsNovaPagina = this.AV455IsNovaPagina;
         aP6_linhas = this.AV236linhas;
         aP7_Gx_line = this.Gx_line;
         aP8_Gx_page = this.Gx_page;
         aP9_Gx_out = this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute but without an output-name parameter; Gx_out is taken from the field
      /// of the same name and returned as the function result after the run.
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
         executePrivate();
         aP0_SDTRepImpresa = this.AV301SDTRepImpresa;
         aP5_IsNovaPagina = this.AV455IsNovaPagina;
         aP6_linhas = this.AV236linhas;
         aP7_Gx_line = this.Gx_line;
         aP8_Gx_page = this.Gx_page;
         aP9_Gx_out = this.Gx_out;
         // The result is the output name as left by executePrivate and the procedures it called.
         return Gx_out ;
      }

      /// <summary>
      /// Background entry: copies the arguments into a fresh instance, gives it the caller's submit
      /// configuration, initializes it, and queues its executePrivate on the thread pool with the
      /// current culture carried over; the method returns as soon as the work item is queued,
      /// without waiting for the printing to finish.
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
         rcfe010_folha objrcfe010_folha;
         objrcfe010_folha = new rcfe010_folha();
         objrcfe010_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe010_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
         objrcfe010_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe010_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
         objrcfe010_folha.AV150isNegrito = aP4_isNegrito;
         objrcfe010_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
         objrcfe010_folha.AV236linhas = aP6_linhas;
         objrcfe010_folha.Gx_line = aP7_Gx_line;
         objrcfe010_folha.Gx_page = aP8_Gx_page;
         objrcfe010_folha.Gx_out = aP9_Gx_out;
         // The new instance built its own context in the parameterless constructor; this call
         // seeds that context from the caller's before any work runs on the pool thread.
         objrcfe010_folha.context.SetSubmitInitialConfig(context);
         objrcfe010_folha.initialize();
         // PropagateCulture wraps the callback so the worker thread formats numbers and dates with
         // the same culture as the submitting thread, which matters for the comma and point
         // searches done on formatted values.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe010_folha);
         aP0_SDTRepImpresa = this.AV301SDTRepImpresa;
         aP5_IsNovaPagina = this.AV455IsNovaPagina;
         aP6_linhas = this.AV236linhas;
         aP7_Gx_line = this.Gx_line;
         aP8_Gx_page = this.Gx_page;
         aP9_Gx_out = this.Gx_out;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance's executePrivate and, on any exception,
      /// writes it to the event log under the "Design" source before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe010_folha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main flow: reads the page geometry from the printer, copies company print settings, builds
      /// and prints the item header, prints every item and its retention rows, then pads with blank
      /// rows. Any early exit goes through cleanup, and a ProcessInterruptedException from the
      /// printer ends the run quietly.
      /// </summary>
      void executePrivate( )
      {
         // Fallback margins and page length in case reading the printer fails; with M_bot 6 the
         // default page length is 850-6 = 844 units, replaced below by the printer's own values.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(850-M_bot);
         try
         {
            setContextReportHandler();
            // P_lines is the vertical limit HR10 compares Gx_line against, and lineHeight times
            // M_top gives the starting Gx_line of each new page.
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // AV291SDTCFE001 is the document whose items, print format and operation type drive
            // every later decision; AV79CFETipo selects between the normal item grid and the
            // retention-only grid.
            AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
            AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
            // The font-size argument is stored first, but the company setting read a few lines
            // below overwrites AV440EmpImpFonte, so only the company value decides the "M"
            // layouts.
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
            // Characters available per item line: 110 when the company font is "M" and the print
            // format is not 4 (larger 10-point text), otherwise 140; the description column later
            // gets whatever this width leaves after the other columns.
            if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte, "M") == 0 ) && ( AV301SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato != 4 ) )
            {
               AV243MaxCaracterLinhaItem = 110;
            }
            else
            {
               AV243MaxCaracterLinhaItem = 140;
            }
            // pnuc010 turns the document type into flags; S121 reads AV154isRemito and
            // AV143isExportacion to decide the quantity and amount columns.
            new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
            // AV268QtdItens counts printed rows, not items: each wrapped, continuation or
            // retention row adds to it.
            AV268QtdItens = 0;
            AV120EspacamentoItens = false;
            /* Execute user subroutine: 'DADOSITENS' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'CABITENS' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Items are read 1-based; an empty item list skips the loop and goes straight to the
            // blank-row padding.
            AV473GXV1 = 1;
            while ( AV473GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
            {
               AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV473GXV1));
               AV418TxtItens = "";
               // Type 182 documents print no item text rows at all; for them only the retention or
               // perception rows further down appear under the retention-only header that S121
               // builds.
               if ( ! ( AV79CFETipo == 182 ) )
               {
                  // The code field is added only when S121 produced a code header, that is when
                  // the company shows codes and at least one item has one; otherwise
                  // AV322TamanhoCodigo is 0 and no code field is written.
                  if ( StringUtil.Len( StringUtil.RTrim( AV384TxtCabCodigo)) > 0 )
                  {
                     AV54CFEIteCodCodigo = "";
                     // Only the first code entry of an item is used: the loop exits after one
                     // pass, and an item with no codes leaves AV54CFEIteCodCodigo empty, giving a
                     // blank padded field.
                     AV474GXV2 = 1;
                     while ( AV474GXV2 <= AV293SDTCFE001_Itens.gxTpr_Codi.Count )
                     {
                        AV294SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV293SDTCFE001_Itens.gxTpr_Codi.Item(AV474GXV2));
                        AV54CFEIteCodCodigo = StringUtil.Upper( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo);
                        if (true) break;
                     }
                     // Codes longer than 14 characters are split by pcfe027 when the company
                     // prints discount and surcharge per item ("S"); piece 1 goes into the code
                     // field here and pieces 2 and 3 are printed on later rows.
                     AV439Limite = 14;
                     AV153isQuebraCodigoItem = false;
                     if ( ( StringUtil.Len( AV54CFEIteCodCodigo) > AV439Limite ) && ( StringUtil.StrCmp(AV106EmpImpDesRecItens, "S") == 0 ) )
                     {
                        // GXt_int1 is a short used as the out target of pcfe027 and then widened
                        // back into AV435linhas2.
                        GXt_int1 = (short)(AV435linhas2);
                        new pcfe027(context ).execute(  StringUtil.Trim( AV54CFEIteCodCodigo),  AV439Limite, out  GXt_int1, out  AV436textos2) ;
                        AV435linhas2 = GXt_int1;
                        // The first piece is padded to AV322TamanhoCodigo, which S131 caps at 14
                        // for items with a percentage discount or surcharge, so the row keeps its
                        // column alignment.
                        AV418TxtItens = StringUtil.PadR( StringUtil.Trim( ((string)AV436textos2.Item(1))), (short)(AV322TamanhoCodigo), " ");
                        AV418TxtItens = AV418TxtItens + " ";
                        AV153isQuebraCodigoItem = true;
                     }
                     else
                     {
                        // Unsplit codes are trimmed and padded to the code width; a code longer
                        // than that width is not cut by PadR here, because S131 widened the column
                        // to the longest first code in that case.
                        AV418TxtItens = StringUtil.PadR( StringUtil.Trim( AV54CFEIteCodCodigo), (short)(AV322TamanhoCodigo), " ");
                        AV418TxtItens = AV418TxtItens + " ";
                     }
                  }
                  // AV465linhasAuxItem records how many lines the description needs: 1 when it
                  // fits AV328TamanhoDescricao, otherwise the count returned by pcfe027, which
                  // later decides whether a continuation row is printed.
                  AV465linhasAuxItem = 0;
                  if ( StringUtil.Len( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeitenome)) <= AV328TamanhoDescricao )
                  {
                     AV418TxtItens = AV418TxtItens + StringUtil.Upper( StringUtil.PadR( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeitenome), (short)(AV328TamanhoDescricao), " "));
                     AV465linhasAuxItem = 1;
                  }
                  else
                  {
                     // Long descriptions are split by pcfe027 into AV466textosItem; the loop below
                     // exits after the first piece, so only piece 1 enters the main row and piece
                     // 2 is printed on the continuation row.
                     new pcfe027(context ).execute(  AV293SDTCFE001_Itens.gxTpr_Cfeitenome,  AV328TamanhoDescricao, out  AV465linhasAuxItem, out  AV466textosItem) ;
                     AV475GXV3 = 1;
                     while ( AV475GXV3 <= AV466textosItem.Count )
                     {
                        AV467t = ((string)AV466textosItem.Item(AV475GXV3));
                        AV418TxtItens = AV418TxtItens + StringUtil.Upper( StringUtil.PadR( StringUtil.Trim( AV467t), (short)(AV328TamanhoDescricao), " "));
                        if (true) break;
                     }
                  }
                  AV418TxtItens = AV418TxtItens + " ";
                  // Each optional field is written only when S121 gave it a header, so header and
                  // data stay in the same order: code, description, indicator, unit, quantity,
                  // unit price, discount percent, discount, surcharge percent, surcharge, amount.
                  if ( StringUtil.Len( StringUtil.RTrim( AV390TxtCabIndFaturacao)) > 0 )
                  {
                     // A zero indicator prints five blanks, the same width as the two-digit value
                     // padded to 4 plus its trailing space, keeping later fields aligned.
                     if ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao )
                     {
                        AV418TxtItens = AV418TxtItens + StringUtil.PadR( StringUtil.Str( (decimal)(AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0), (short)(4), " ");
                        AV418TxtItens = AV418TxtItens + " ";
                     }
                     else
                     {
                        AV418TxtItens = AV418TxtItens + "     ";
                     }
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV403TxtCabUniMedida)) > 0 )
                  {
                     AV418TxtItens = AV418TxtItens + StringUtil.Upper( StringUtil.PadR( AV293SDTCFE001_Itens.gxTpr_Cfeiteunimedida, (short)(5), " "));
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV13TxtCabQuantidade)) > 0 )
                  {
                     // With a decimals value of 9 the quantity keeps the three-decimal picture as
                     // formatted; any other value passes the formatted text and the decimals count
                     // to pnuc141, which returns the string that is printed.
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
                     // Numbers are right-aligned with PadL to the width S131 measured over all
                     // items, so the widest value of the document fills its column exactly.
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (short)(AV352TamanhoQuantidade), " ");
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV413TxtCabValUnitario)) > 0 )
                  {
                     // The unit price is formatted with six decimals and trailing zeros beyond the
                     // second decimal are cut. The first comma is taken as the decimal mark and,
                     // for N from 6 down to 3, the text is cut at the first "0" found from that
                     // comma plus N. Example: "12,500000" with the comma at 3 becomes "12,50000",
                     // "12,5000", "12,500", then "12,50"; the loop stops before N reaches 2, so at
                     // least two decimals remain.
                     AV433ValStr = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
                     AV260PosPonto = (short)(StringUtil.StringSearch( AV433ValStr, ",", 1));
                     AV249N = 6;
                     while ( AV249N > 2 )
                     {
                        AV261PosZero = (short)(StringUtil.StringSearch( AV433ValStr, "0", (short)(AV260PosPonto+AV249N)));
                        if ( AV261PosZero > 0 )
                        {
                           // A "0" found at or after the searched position is taken as the end of
                           // the trailing zeros; when none is found the loop stops, so a nonzero
                           // digit ends the trimming (for example "12,503000" ends as "12,503").
                           AV433ValStr = StringUtil.Substring( AV433ValStr, 1, AV261PosZero-1);
                        }
                        else
                        {
                           if (true) break;
                        }
                        AV249N = (short)(AV249N-1);
                     }
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV433ValStr), (short)(AV349TamanhoPrecoUnitario), " ");
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV392TxtCabPerDesconto)) > 0 )
                  {
                     // Percent display: the "%" produced by the picture is removed, trailing zeros
                     // after the first comma are cut for N = 3, 2, 1, a bare trailing comma is
                     // dropped, and "%" is put back. Example: "5,000%" gives "5,000", then "5,00",
                     // "5,0", "5,", then "5", printed as "5%"; "12,500%" gives "12,5%".
                     AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitepercdesconto, "ZZ9.999%");
                     // Trimming first means leading blanks from the picture do not shift the
                     // positions used below; Len minus 1 keeps everything except the final "%".
                     AV450Pos = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux))-1);
                     AV431ValorStrAux = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), 1, AV450Pos);
                     AV260PosPonto = (short)(StringUtil.StringSearch( AV431ValorStrAux, ",", 1));
                     AV249N = 3;
                     while ( AV249N > 0 )
                     {
                        AV261PosZero = (short)(StringUtil.StringSearch( AV431ValorStrAux, "0", (short)(AV260PosPonto+AV249N)));
                        if ( AV261PosZero > 0 )
                        {
                           AV431ValorStrAux = StringUtil.Substring( AV431ValorStrAux, 1, AV261PosZero-1);
                        }
                        else
                        {
                           if (true) break;
                        }
                        AV249N = (short)(AV249N-1);
                     }
                     // The last character of the trimmed text is checked so that a value whose
                     // decimals were all zeros does not end with a dangling comma.
                     AV447auxSubString = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)), 1);
                     if ( StringUtil.StrCmp(AV447auxSubString, ",") == 0 )
                     {
                        AV431ValorStrAux = StringUtil.Trim( AV431ValorStrAux);
                        AV448ValorNumAux = (short)(StringUtil.Len( AV431ValorStrAux)-1);
                        AV431ValorStrAux = StringUtil.Substring( AV431ValorStrAux, 1, AV448ValorNumAux);
                     }
                     AV431ValorStrAux = AV431ValorStrAux + "%";
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (short)(AV327TamanhoDescontoPorcentagem), " ");
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV407TxtCabValDesconto)) > 0 )
                  {
                     // Money amounts keep two decimals and are right-aligned to the discount width
                     // measured by S131.
                     AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (short)(AV326TamanhoDesconto), " ");
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV394TxtCabPerRecargo)) > 0 )
                  {
                     // Same trimming as for the discount percentage, applied to the surcharge
                     // percentage and padded to the surcharge-percent width.
                     AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitepercadicional, "ZZ9.999%");
                     AV450Pos = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux))-1);
                     AV431ValorStrAux = StringUtil.Substring( StringUtil.Trim( AV431ValorStrAux), 1, AV450Pos);
                     AV260PosPonto = (short)(StringUtil.StringSearch( AV431ValorStrAux, ",", 1));
                     AV249N = 3;
                     while ( AV249N > 0 )
                     {
                        AV261PosZero = (short)(StringUtil.StringSearch( AV431ValorStrAux, "0", (short)(AV260PosPonto+AV249N)));
                        if ( AV261PosZero > 0 )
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
                     AV431ValorStrAux = AV431ValorStrAux + "%";
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (short)(AV354TamanhoRecargoPorcentagem), " ");
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  if ( StringUtil.Len( StringUtil.RTrim( AV405TxtCabValAdicional)) > 0 )
                  {
                     AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (short)(AV353TamanhoRecargo), " ");
                     AV418TxtItens = AV418TxtItens + " ";
                  }
                  // The amount field is last and gets no trailing space, matching the header,
                  // where the amount title also has no "|" after it.
                  if ( StringUtil.Len( StringUtil.RTrim( AV409TxtCabValItem)) > 0 )
                  {
                     AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV418TxtItens = AV418TxtItens + StringUtil.PadL( StringUtil.Trim( AV431ValorStrAux), (short)(AV348TamanhoMonto), " ");
                  }
                  // Two row layouts are used throughout: company font "M" with a format other than
                  // 4 prints 10-point text in 20-unit rows counted as 2 lines; every other case
                  // prints 8-point text in 15-unit rows counted as 1.5 lines.
                  if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                  {
                     // AV456QtdLinhas must be set before S141, because S141 passes it to
                     // rcfe011_folha and, when the row fits, adds it to AV236linhas.
                     AV456QtdLinhas = 2;
                     /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                     S141 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     // HR10 runs after S141 so that any page started by rcfe003_folha is already
                     // counted; it then makes sure 20 more units fit below Gx_line, opening a new
                     // page if not.
                     this.HR10(false, (int)(20)) ;
                     getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                     // The text is drawn in the box from x 6 to 791, one unit below Gx_line in
                     // this layout; the monospaced Inconsolata font is what keeps the space-padded
                     // fields lined up.
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV418TxtItens, "")), 6, Gx_line+1, 791, Gx_line+18, 0+0, 0, 0, 0) ;
                     // Gx_OldLine keeps the top of the row just drawn, and Gx_line moves down by
                     // the row height so the next row starts below it.
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                  }
                  else
                  {
                     AV456QtdLinhas = (decimal)(1.5);
                     /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                     S141 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     this.HR10(false, (int)(15)) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV418TxtItens, "")), 6, Gx_line, 791, Gx_line+14, 0+0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                  }
                  AV268QtdItens = (short)(AV268QtdItens+1);
                  // Indent for the extra-description rows: 5 + 14 = 19 characters when the code
                  // was split, otherwise 3 plus the code width, for example 3 + 10 = 13.
                  if ( AV153isQuebraCodigoItem )
                  {
                     AV130Identacao = (short)((5+AV439Limite));
                  }
                  else
                  {
                     AV130Identacao = (short)((3+AV322TamanhoCodigo));
                  }
                  AV161ItemDescricao = "";
                  // When the code was split, piece 2 of the code is printed on its own row only if
                  // the description took a single line; with a multi-line description it is joined
                  // to description piece 2 on the continuation row below instead.
                  if ( AV153isQuebraCodigoItem )
                  {
                     AV161ItemDescricao = AV436textos2.Item(2);
                     if ( AV465linhasAuxItem <= 1 )
                     {
                        if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                        {
                           // In the larger layout a leading blank is added and the text starts at
                           // x 0 rather than 6, so the piece lines up under the code field.
                           AV161ItemDescricao = " " + AV436textos2.Item(2);
                           AV456QtdLinhas = 2;
                           /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           this.HR10(false, (int)(20)) ;
                           getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 0, Gx_line+1, 785, Gx_line+18, 0+0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+20);
                        }
                        else
                        {
                           AV161ItemDescricao = AV436textos2.Item(2);
                           AV456QtdLinhas = (decimal)(1.5);
                           /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           this.HR10(false, (int)(15)) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0+0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+15);
                        }
                        AV268QtdItens = (short)(AV268QtdItens+1);
                     }
                  }
                  // Continuation row for a description longer than its column: blanks for the code
                  // width plus 2, then piece 2 of the description, appended to the code piece 2
                  // when one is pending or to an empty string otherwise. Example: code width 10
                  // gives 12 leading blanks.
                  if ( AV465linhasAuxItem > 1 )
                  {
                     AV437auxItemDescricao = " ";
                     AV437auxItemDescricao = StringUtil.PadL( AV437auxItemDescricao, (short)(AV322TamanhoCodigo+2), " ");
                     AV437auxItemDescricao = AV437auxItemDescricao + StringUtil.Upper( StringUtil.Trim( ((string)AV466textosItem.Item(2))));
                     AV161ItemDescricao = AV161ItemDescricao + AV437auxItemDescricao;
                     if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                     {
                        AV456QtdLinhas = 2;
                        /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                        S141 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        this.HR10(false, (int)(20)) ;
                        getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 0, Gx_line+1, 785, Gx_line+18, 0+0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+20);
                     }
                     else
                     {
                        AV456QtdLinhas = (decimal)(1.5);
                        /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                        S141 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        this.HR10(false, (int)(15)) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0+0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                     }
                     AV268QtdItens = (short)(AV268QtdItens+1);
                  }
                  // A third piece of the code is printed on its own row when pcfe027 returned a
                  // nonblank one.
                  if ( AV153isQuebraCodigoItem && ! String.IsNullOrEmpty(StringUtil.RTrim( AV436textos2.Item(3))) )
                  {
                     if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                     {
                        AV161ItemDescricao = " " + AV436textos2.Item(3);
                        AV456QtdLinhas = 2;
                        /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                        S141 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        this.HR10(false, (int)(20)) ;
                        getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 0, Gx_line+1, 785, Gx_line+18, 0+0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+20);
                     }
                     else
                     {
                        AV161ItemDescricao = AV436textos2.Item(3);
                        AV456QtdLinhas = (decimal)(1.5);
                        /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                        S141 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        this.HR10(false, (int)(15)) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0+0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                     }
                     AV268QtdItens = (short)(AV268QtdItens+1);
                  }
                  // Extra description text is split into entries by pcfe070, and each entry is
                  // wrapped by pcfe027 to the item line width minus the code width (for example
                  // 140 - 10 = 130 characters); these rows always use the 8-point, 1.5-line
                  // layout.
                  if ( StringUtil.Len( StringUtil.RTrim( AV293SDTCFE001_Itens.gxTpr_Cfeitedescricao)) > 0 )
                  {
                     GXt_objcol_char3 = AV162ItemDescricaoAdicional;
                     new pcfe070(context ).execute(  AV293SDTCFE001_Itens.gxTpr_Cfeitedescricao, out  GXt_objcol_char3) ;
                     AV162ItemDescricaoAdicional = GXt_objcol_char3;
                     AV476GXV4 = 1;
                     while ( AV476GXV4 <= AV162ItemDescricaoAdicional.Count )
                     {
                        AV98DescricaoAdicional = AV162ItemDescricaoAdicional.GetString(AV476GXV4);
                        // The wrap width is recomputed for each entry from the same two values, so
                        // every entry of an item gets the same width.
                        AV325TamanhoDescAdicional = (short)(AV243MaxCaracterLinhaItem-AV322TamanhoCodigo);
                        new pcfe027(context ).execute(  AV98DescricaoAdicional,  AV325TamanhoDescAdicional, out  AV459linhasAux, out  AV368textos) ;
                        AV129i = 0;
                        while ( AV129i < AV459linhasAux )
                        {
                           AV129i = (short)(AV129i+1);
                           AV161ItemDescricao = " " + ((string)AV368textos.Item(AV129i));
                           // PadL to the current length plus AV130Identacao prepends exactly that
                           // many blanks; with an indent of 13, " text" becomes 13 blanks followed
                           // by " text".
                           AV161ItemDescricao = StringUtil.PadL( AV161ItemDescricao, (short)(StringUtil.Len( AV161ItemDescricao)+AV130Identacao), " ");
                           AV456QtdLinhas = (decimal)(1.5);
                           /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           this.HR10(false, (int)(15)) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV161ItemDescricao, "")), 6, Gx_line, 791, Gx_line+14, 0+0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+15);
                           AV268QtdItens = (short)(AV268QtdItens+1);
                        }
                        AV476GXV4 = (int)(AV476GXV4+1);
                     }
                  }
               }
               // Retention and perception rows are printed for every type except 181; format 4
               // uses the bilingual labels set here, other formats the Spanish-only ones.
               if ( ! ( AV79CFETipo == 181 ) )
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
                  AV477GXV5 = 1;
                  while ( AV477GXV5 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                  {
                     AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV477GXV5));
                     // Each retention entry is sorted into one of three kinds: a code that starts
                     // with "2181" (StringSearch returning position 1) takes the CRÉDITO FISCAL
                     // label, otherwise a type of "R" takes RETENCIÓN, and anything else takes
                     // PERCEPCIÓN.
                     if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                     {
                        if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                        {
                           AV281RetencaoDescricao = "CRÉDITO FISCAL/Tax Credit:";
                        }
                        else
                        {
                           // Outside format 4, a description longer than 30 characters gets the
                           // shorter "C.FISCAL: " label so label and description share the line.
                           if ( StringUtil.Len( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao) > 30 )
                           {
                              AV281RetencaoDescricao = "C.FISCAL: ";
                           }
                           else
                           {
                              AV281RetencaoDescricao = "CRÉDITO FISCAL: ";
                           }
                        }
                        // Both the code field and the description field fall back to the raw code
                        // when the description is blank; the description field is also uppercased
                        // when present.
                        if ( StringUtil.Len( StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) > 0 )
                        {
                           AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                        }
                        else
                        {
                           AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                        }
                        if ( StringUtil.Len( StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) > 0 )
                        {
                           AV56CFEIteRetPercDescricao = StringUtil.Upper( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
                        }
                        else
                        {
                           AV56CFEIteRetPercDescricao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                        }
                        // The indicator value for the retention row is set only when the item grid
                        // has an indicator column; a zero indicator prints as an empty string.
                        if ( StringUtil.Len( StringUtil.RTrim( AV390TxtCabIndFaturacao)) > 0 )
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
                        // AV23AuxCalculo is the fractional part of the rate. A fraction gives Str
                        // with 7 width and 3 decimals and the point changed to a comma, for
                        // example 22.5 giving " 22,500%"; a whole rate gives no decimals, for
                        // example 22 giving "     22%".
                        AV23AuxCalculo = (decimal)(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa-NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                        if ( AV23AuxCalculo != Convert.ToDecimal( 0 ) )
                        {
                           AV57CFEIteRetPercTaxaString = StringUtil.Str( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3) + "%";
                           AV57CFEIteRetPercTaxaString = StringUtil.StringReplace( AV57CFEIteRetPercTaxaString, ".", ",");
                        }
                        else
                        {
                           AV28auxInt = (int)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                           AV57CFEIteRetPercTaxaString = StringUtil.Str( (decimal)(AV28auxInt), 7, 0) + "%";
                        }
                        AV59CFEIteRetPercValSujRetencao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                        AV58CFEIteRetPercValRetencao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                     }
                     else
                     {
                        // The RETENCIÓN branch fills the same fields the same way as the previous
                        // one; only the label differs.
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
                           if ( StringUtil.Len( StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) > 0 )
                           {
                              AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                           }
                           else
                           {
                              AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                           }
                           if ( StringUtil.Len( StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) > 0 )
                           {
                              AV56CFEIteRetPercDescricao = StringUtil.Upper( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
                           }
                           else
                           {
                              AV56CFEIteRetPercDescricao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                           }
                           if ( StringUtil.Len( StringUtil.RTrim( AV390TxtCabIndFaturacao)) > 0 )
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
                           AV23AuxCalculo = (decimal)(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa-NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                           if ( AV23AuxCalculo != Convert.ToDecimal( 0 ) )
                           {
                              AV57CFEIteRetPercTaxaString = StringUtil.Str( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3) + "%";
                              AV57CFEIteRetPercTaxaString = StringUtil.StringReplace( AV57CFEIteRetPercTaxaString, ".", ",");
                           }
                           else
                           {
                              AV28auxInt = (int)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                              AV57CFEIteRetPercTaxaString = StringUtil.Str( (decimal)(AV28auxInt), 7, 0) + "%";
                           }
                           AV59CFEIteRetPercValSujRetencao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                           AV58CFEIteRetPercValRetencao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                        }
                        else
                        {
                           // Any entry that neither starts with "2181" nor has type "R" is printed
                           // with the PERCEPCIÓN label.
                           if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                           {
                              AV281RetencaoDescricao = "PERCEPCIÓN/Perception:";
                           }
                           else
                           {
                              AV281RetencaoDescricao = "PERCEPCIÓN:";
                           }
                           if ( StringUtil.Len( StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) > 0 )
                           {
                              AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
                           }
                           else
                           {
                              AV55CFEIteRetPercCodigo = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                           }
                           if ( StringUtil.Len( StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) > 0 )
                           {
                              AV56CFEIteRetPercDescricao = StringUtil.Upper( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao);
                           }
                           else
                           {
                              AV56CFEIteRetPercDescricao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo;
                           }
                           if ( StringUtil.Len( StringUtil.RTrim( AV390TxtCabIndFaturacao)) > 0 )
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
                           AV23AuxCalculo = (decimal)(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa-NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                           if ( AV23AuxCalculo != Convert.ToDecimal( 0 ) )
                           {
                              AV57CFEIteRetPercTaxaString = StringUtil.Str( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3) + "%";
                              AV57CFEIteRetPercTaxaString = StringUtil.StringReplace( AV57CFEIteRetPercTaxaString, ".", ",");
                           }
                           else
                           {
                              AV28auxInt = (int)(NumberUtil.Trunc( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                              AV57CFEIteRetPercTaxaString = StringUtil.Str( (decimal)(AV28auxInt), 7, 0) + "%";
                           }
                           AV59CFEIteRetPercValSujRetencao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                           AV58CFEIteRetPercValRetencao = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                        }
                     }
                     // Format 4 prints type 182 as one 20-unit row of values, and other types as a
                     // 30-unit block with the label, description and amount on the first line and
                     // the rate, base and amount captions on the second; both add 2 to
                     // AV268QtdItens.
                     if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                     {
                        if ( AV79CFETipo == 182 )
                        {
                           AV456QtdLinhas = 2;
                           /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           this.HR10(false, (int)(20)) ;
                           // Values are drawn in fixed boxes: rate at x 355 to 415, code or
                           // description at 8 to 228, indicator at 247 to 257, base at 508 to 598
                           // and amount at 670 to 790, matching the header spacing built by S121
                           // for type 182.
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line, 790, Gx_line+14, 2+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 508, Gx_line, 598, Gx_line+14, 2+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line, 790, Gx_line+14, 2+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 355, Gx_line, 415, Gx_line+14, 0+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEIteRetPercCodigo, "")), 8, Gx_line, 228, Gx_line+14, 2+0, 0, 0, 1) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463IndFatEres, "")), 247, Gx_line, 257, Gx_line+14, 0+0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+20);
                        }
                        else
                        {
                           // The two-line block is counted as 3 lines and uses 30 units, so S141
                           // must reserve that much before HR10 asks for 30.
                           AV456QtdLinhas = 3;
                           /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           this.HR10(false, (int)(30)) ;
                           getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV281RetencaoDescricao, "")), 6, Gx_line, 190, Gx_line+14, 0+0, 0, 0, 0) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line+12, 790, Gx_line+26, 2+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEIteRetPercDescricao, "")), 198, Gx_line, 407, Gx_line+14, 256+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 83, Gx_line+14, 143, Gx_line+28, 0+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 414, Gx_line+14, 504, Gx_line+28, 2+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229LblTaxa, "")), 8, Gx_line+14, 75, Gx_line+28, 0+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV209lblMontanteSujeito, "")), 223, Gx_line+14, 398, Gx_line+28, 0+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV233LblValor, "")), 583, Gx_line+14, 666, Gx_line+28, 0+0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+30);
                        }
                        AV268QtdItens = (short)(AV268QtdItens+2);
                     }
                     else
                     {
                        // Outside format 4, type 182 rows use 10-point text with slightly shifted
                        // boxes for font "M" and 8-point text otherwise; other types print label,
                        // description, rate, base and amount on a single 20-unit row.
                        if ( AV79CFETipo == 182 )
                        {
                           if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
                           {
                              AV456QtdLinhas = 2;
                              /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              this.HR10(false, (int)(20)) ;
                              getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line, 790, Gx_line+17, 2+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 550, Gx_line, 640, Gx_line+17, 2+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 369, Gx_line, 429, Gx_line+17, 0+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEIteRetPercCodigo, "")), 22, Gx_line, 242, Gx_line+17, 2+0, 0, 0, 1) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463IndFatEres, "")), 267, Gx_line, 277, Gx_line+17, 0+0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+20);
                           }
                           else
                           {
                              AV456QtdLinhas = 2;
                              /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              this.HR10(false, (int)(20)) ;
                              getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line, 790, Gx_line+14, 2+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 508, Gx_line, 598, Gx_line+14, 2+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line, 790, Gx_line+14, 2+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 355, Gx_line, 415, Gx_line+14, 0+0, 0, 0, 0) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEIteRetPercCodigo, "")), 8, Gx_line, 228, Gx_line+14, 2+0, 0, 0, 1) ;
                              getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463IndFatEres, "")), 247, Gx_line, 257, Gx_line+14, 0+0, 0, 0, 0) ;
                              Gx_OldLine = Gx_line;
                              Gx_line = (int)(Gx_line+20);
                           }
                        }
                        else
                        {
                           AV456QtdLinhas = 2;
                           /* Execute user subroutine: 'VALIDAQUEBRAPAGINA' */
                           S141 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           this.HR10(false, (int)(20)) ;
                           getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV281RetencaoDescricao, "")), 46, Gx_line, 176, Gx_line+14, 0+0, 0, 0, 0) ;
                           getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV233LblValor, "")), 628, Gx_line, 707, Gx_line+14, 256+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV209lblMontanteSujeito, "")), 450, Gx_line, 529, Gx_line+14, 256+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV229LblTaxa, "")), 348, Gx_line, 380, Gx_line+14, 256+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV58CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 670, Gx_line, 790, Gx_line+14, 2+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEIteRetPercDescricao, "")), 134, Gx_line, 343, Gx_line+14, 256+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57CFEIteRetPercTaxaString, "")), 385, Gx_line, 445, Gx_line+14, 0+0, 0, 0, 0) ;
                           getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV59CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 532, Gx_line, 622, Gx_line+14, 2+0, 0, 0, 0) ;
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+20);
                        }
                        // Outside format 4 each retention entry counts as one printed row.
                        AV268QtdItens = (short)(AV268QtdItens+1);
                     }
                     AV477GXV5 = (int)(AV477GXV5+1);
                  }
               }
               AV473GXV1 = (int)(AV473GXV1+1);
            }
            // After the items, blank rows are requested one at a time with AV457IsItemVazio set:
            // each time rcfe011_folha leaves AV458IsVaiCaber true, one line is added to
            // AV236linhas and Gx_line moves down 10 units; the loop ends at the first false.
            AV458IsVaiCaber = true;
            AV457IsItemVazio = true;
            while ( AV458IsVaiCaber )
            {
               AV456QtdLinhas = 1;
               this.HR10(false, (int)(0)) ;
               new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV457IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV458IsVaiCaber) ;
               if ( AV458IsVaiCaber )
               {
                  AV236linhas = AV236linhas + AV456QtdLinhas;
                  this.HR10(false, (int)(10)) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
               else
               {
                  if (true) break;
               }
            }
            // A final HR10 with no height keeps the printer's page number in step with Gx_page
            // before returning.
            this.HR10(false, (int)(0)) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException  )
         {
         }
         finally
         {
         }
         // cleanup runs on both normal completion and an interrupted print, closing connections
         // only for a standalone run.
         this.cleanup();
      }

      /// <summary>
      /// Draws the item header band at Gx_line: a light grey rectangle with the header text from
      /// S121. Format 4 uses 30 units with Spanish and English lines and adds 3 to AV236linhas;
      /// other formats use 20 units with one line and add 2.
      /// </summary>
      protected void S111( )
      {
         /* 'CABITENS' Routine */
         if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            // AV236linhas is raised directly here, without S141, so a header printed right after a
            // page break does not trigger another break check.
            AV236linhas = AV236linhas + 3;
            this.HR10(false, (int)(30)) ;
            getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
            getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV388TxtCabecalhoItens, "")), 8, Gx_line+6, 789, Gx_line+18, 0+0, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV389TxtCabecalhoItensIngles, "")), 8, Gx_line+17, 789, Gx_line+29, 0+0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+30);
            AV313TamanhoCabecalho = (long)(AV313TamanhoCabecalho+AV315TamanhoCabItensIng);
         }
         else
         {
            // The format test repeated here is always true inside this branch, so only the "M"
            // font decides between 10-point and 8-point header text.
            if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
            {
               AV236linhas = AV236linhas + 2;
               this.HR10(false, (int)(20)) ;
               getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV388TxtCabecalhoItens, "")), 8, Gx_line+7, 789, Gx_line+19, 0+0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            else
            {
               AV236linhas = AV236linhas + 2;
               this.HR10(false, (int)(20)) ;
               getPrinter().GxDrawRect(6, Gx_line+5, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
               getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, (int)(0), (int)(255), (int)(255), (int)(255));
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV388TxtCabecalhoItens, "")), 8, Gx_line+6, 789, Gx_line+18, 0+0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            AV313TamanhoCabecalho = (long)(AV313TamanhoCabecalho+AV314TamanhoCabItens);
         }
      }

      /// <summary>
      /// Builds the header strings and column widths used by the item loop. Types other than 182
      /// get the item grid; type 182 gets a retention-only grid of label, indicator, rate, base and
      /// amount. AV320TamanhoCamposTotal adds up every column except the description, so the
      /// description takes the rest of AV243MaxCaracterLinhaItem.
      /// </summary>
      protected void S121( )
      {
         /* 'DADOSITENS' Routine */
         AV320TamanhoCamposTotal = 0;
         if ( ! ( AV79CFETipo == 182 ) )
         {
            /* Execute user subroutine: 'TAMANHODADOSITENS' */
            S131 ();
            if ( returnInSub ) return;
            // Column titles are centred in their width: EspEsquerda = (width - title length) / 2 +
            // title length, truncated by the cast to short, then PadL to that and PadR to the
            // width. Example: width 10 and "CÓDIGO" (6) give (10-6)/2+6 = 8, so "  CÓDIGO  " plus
            // "|".
            if ( ( StringUtil.StrCmp(AV104EmpImpColCodigo, "S") == 0 ) && ( AV460TemCodigo == 1 ) )
            {
               AV384TxtCabCodigo = "CÓDIGO";
               AV122EspEsquerda = (short)(((decimal)(AV322TamanhoCodigo-StringUtil.Len( AV384TxtCabCodigo))/ (decimal)(2))+StringUtil.Len( AV384TxtCabCodigo));
               AV384TxtCabCodigo = StringUtil.PadL( AV384TxtCabCodigo, (short)(AV122EspEsquerda), " ");
               AV384TxtCabCodigo = StringUtil.PadR( AV384TxtCabCodigo, (short)(AV322TamanhoCodigo), " ");
               AV384TxtCabCodigo = AV384TxtCabCodigo + "|";
               // Each column adds its width plus 1 for its "|" separator to the running total;
               // without a code column AV322TamanhoCodigo becomes 0, which also makes the
               // extra-description indent 3.
               AV320TamanhoCamposTotal = (short)(AV322TamanhoCodigo+1);
            }
            else
            {
               AV322TamanhoCodigo = 0;
            }
            if ( ( StringUtil.StrCmp(AV104EmpImpColCodigo, "S") == 0 ) && ( AV460TemCodigo == 1 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) )
            {
               AV385TxtCabCodigoIng = "Code";
               AV122EspEsquerda = (short)(((decimal)(AV322TamanhoCodigo-StringUtil.Len( AV385TxtCabCodigoIng))/ (decimal)(2))+StringUtil.Len( AV385TxtCabCodigoIng));
               AV385TxtCabCodigoIng = StringUtil.PadL( AV385TxtCabCodigoIng, (short)(AV122EspEsquerda), " ");
               AV385TxtCabCodigoIng = StringUtil.PadR( AV385TxtCabCodigoIng, (short)(AV322TamanhoCodigo), " ");
               AV385TxtCabCodigoIng = AV385TxtCabCodigoIng + "|";
               AV321TamanhoCamposTotalIng = (short)(AV322TamanhoCodigo+1);
            }
            // The indicator column is a fixed " * |" of 4 characters, counted as 4 in the total.
            if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao )
            {
               AV390TxtCabIndFaturacao = " * |";
               AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+4);
            }
            // The unit column is hidden only when every item's unit is "N/A" (checked by S131),
            // except for type 181, which always shows it; it counts 6 toward the total.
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
            // Quantity is shown for remitos or when the operation type is not 2. For a remito that
            // is not an export, or whose operation type is 2, the width is fixed at 18.
            if ( AV154isRemito || ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
            {
               if ( AV154isRemito && ( ! AV143isExportacion || ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
               {
                  AV352TamanhoQuantidade = 18;
               }
               AV13TxtCabQuantidade = "Cantidad";
               AV122EspEsquerda = (short)(((decimal)(AV352TamanhoQuantidade-StringUtil.Len( AV13TxtCabQuantidade))/ (decimal)(2))+StringUtil.Len( AV13TxtCabQuantidade));
               AV13TxtCabQuantidade = StringUtil.PadL( AV13TxtCabQuantidade, (short)(AV122EspEsquerda), " ");
               AV13TxtCabQuantidade = StringUtil.PadR( AV13TxtCabQuantidade, (short)(AV352TamanhoQuantidade), " ");
               // The "|" after the quantity, and the extra 1 in the total, are added unless the
               // document is a remito that is not an export with an operation type other than 2.
               if ( ! AV154isRemito || ( AV154isRemito && AV143isExportacion && ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) ) )
               {
                  AV13TxtCabQuantidade = AV13TxtCabQuantidade + "|";
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV352TamanhoQuantidade+1));
               }
               else
               {
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+AV352TamanhoQuantidade);
               }
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV396TxtCabQuantidadeIng = "Quantity";
                  AV122EspEsquerda = (short)(((decimal)(AV352TamanhoQuantidade-StringUtil.Len( AV396TxtCabQuantidadeIng))/ (decimal)(2))+StringUtil.Len( AV396TxtCabQuantidadeIng));
                  AV396TxtCabQuantidadeIng = StringUtil.PadL( AV396TxtCabQuantidadeIng, (short)(AV122EspEsquerda), " ");
                  AV396TxtCabQuantidadeIng = StringUtil.PadR( AV396TxtCabQuantidadeIng, (short)(AV352TamanhoQuantidade), " ");
                  if ( ! AV154isRemito || ( AV154isRemito && AV143isExportacion && ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) ) )
                  {
                     AV396TxtCabQuantidadeIng = AV396TxtCabQuantidadeIng + "|";
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV352TamanhoQuantidade+1));
                  }
                  else
                  {
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+AV352TamanhoQuantidade);
                  }
               }
            }
            // Type 181 shows no price, discount, surcharge or amount columns; unit price is also
            // hidden when the operation type is 2.
            if ( ! ( AV79CFETipo == 181 ) )
            {
               if ( ! ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 ) )
               {
                  AV413TxtCabValUnitario = "P. UNITARIO";
                  AV122EspEsquerda = (short)(((decimal)(AV349TamanhoPrecoUnitario-StringUtil.Len( AV413TxtCabValUnitario))/ (decimal)(2))+StringUtil.Len( AV413TxtCabValUnitario));
                  AV413TxtCabValUnitario = StringUtil.PadL( AV413TxtCabValUnitario, (short)(AV122EspEsquerda), " ");
                  AV413TxtCabValUnitario = StringUtil.PadR( AV413TxtCabValUnitario, (short)(AV349TamanhoPrecoUnitario), " ");
                  AV413TxtCabValUnitario = AV413TxtCabValUnitario + "|";
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV349TamanhoPrecoUnitario+1));
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV414TxtCabValUnitarioIng = "Unit Price";
                     AV122EspEsquerda = (short)(((decimal)(AV349TamanhoPrecoUnitario-StringUtil.Len( AV414TxtCabValUnitarioIng))/ (decimal)(2))+StringUtil.Len( AV414TxtCabValUnitarioIng));
                     AV414TxtCabValUnitarioIng = StringUtil.PadL( AV414TxtCabValUnitarioIng, (short)(AV122EspEsquerda), " ");
                     AV414TxtCabValUnitarioIng = StringUtil.PadR( AV414TxtCabValUnitarioIng, (short)(AV349TamanhoPrecoUnitario), " ");
                     AV414TxtCabValUnitarioIng = AV414TxtCabValUnitarioIng + "|";
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV349TamanhoPrecoUnitario+1));
                  }
               }
               // The discount and surcharge columns appear only when S131 found at least one item
               // with a nonzero value; the percentage ones also need the company setting "S".
               if ( AV361TemDescontoPorcentagem )
               {
                  AV392TxtCabPerDesconto = "%DES";
                  // Odd gaps are truncated by the cast: width 9 and "%DES" (4) give (9-4)/2+4 =
                  // 6.5, taken as 6, so the title has 2 blanks before it and 3 after.
                  AV122EspEsquerda = (short)(((decimal)(AV327TamanhoDescontoPorcentagem-StringUtil.Len( AV392TxtCabPerDesconto))/ (decimal)(2))+StringUtil.Len( AV392TxtCabPerDesconto));
                  AV392TxtCabPerDesconto = StringUtil.PadL( AV392TxtCabPerDesconto, (short)(AV122EspEsquerda), " ");
                  AV392TxtCabPerDesconto = StringUtil.PadR( AV392TxtCabPerDesconto, (short)(AV327TamanhoDescontoPorcentagem), " ");
                  AV392TxtCabPerDesconto = AV392TxtCabPerDesconto + "|";
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV327TamanhoDescontoPorcentagem+1));
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV393TxtCabPerDescontoIng = "%DES_EN";
                     AV122EspEsquerda = (short)(((decimal)(AV327TamanhoDescontoPorcentagem-StringUtil.Len( AV393TxtCabPerDescontoIng))/ (decimal)(2))+StringUtil.Len( AV393TxtCabPerDescontoIng));
                     AV393TxtCabPerDescontoIng = StringUtil.PadL( AV393TxtCabPerDescontoIng, (short)(AV122EspEsquerda), " ");
                     AV393TxtCabPerDescontoIng = StringUtil.PadR( AV393TxtCabPerDescontoIng, (short)(AV327TamanhoDescontoPorcentagem), " ");
                     AV393TxtCabPerDescontoIng = AV393TxtCabPerDescontoIng + "|";
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV327TamanhoDescontoPorcentagem+1));
                  }
               }
               if ( AV360TemDesconto )
               {
                  AV407TxtCabValDesconto = "M. DESCUENTO";
                  AV122EspEsquerda = (short)(((decimal)(AV326TamanhoDesconto-StringUtil.Len( AV407TxtCabValDesconto))/ (decimal)(2))+StringUtil.Len( AV407TxtCabValDesconto));
                  AV407TxtCabValDesconto = StringUtil.PadL( AV407TxtCabValDesconto, (short)(AV122EspEsquerda), " ");
                  AV407TxtCabValDesconto = StringUtil.PadR( AV407TxtCabValDesconto, (short)(AV326TamanhoDesconto), " ");
                  AV407TxtCabValDesconto = AV407TxtCabValDesconto + "|";
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV326TamanhoDesconto+1));
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV408TxtCabValDescontoIng = "Discount";
                     AV122EspEsquerda = (short)(((decimal)(AV326TamanhoDesconto-StringUtil.Len( AV408TxtCabValDescontoIng))/ (decimal)(2))+StringUtil.Len( AV408TxtCabValDescontoIng));
                     AV408TxtCabValDescontoIng = StringUtil.PadL( AV408TxtCabValDescontoIng, (short)(AV122EspEsquerda), " ");
                     AV408TxtCabValDescontoIng = StringUtil.PadR( AV408TxtCabValDescontoIng, (short)(AV326TamanhoDesconto), " ");
                     AV408TxtCabValDescontoIng = AV408TxtCabValDescontoIng + "|";
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV326TamanhoDesconto+1));
                  }
               }
               if ( AV364TemRecargoPorcentagem )
               {
                  AV394TxtCabPerRecargo = "%REC";
                  AV122EspEsquerda = (short)(((decimal)(AV354TamanhoRecargoPorcentagem-StringUtil.Len( AV394TxtCabPerRecargo))/ (decimal)(2))+StringUtil.Len( AV394TxtCabPerRecargo));
                  AV394TxtCabPerRecargo = StringUtil.PadL( AV394TxtCabPerRecargo, (short)(AV122EspEsquerda), " ");
                  AV394TxtCabPerRecargo = StringUtil.PadR( AV394TxtCabPerRecargo, (short)(AV354TamanhoRecargoPorcentagem), " ");
                  AV394TxtCabPerRecargo = AV394TxtCabPerRecargo + "|";
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV354TamanhoRecargoPorcentagem+1));
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV395TxtCabPerRecargoIng = "%REC_EN";
                     AV122EspEsquerda = (short)(((decimal)(AV354TamanhoRecargoPorcentagem-StringUtil.Len( AV395TxtCabPerRecargoIng))/ (decimal)(2))+StringUtil.Len( AV395TxtCabPerRecargoIng));
                     AV395TxtCabPerRecargoIng = StringUtil.PadL( AV395TxtCabPerRecargoIng, (short)(AV122EspEsquerda), " ");
                     AV395TxtCabPerRecargoIng = StringUtil.PadR( AV395TxtCabPerRecargoIng, (short)(AV354TamanhoRecargoPorcentagem), " ");
                     AV395TxtCabPerRecargoIng = AV395TxtCabPerRecargoIng + "|";
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV327TamanhoDescontoPorcentagem+1));
                  }
               }
               if ( AV363TemRecargo )
               {
                  AV405TxtCabValAdicional = "M. RECARGO";
                  AV122EspEsquerda = (short)(((decimal)(AV353TamanhoRecargo-StringUtil.Len( AV405TxtCabValAdicional))/ (decimal)(2))+StringUtil.Len( AV405TxtCabValAdicional));
                  AV405TxtCabValAdicional = StringUtil.PadL( AV405TxtCabValAdicional, (short)(AV122EspEsquerda), " ");
                  AV405TxtCabValAdicional = StringUtil.PadR( AV405TxtCabValAdicional, (short)(AV353TamanhoRecargo), " ");
                  AV405TxtCabValAdicional = AV405TxtCabValAdicional + "|";
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+(AV353TamanhoRecargo+1));
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV406TxtCabValAdicionalIng = "Surcharge";
                     AV122EspEsquerda = (short)(((decimal)(AV353TamanhoRecargo-StringUtil.Len( AV406TxtCabValAdicionalIng))/ (decimal)(2))+StringUtil.Len( AV406TxtCabValAdicionalIng));
                     AV406TxtCabValAdicionalIng = StringUtil.PadL( AV406TxtCabValAdicionalIng, (short)(AV122EspEsquerda), " ");
                     AV406TxtCabValAdicionalIng = StringUtil.PadR( AV406TxtCabValAdicionalIng, (short)(AV353TamanhoRecargo), " ");
                     AV406TxtCabValAdicionalIng = AV406TxtCabValAdicionalIng + "|";
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+(AV353TamanhoRecargo+1));
                  }
               }
               // The amount column is shown unless the document is a remito, an export and has
               // operation type 2; it has no trailing "|" and counts only its width.
               if ( ! AV154isRemito || ! AV143isExportacion || ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
               {
                  AV409TxtCabValItem = "MONTO";
                  AV122EspEsquerda = (short)(((decimal)(AV348TamanhoMonto-StringUtil.Len( AV409TxtCabValItem))/ (decimal)(2))+StringUtil.Len( AV409TxtCabValItem));
                  AV409TxtCabValItem = StringUtil.PadL( AV409TxtCabValItem, (short)(AV122EspEsquerda), " ");
                  AV409TxtCabValItem = StringUtil.PadR( AV409TxtCabValItem, (short)(AV348TamanhoMonto), " ");
                  AV320TamanhoCamposTotal = (short)(AV320TamanhoCamposTotal+AV348TamanhoMonto);
                  if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
                  {
                     AV410TxtCabValItemIng = "Total";
                     AV122EspEsquerda = (short)(((decimal)(AV348TamanhoMonto-StringUtil.Len( AV410TxtCabValItemIng))/ (decimal)(2))+StringUtil.Len( AV410TxtCabValItemIng));
                     AV410TxtCabValItemIng = StringUtil.PadL( AV410TxtCabValItemIng, (short)(AV122EspEsquerda), " ");
                     AV410TxtCabValItemIng = StringUtil.PadR( AV410TxtCabValItemIng, (short)(AV348TamanhoMonto), " ");
                     AV321TamanhoCamposTotalIng = (short)(AV321TamanhoCamposTotalIng+AV348TamanhoMonto);
                  }
               }
            }
            // Description width is what the line has left. Example: 140 characters with code 10+1,
            // unit 6, quantity 12+1, unit price 13+1 and amount 12 gives 140 - 56 = 84.
            AV328TamanhoDescricao = (short)(AV243MaxCaracterLinhaItem-AV320TamanhoCamposTotal);
            AV386TxtCabDescricao = "DESCRIPCIÓN";
            AV122EspEsquerda = (short)(((decimal)(AV328TamanhoDescricao-StringUtil.Len( AV386TxtCabDescricao))/ (decimal)(2))+StringUtil.Len( AV386TxtCabDescricao));
            AV386TxtCabDescricao = StringUtil.PadL( AV386TxtCabDescricao, (short)(AV122EspEsquerda), " ");
            AV386TxtCabDescricao = StringUtil.PadR( AV386TxtCabDescricao, (short)(AV328TamanhoDescricao), " ");
            // The description title gets a "|" only when other columns follow or precede it, so a
            // description-only grid has no separator.
            if ( 0 != AV320TamanhoCamposTotal )
            {
               AV386TxtCabDescricao = AV386TxtCabDescricao + "|";
            }
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV328TamanhoDescricao = (short)(AV243MaxCaracterLinhaItem-AV320TamanhoCamposTotal);
               AV387TxtCabDescricaoIng = "Description";
               AV122EspEsquerda = (short)(((decimal)(AV328TamanhoDescricao-StringUtil.Len( AV387TxtCabDescricaoIng))/ (decimal)(2))+StringUtil.Len( AV387TxtCabDescricaoIng));
               AV387TxtCabDescricaoIng = StringUtil.PadL( AV387TxtCabDescricaoIng, (short)(AV122EspEsquerda), " ");
               AV387TxtCabDescricaoIng = StringUtil.PadR( AV387TxtCabDescricaoIng, (short)(AV328TamanhoDescricao), " ");
               if ( 0 != AV321TamanhoCamposTotalIng )
               {
                  AV387TxtCabDescricaoIng = AV387TxtCabDescricaoIng + "|";
               }
            }
            // The header is joined in the same order the item loop appends fields, and empty
            // strings stand for hidden columns; changing the order here needs the same change in
            // the loop.
            AV388TxtCabecalhoItens = AV384TxtCabCodigo + AV386TxtCabDescricao + AV390TxtCabIndFaturacao + AV403TxtCabUniMedida + AV13TxtCabQuantidade + AV413TxtCabValUnitario + AV392TxtCabPerDesconto + AV407TxtCabValDesconto + AV394TxtCabPerRecargo + AV405TxtCabValAdicional + AV409TxtCabValItem;
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV389TxtCabecalhoItensIngles = AV385TxtCabCodigoIng + AV387TxtCabDescricaoIng + AV390TxtCabIndFaturacao + AV404TxtCabUniMedidaIng + AV396TxtCabQuantidadeIng + AV414TxtCabValUnitarioIng + AV393TxtCabPerDescontoIng + AV408TxtCabValDescontoIng + AV395TxtCabPerRecargoIng + AV406TxtCabValAdicionalIng + AV410TxtCabValItemIng;
            }
            else
            {
               AV389TxtCabecalhoItensIngles = "";
            }
         }
         else
         {
            // Type 182 path: all retention entries of all items are scanned to find which of the
            // three kinds occur and whether any item has a nonzero indicator, and the label title
            // is built from the kinds found.
            AV156isTemCFiscal = false;
            AV158isTemRetencao = false;
            AV157isTemPercepcao = false;
            AV362TemIndFaturacao = false;
            AV478GXV6 = 1;
            while ( AV478GXV6 <= AV291SDTCFE001.gxTpr_Itens.Count )
            {
               AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV478GXV6));
               AV479GXV7 = 1;
               while ( AV479GXV7 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
               {
                  AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV479GXV7));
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
                  AV479GXV7 = (int)(AV479GXV7+1);
               }
               if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( 0 != AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao ) )
               {
                  AV362TemIndFaturacao = true;
               }
               AV478GXV6 = (int)(AV478GXV6+1);
            }
            // The combined title lists the kinds in a fixed order, for example
            // "RETENCIÓN/PERCEPCIÓN/C. FISCAL" when all three occur, or just "CRÉDITO FISCAL" when
            // only that kind occurs.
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
                  AV281RetencaoDescricao = AV281RetencaoDescricao + "/PERCEPCIÓN";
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
                  AV281RetencaoDescricao = AV281RetencaoDescricao + "/C. FISCAL";
               }
            }
            // Column widths for the retention grid: narrower (35, 5, 20, 30, 30) for font "M"
            // outside format 4, wider (40, 5, 25, 35, 35) otherwise; without an indicator column
            // the rate column takes 5 more characters.
            if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
            {
               AV441tamDesc = 35;
               AV462tamIndFat = 5;
               AV442tamTax = 20;
               AV443tamTrib = 30;
               AV444tamValRet = 30;
               if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") != 0 ) || ! AV362TemIndFaturacao )
               {
                  AV442tamTax = 25;
               }
            }
            else
            {
               AV441tamDesc = 40;
               AV462tamIndFat = 5;
               AV442tamTax = 25;
               AV443tamTrib = 35;
               AV444tamValRet = 35;
               if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") != 0 ) || ! AV362TemIndFaturacao )
               {
                  AV442tamTax = 30;
               }
            }
            AV397TxtCabRetencao = AV281RetencaoDescricao;
            AV122EspEsquerda = (short)(((decimal)(AV441tamDesc-StringUtil.Len( AV397TxtCabRetencao))/ (decimal)(2))+StringUtil.Len( AV397TxtCabRetencao));
            AV397TxtCabRetencao = StringUtil.PadL( AV397TxtCabRetencao, (short)(AV122EspEsquerda), " ");
            AV397TxtCabRetencao = StringUtil.PadR( AV397TxtCabRetencao, (short)(AV441tamDesc), " ");
            AV397TxtCabRetencao = AV397TxtCabRetencao + "|";
            AV281RetencaoDescricao = "";
            // The English title line repeats the same logic with English words and fixed widths of
            // 40 for the label and 35 for base and amount.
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
                     AV281RetencaoDescricao = AV281RetencaoDescricao + "/PERCEPTION";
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
                     AV281RetencaoDescricao = AV281RetencaoDescricao + "/T. CREDIT";
                  }
               }
               AV398TxtCabRetencaoIng = AV281RetencaoDescricao;
               AV122EspEsquerda = (short)(((decimal)(40-StringUtil.Len( AV398TxtCabRetencaoIng))/ (decimal)(2))+StringUtil.Len( AV398TxtCabRetencaoIng));
               AV398TxtCabRetencaoIng = StringUtil.PadL( AV398TxtCabRetencaoIng, (short)(AV122EspEsquerda), " ");
               AV398TxtCabRetencaoIng = StringUtil.PadR( AV398TxtCabRetencaoIng, 40, " ");
               AV398TxtCabRetencaoIng = AV398TxtCabRetencaoIng + "|";
            }
            // The indicator title is centred in 5 characters: (5-3)/2+3 = 4, then padded to 5 and
            // closed with "|".
            if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao )
            {
               AV390TxtCabIndFaturacao = " * ";
               AV122EspEsquerda = (short)(((decimal)(AV462tamIndFat-StringUtil.Len( AV390TxtCabIndFaturacao))/ (decimal)(2))+StringUtil.Len( AV390TxtCabIndFaturacao));
               AV390TxtCabIndFaturacao = StringUtil.PadL( AV390TxtCabIndFaturacao, (short)(AV122EspEsquerda), " ");
               AV390TxtCabIndFaturacao = StringUtil.PadR( AV390TxtCabIndFaturacao, (short)(AV462tamIndFat), " ");
               AV390TxtCabIndFaturacao = AV390TxtCabIndFaturacao + "|";
               if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
               {
                  AV464TxtCabIndFaturacaoIng = " * ";
                  AV122EspEsquerda = (short)(((decimal)(AV462tamIndFat-StringUtil.Len( AV464TxtCabIndFaturacaoIng))/ (decimal)(2))+StringUtil.Len( AV464TxtCabIndFaturacaoIng));
                  AV464TxtCabIndFaturacaoIng = StringUtil.PadL( AV464TxtCabIndFaturacaoIng, (short)(AV122EspEsquerda), " ");
                  AV464TxtCabIndFaturacaoIng = StringUtil.PadR( AV464TxtCabIndFaturacaoIng, (short)(AV462tamIndFat), " ");
                  AV464TxtCabIndFaturacaoIng = AV464TxtCabIndFaturacaoIng + "|";
               }
            }
            AV399TxtCabTaxa = "TASA";
            AV122EspEsquerda = (short)(((decimal)(AV442tamTax-StringUtil.Len( AV399TxtCabTaxa))/ (decimal)(2))+StringUtil.Len( AV399TxtCabTaxa));
            AV399TxtCabTaxa = StringUtil.PadL( AV399TxtCabTaxa, (short)(AV122EspEsquerda), " ");
            AV399TxtCabTaxa = StringUtil.PadR( AV399TxtCabTaxa, (short)(AV442tamTax), " ");
            AV399TxtCabTaxa = AV399TxtCabTaxa + "|";
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV400TxtCabTaxaIng = "TAX";
               AV122EspEsquerda = (short)(((decimal)(AV442tamTax-StringUtil.Len( AV400TxtCabTaxaIng))/ (decimal)(2))+StringUtil.Len( AV400TxtCabTaxaIng));
               AV400TxtCabTaxaIng = StringUtil.PadL( AV400TxtCabTaxaIng, (short)(AV122EspEsquerda), " ");
               AV400TxtCabTaxaIng = StringUtil.PadR( AV400TxtCabTaxaIng, (short)(AV442tamTax), " ");
               AV400TxtCabTaxaIng = AV400TxtCabTaxaIng + "|";
            }
            AV401TxtCabTributavel = "BASE IMPONIBLE";
            AV122EspEsquerda = (short)(((decimal)(AV443tamTrib-StringUtil.Len( AV401TxtCabTributavel))/ (decimal)(2))+StringUtil.Len( AV401TxtCabTributavel));
            AV401TxtCabTributavel = StringUtil.PadL( AV401TxtCabTributavel, (short)(AV122EspEsquerda), " ");
            AV401TxtCabTributavel = StringUtil.PadR( AV401TxtCabTributavel, (short)(AV443tamTrib), " ");
            AV401TxtCabTributavel = AV401TxtCabTributavel + "|";
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV402TxtCabTributavelIng = "TAXABLE";
               AV122EspEsquerda = (short)(((decimal)(35-StringUtil.Len( AV402TxtCabTributavelIng))/ (decimal)(2))+StringUtil.Len( AV402TxtCabTributavelIng));
               AV402TxtCabTributavelIng = StringUtil.PadL( AV402TxtCabTributavelIng, (short)(AV122EspEsquerda), " ");
               AV402TxtCabTributavelIng = StringUtil.PadR( AV402TxtCabTributavelIng, 35, " ");
               AV402TxtCabTributavelIng = AV402TxtCabTributavelIng + "|";
            }
            AV411TxtCabValorRetido = "IMPORTE";
            AV122EspEsquerda = (short)(((decimal)(AV444tamValRet-StringUtil.Len( AV411TxtCabValorRetido))/ (decimal)(2))+StringUtil.Len( AV411TxtCabValorRetido));
            AV411TxtCabValorRetido = StringUtil.PadL( AV411TxtCabValorRetido, (short)(AV122EspEsquerda), " ");
            AV411TxtCabValorRetido = StringUtil.PadR( AV411TxtCabValorRetido, (short)(AV444tamValRet), " ");
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV412TxtCabValorRetidoIng = "AMOUNT";
               AV122EspEsquerda = (short)(((decimal)(35-StringUtil.Len( AV412TxtCabValorRetidoIng))/ (decimal)(2))+StringUtil.Len( AV412TxtCabValorRetidoIng));
               AV412TxtCabValorRetidoIng = StringUtil.PadL( AV412TxtCabValorRetidoIng, (short)(AV122EspEsquerda), " ");
               AV412TxtCabValorRetidoIng = StringUtil.PadR( AV412TxtCabValorRetidoIng, 35, " ");
            }
            // The amount titles get no "|" because they close the line; the retention header is
            // label, indicator, rate, base, amount.
            AV388TxtCabecalhoItens = AV397TxtCabRetencao + AV390TxtCabIndFaturacao + AV399TxtCabTaxa + AV401TxtCabTributavel + AV411TxtCabValorRetido;
            if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
            {
               AV389TxtCabecalhoItensIngles = AV398TxtCabRetencaoIng + AV464TxtCabIndFaturacaoIng + AV400TxtCabTaxaIng + AV402TxtCabTributavelIng + AV412TxtCabValorRetidoIng;
            }
         }
      }

      /// <summary>
      /// Page-break check before a row. rcfe011_folha receives AV456QtdLinhas and sets
      /// AV458IsVaiCaber. When true the row's lines are added to AV236linhas; when false
      /// rcfe003_folha is called, adding one line and 10 units each round until it sets
      /// AV455IsNovaPagina, and then the header is reprinted through S111.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDAQUEBRAPAGINA' Routine */
         this.HR10(false, (int)(0)) ;
         new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV457IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV458IsVaiCaber) ;
         if ( ! AV458IsVaiCaber )
         {
            // The flag is cleared so the loop runs at least once; it ends only when rcfe003_folha
            // sets it, and since it is passed by ref the caller sees it set after the break.
            AV455IsNovaPagina = false;
            while ( ! AV455IsNovaPagina )
            {
               AV236linhas = AV236linhas + 1;
               this.HR10(false, (int)(0)) ;
               new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               if ( ! AV455IsNovaPagina )
               {
                  this.HR10(false, (int)(10)) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
            }
            /* Execute user subroutine: 'CABITENS' */
            S111 ();
            if ( returnInSub ) return;
         }
         else
         {
            AV236linhas = AV236linhas + AV456QtdLinhas;
         }
      }

      /// <summary>
      /// Sets default column widths and flags, then scans every item to widen each width to the
      /// longest formatted value and to find which optional columns are needed; the widths then
      /// hold for every row of the document.
      /// </summary>
      protected void S131( )
      {
         /* 'TAMANHODADOSITENS' Routine */
         AV322TamanhoCodigo = 10;
         AV352TamanhoQuantidade = 12;
         AV349TamanhoPrecoUnitario = 13;
         AV326TamanhoDesconto = 12;
         AV353TamanhoRecargo = 12;
         AV348TamanhoMonto = 12;
         AV327TamanhoDescontoPorcentagem = 9;
         AV354TamanhoRecargoPorcentagem = 9;
         // AV460TemCodigo is stored as a number: Convert.ToByte of false is 0 and of true is 1,
         // which S121 compares with 1.
         AV460TemCodigo = (short)(Convert.ToInt16(Convert.ToByte(false)));
         AV362TemIndFaturacao = false;
         AV360TemDesconto = false;
         AV363TemRecargo = false;
         AV378TotalItensNA = 0;
         AV361TemDescontoPorcentagem = false;
         AV364TemRecargoPorcentagem = false;
         AV480GXV8 = 1;
         while ( AV480GXV8 <= AV291SDTCFE001.gxTpr_Itens.Count )
         {
            AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV480GXV8));
            if ( StringUtil.StrCmp(AV104EmpImpColCodigo, "S") == 0 )
            {
               AV481GXV9 = 1;
               // Only the first code entry of each item is measured, matching the item loop, which
               // also prints only the first one.
               while ( AV481GXV9 <= AV293SDTCFE001_Itens.gxTpr_Codi.Count )
               {
                  AV294SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV293SDTCFE001_Itens.gxTpr_Codi.Item(AV481GXV9));
                  if ( StringUtil.Len( StringUtil.RTrim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)) > 0 )
                  {
                     AV460TemCodigo = (short)(Convert.ToInt16(Convert.ToByte(true)));
                     // A code longer than the current width widens the column; for an item with a
                     // nonzero percentage discount or surcharge and the company setting "S" the
                     // width stops at 14, and the item loop splits such codes at 14 as well.
                     // Otherwise the column grows to the full code length.
                     if ( StringUtil.Len( StringUtil.Trim( AV294SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo)) > AV322TamanhoCodigo )
                     {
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
            // Units are compared trimmed and uppercased, so "n/a " also counts toward the
            // all-"N/A" test.
            if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV293SDTCFE001_Itens.gxTpr_Cfeiteunimedida)), "N/A") == 0 )
            {
               AV378TotalItensNA = (long)(AV378TotalItensNA+1);
            }
            // Widths are measured on the same pictures the item loop uses, so a quantity formatted
            // to 15 characters raises the quantity width from 12 to 15.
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
            if ( Convert.ToDecimal(0) != AV293SDTCFE001_Itens.gxTpr_Cfeitevaldesconto )
            {
               AV431ValorStrAux = context.localUtil.Format( AV293SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               if ( StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)) > AV326TamanhoDesconto )
               {
                  AV326TamanhoDesconto = (short)(StringUtil.Len( StringUtil.Trim( AV431ValorStrAux)));
               }
               AV360TemDesconto = true;
            }
            // Percentage widths and flags are set only when the company setting is "S"; with "N"
            // those columns never appear even for nonzero values.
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
            AV480GXV8 = (int)(AV480GXV8+1);
         }
         // All units are "N/A" when the count matches the item count; an empty item list gives 0 =
         // 0, so it also counts as all "N/A".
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
      /// Keeps Gx_line inside the page. While lines are pending in ToSkip, or Gx_line + Inc passes
      /// P_lines: if the row would reach the limit, the current page is ended (only when one was
      /// started), and Gx_line restarts at M_top * lineHeight on a new page; otherwise Gx_line
      /// moves down one unit. Example: P_lines 844, Gx_line 830, Inc 20 gives 850, so a new page
      /// starts.
      /// </summary>
      protected void HR10( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               // With Gx_page at 0 no page is open yet, so nothing is ended and the first page is
               // simply started.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  // A footer call returns right after ending the page without starting the next
                  // one; every call in this class passes false.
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
               // Once a page is started the loop stops without decrementing ToSkip, since ToSkip
               // was already reset to 0.
               if (true) break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // The printer is told the current page number on every call, even when nothing moved,
         // which is why calls with a height of 0 are used to resynchronise.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Ends the run: closes cursors, closes the connections only when this instance created its
      /// own context, then exits through the base class.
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
      /// Gives working strings and collections their starting values for each run. The "P" font and
      /// "N" company settings are only defaults; executePrivate replaces them with the company's
      /// values before any of them is read.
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
         AV418TxtItens = "";
         AV384TxtCabCodigo = "";
         AV54CFEIteCodCodigo = "";
         AV294SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
         AV436textos2 = new GxSimpleCollection<string>();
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
         AV162ItemDescricaoAdicional = new GxSimpleCollection<string>();
         GXt_objcol_char3 = new GxSimpleCollection<string>();
         AV98DescricaoAdicional = "";
         AV368textos = new GxSimpleCollection<string>();
         AV229LblTaxa = "";
         AV209lblMontanteSujeito = "";
         AV233LblValor = "";
         AV295SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV281RetencaoDescricao = "";
         AV55CFEIteRetPercCodigo = "";
         AV56CFEIteRetPercDescricao = "";
         AV463IndFatEres = "";
         AV57CFEIteRetPercTaxaString = "";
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// Document type from the report structure; 181 and 182 switch parts of the layout on and
      /// off.
      /// </summary>
      private short AV79CFETipo ;
      private short AV123EsqAmbiente ;
      private short AV112EmpResAno ;
      /// <summary>
      /// Characters per item line, 110 or 140, from which the description width is derived.
      /// </summary>
      private short AV243MaxCaracterLinhaItem ;
      /// <summary>
      /// Running count of printed item, continuation and retention rows.
      /// </summary>
      private short AV268QtdItens ;
      private short AV439Limite ;
      private short GXt_int1 ;
      /// <summary>
      /// Width of the code column in characters: 10 by default, grown or capped by S131, and 0 when
      /// no code column is printed.
      /// </summary>
      private short AV322TamanhoCodigo ;
      private short AV465linhasAuxItem ;
      /// <summary>
      /// Description column width, the part of the line left after all other columns.
      /// </summary>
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
      /// <summary>
      /// Number of blanks in front of extra-description rows.
      /// </summary>
      private short AV130Identacao ;
      private short AV325TamanhoDescAdicional ;
      private short AV459linhasAux ;
      private short AV129i ;
      private short AV315TamanhoCabItensIng ;
      private short AV314TamanhoCabItens ;
      /// <summary>
      /// Sum of all non-description column widths including their separators.
      /// </summary>
      private short AV320TamanhoCamposTotal ;
      /// <summary>
      /// Scratch value for centring a title: the length to left-pad it to.
      /// </summary>
      private short AV122EspEsquerda ;
      private short AV321TamanhoCamposTotalIng ;
      private short AV441tamDesc ;
      private short AV462tamIndFat ;
      private short AV442tamTax ;
      private short AV443tamTrib ;
      private short AV444tamValRet ;
      /// <summary>
      /// Current vertical print position in printer units, shared by ref with callers and the
      /// called procedures; rows move it down by 10, 15, 20 or 30.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Page length in printer units; HR10 starts a new page when a row would pass it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Lines still to be skipped by HR10; nothing in this class sets it above 0.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV473GXV1 ;
      private int AV474GXV2 ;
      private int AV475GXV3 ;
      private int Gx_OldLine ;
      private int AV476GXV4 ;
      private int AV477GXV5 ;
      private int AV28auxInt ;
      private int AV478GXV6 ;
      private int AV479GXV7 ;
      private int AV480GXV8 ;
      private int AV481GXV9 ;
      private long AV113EmpResNumero ;
      private long AV435linhas2 ;
      private long AV313TamanhoCabecalho ;
      /// <summary>
      /// 1 when at least one item has a nonblank first code, else 0.
      /// </summary>
      private long AV460TemCodigo ;
      private long AV378TotalItensNA ;
      /// <summary>
      /// Running line count shared by ref with the caller, rcfe011_folha and rcfe003_folha; rows
      /// add 1, 1.5, 2 or 3 to it.
      /// </summary>
      private decimal AV236linhas ;
      /// <summary>
      /// Lines the next row will take, passed to rcfe011_folha by S141 and added to AV236linhas
      /// when it fits.
      /// </summary>
      private decimal AV456QtdLinhas ;
      private decimal AV23AuxCalculo ;
      private decimal AV59CFEIteRetPercValSujRetencao ;
      private decimal AV58CFEIteRetPercValRetencao ;
      private String GXt_char2 ;
      private String AV98DescricaoAdicional ;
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
      /// Checked after every subroutine call so a subroutine can end the whole run through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool AV153isQuebraCodigoItem ;
      /// <summary>
      /// Set by rcfe011_folha; false makes S141 fill the page and start a new one, and ends the
      /// blank-row loop.
      /// </summary>
      private bool AV458IsVaiCaber ;
      /// <summary>
      /// False for item rows and true for the blank filler rows, telling rcfe011_folha which kind
      /// of row it is checking.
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
      private String AV454TamanhoFonte ;
      private String AV440EmpImpFonte ;
      private String AV259ParEndDorraviaWeb ;
      private String AV104EmpImpColCodigo ;
      private String AV108EmpImpIndFaturacao ;
      private String AV106EmpImpDesRecItens ;
      private String AV109EmpImpParceiro ;
      private String AV110EmpImpParSoftware ;
      private String AV111EmpImpSitio ;
      private String AV107EmpImpEmail ;
      /// <summary>
      /// The item row being built, field by field, before it is drawn.
      /// </summary>
      private String AV418TxtItens ;
      private String AV384TxtCabCodigo ;
      private String AV54CFEIteCodCodigo ;
      private String AV467t ;
      private String AV390TxtCabIndFaturacao ;
      private String AV403TxtCabUniMedida ;
      private String AV13TxtCabQuantidade ;
      private String AV431ValorStrAux ;
      private String AV413TxtCabValUnitario ;
      private String AV433ValStr ;
      private String AV392TxtCabPerDesconto ;
      private String AV447auxSubString ;
      private String AV407TxtCabValDesconto ;
      private String AV394TxtCabPerRecargo ;
      private String AV405TxtCabValAdicional ;
      private String AV409TxtCabValItem ;
      private String AV161ItemDescricao ;
      private String AV437auxItemDescricao ;
      private String AV229LblTaxa ;
      private String AV209lblMontanteSujeito ;
      private String AV233LblValor ;
      private String AV281RetencaoDescricao ;
      private String AV55CFEIteRetPercCodigo ;
      private String AV56CFEIteRetPercDescricao ;
      private String AV463IndFatEres ;
      private String AV57CFEIteRetPercTaxaString ;
      /// <summary>
      /// Spanish header text built by S121 and drawn by S111; format 4 adds the English line in
      /// AV389TxtCabecalhoItensIngles.
      /// </summary>
      private String AV388TxtCabecalhoItens ;
      private String AV389TxtCabecalhoItensIngles ;
      private String AV385TxtCabCodigoIng ;
      private String AV404TxtCabUniMedidaIng ;
      private String AV396TxtCabQuantidadeIng ;
      private String AV414TxtCabValUnitarioIng ;
      private String AV393TxtCabPerDescontoIng ;
      private String AV408TxtCabValDescontoIng ;
      private String AV395TxtCabPerRecargoIng ;
      private String AV406TxtCabValAdicionalIng ;
      private String AV410TxtCabValItemIng ;
      private String AV386TxtCabDescricao ;
      private String AV387TxtCabDescricaoIng ;
      private String AV397TxtCabRetencao ;
      private String AV398TxtCabRetencaoIng ;
      private String AV464TxtCabIndFaturacaoIng ;
      private String AV399TxtCabTaxa ;
      private String AV400TxtCabTaxaIng ;
      private String AV401TxtCabTributavel ;
      private String AV402TxtCabTributavelIng ;
      private String AV411TxtCabValorRetido ;
      private String AV412TxtCabValorRetidoIng ;
      /// <summary>
      /// Fields named like the parameters of the entry points; executeUdp, which has no output-name
      /// parameter, copies this field's aP9_Gx_out into Gx_out.
      /// </summary>
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      private GxSimpleCollection<string> AV162ItemDescricaoAdicional ;
      private GxSimpleCollection<string> GXt_objcol_char3 ;
      /// <summary>
      /// Pieces of a code split by pcfe027; pieces 2 and 3 are read for the later rows.
      /// </summary>
      private GxSimpleCollection<string> AV436textos2 ;
      /// <summary>
      /// Pieces of a description split by pcfe027; piece 1 goes in the main row and piece 2 on the
      /// continuation row.
      /// </summary>
      private GxSimpleCollection<string> AV466textosItem ;
      private GxSimpleCollection<string> AV368textos ;
      /// <summary>
      /// The document being printed, taken from the report structure at the start of
      /// executePrivate.
      /// </summary>
      private SdtSDTCFE001 AV291SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
      private SdtSDTCFE001_ItensItem_CodiItem AV294SDTCFE001_Itens_Codi ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV295SDTCFE001_Itens_RetPerc ;
      private SdtSDTRepImpresa AV301SDTRepImpresa ;
   }

}
