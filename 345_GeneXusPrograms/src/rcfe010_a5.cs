/*
 * Prints the item table of the document held in the SDTCFE001 part of the SDTRepImpresa input. It
 * continues on the page, line and page number the caller passes in, and hands the updated position
 * back. executePrivate reads the printer metrics, lets S121 (with S131) size the columns and build
 * the header text, and prints that header through S111. It then draws each item row and each
 * retention or perception entry. Before every row, S141 asks rcfe011_a5 whether the needed lines
 * fit; when they do not, it calls rcfe003_a5 until a new page has begun and reprints the header.
 */
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Web;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   /// <summary>
   /// Every working value is a field. S111, S121, S131 and S141 take no parameters and pass widths,
   /// header texts, flags and the print position through this shared state, so they rely on the
   /// call order executePrivate sets up.
   /// </summary>
   public class rcfe010_a5 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores. IsMain true makes
      /// cleanup close that context's connections when the run ends.
      /// </summary>
      public rcfe010_a5( )
      {
         context = (IGxContext)(new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another procedure calls this one. It shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public rcfe010_a5( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. IsNovaPagina, linhas, Gx_line, Gx_page and Gx_out are passed by reference
      /// so the calling report continues where this table stops; the SDT reference is written back
      /// as well.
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
         // initialize resets only working fields and the empty SDT holders, never the fields just
         // filled from the parameters, so the caller's values survive it.
         initialize();
         executePrivate();
         // Copies back the values executePrivate moved on, such as the advanced Gx_line and
         // Gx_page, so the caller's next block prints below this table.
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV450IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same run as execute, but Gx_out is not a parameter; its final value is returned instead.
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
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV450IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Asynchronous variant: a new instance gets the inputs and runs on a thread-pool thread.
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
         rcfe010_a5 objrcfe010_a5;
         objrcfe010_a5 = new rcfe010_a5();
         objrcfe010_a5.AV296SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe010_a5.AV133isCFEEntrada = aP1_isCFEEntrada;
         objrcfe010_a5.AV146isPreVisualizacao = aP2_isPreVisualizacao;
         objrcfe010_a5.AV449TamanhoFonte = aP3_TamanhoFonte;
         objrcfe010_a5.AV145isNegrito = aP4_isNegrito;
         objrcfe010_a5.AV450IsNovaPagina = aP5_IsNovaPagina;
         objrcfe010_a5.AV231linhas = aP6_linhas;
         objrcfe010_a5.Gx_line = aP7_Gx_line;
         objrcfe010_a5.Gx_page = aP8_Gx_page;
         objrcfe010_a5.Gx_out = aP9_Gx_out;
         // The new instance was built with the parameterless constructor, so it has its own
         // context. This call configures that context from the caller's context before initialize
         // runs.
         objrcfe010_a5.context.SetSubmitInitialConfig(context);
         objrcfe010_a5.initialize();
         // QueueUserWorkItem returns at once, so this method finishes without waiting for the
         // print. executePrivateCatch receives the new instance as its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objrcfe010_a5));
         aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
         aP5_IsNovaPagina=this.AV450IsNovaPagina;
         aP6_linhas=this.AV231linhas;
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception from the print is written to the event log with the
      /// "Design" tag and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rcfe010_a5)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Default page geometry is set first: a 66-line page less a 6-line bottom margin gives
         // P_lines 60. The printer values read next replace all of these.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            // P_lines is the highest Gx_line a row may reach. HVB0 compares Gx_line plus a row
            // height against it to decide on a page break.
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = (int)(getPrinter().getLineHeight());
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            // From here AV286SDTCFE001 refers to the document part of the input, not the empty
            // instance initialize created. S131, S121 and the item loop all read its Itens
            // collection.
            AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
            AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
            AV118EsqAmbiente = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
            AV108EmpResNumero = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
            AV107EmpResAno = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
            AV254ParEndDorraviaWeb = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
            AV101EmpImpDesRecItens = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
            AV104EmpImpParceiro = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
            AV105EmpImpParSoftware = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
            AV106EmpImpSitio = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
            AV102EmpImpEmail = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
            // Character budget of one printed row. S121 gives the description column whatever the
            // other columns leave of it, and the retention lines use it to size their gaps.
            AV238MaxCaracterLinhaItem = 95;
            // pnuc010 turns the numeric type into seven out flags. S121 reads isRemito and
            // isExportacion to choose the quantity, price and amount columns.
            new GeneXus.Programs.pnuc010(context ).execute( AV74CFETipo,  out  AV139isFactura,  out  AV154isTicket,  out  AV149isRemito,  out  AV150isResguardo,  out  AV138isExportacion,  out  AV134isCuentaAjena,  out  AV132isBoleta) ;
            AV263QtdItens = 0;
            AV115EspacamentoItens = false;
            /* Execute user subroutine: 'DO DATA TAMANHO CAMPOS' */
            S121 ();
            // S121 must run before S111, because it builds AV383TxtCabecalhoItens and the column
            // widths that S111 prints and the item loop relies on. A set returnInSub stops the run
            // here after cleanup, as it does after every later subroutine call.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'DO HEADER TABELA ITENS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Itens is 1-based, so the counter runs from 1 to Count. An empty collection skips
            // straight to the page filling after the loop.
            AV478GXV1 = 1;
            while ( AV478GXV1 <= AV286SDTCFE001.gxTpr_Itens.Count )
            {
               AV288SDTCFE001_Itens = (SdtSDTCFE001_ItensItem)((SdtSDTCFE001_ItensItem)AV286SDTCFE001.gxTpr_Itens.Item(AV478GXV1));
               // Row text is rebuilt for each item. Columns are appended in the same order and
               // widths S121 used for the header, so values sit under their titles.
               AV413TxtItens = "";
               // Type 182 prints no item row at all. Its items show only as retention or
               // perception lines in the fixed 182 layout further down.
               if ( ! ( AV74CFETipo == 182 ) )
               {
                  AV156ItemDescricao = "";
                  // A trimmed name longer than the description column is not cut. It is printed
                  // alone on a 15-unit line first, and the numeric columns follow on the next
                  // line.
                  if ( StringUtil.Len( StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeitenome)) > AV323TamanhoDescricao )
                  {
                     AV156ItemDescricao = StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeitenome);
                     // QtdLinhas follows the row height in steps of 10 units: a 15-unit row asks
                     // for 1.5, and the 20- and 30-unit retention rows ask for 2 and 3.
                     AV451QtdLinhas = 1.5m;
                     /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // HVB0 with 15 starts a new page first if a 15-unit row would pass P_lines.
                     // The text is then drawn between Gx_line and Gx_line+14 across x 6 to 549,
                     // and Gx_line moves on by 15; every row below repeats this pattern.
                     HVB0( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV263QtdItens = (short)(AV263QtdItens+1);
                     // AV413TxtItens is still empty here, so this yields TamanhoDescricao+1
                     // spaces. With a 49-wide column, the next line starts with 50 blanks, which
                     // places its values under their headings.
                     AV413TxtItens += StringUtil.PadR( AV413TxtItens, AV323TamanhoDescricao+1, " ");
                  }
                  else
                  {
                     // Short names are uppercased and padded to the column width, then a space
                     // separates them from the next column. The long-name line above is printed
                     // without uppercasing.
                     AV413TxtItens += StringUtil.Upper( StringUtil.PadR( StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeitenome), (int)(AV323TamanhoDescricao), " "));
                     AV413TxtItens += " ";
                  }
                  // Each optional column is added only if S121 gave it a header text, which keeps
                  // the row and the header in step. The unit column takes 7 characters plus a
                  // space, matching the 7 counted for " UNI. |".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV398TxtCabUniMedida)) )
                  {
                     AV413TxtItens += StringUtil.Upper( StringUtil.PadR( AV288SDTCFE001_Itens.gxTpr_Cfeiteunimedida, 7, " "));
                     AV413TxtItens += " ";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TxtCabQuantidade)) )
                  {
                     // When the decimals field is 9, the quantity keeps the plain three-decimal
                     // picture. Any other count goes to pnuc141 together with that formatted text,
                     // and its output is used instead.
                     if ( AV288SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais == 9 )
                     {
                        AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999");
                     }
                     else
                     {
                        GXt_char1 = AV426ValorStrAux;
                        new GeneXus.Programs.pnuc141(context ).execute( context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"),  AV288SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais, out  GXt_char1) ;
                        AV426ValorStrAux = GXt_char1;
                     }
                     // Right-aligned in TamanhoQuantidade. That is the width S131 widened to the
                     // longest quantity, or 18 in the case S121 sets.
                     AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV426ValorStrAux), (int)(AV347TamanhoQuantidade), " ");
                     AV413TxtItens += " ";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV408TxtCabValUnitario)) )
                  {
                     // Unit price is formatted with six decimals. Trailing zeros after the first
                     // comma are then cut, never leaving fewer than two digits after it.
                     AV428ValStr = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
                     AV255PosPonto = (short)(StringUtil.StringSearch( AV428ValStr, ",", 1));
                     // N runs 6, 5, 4, 3. Each pass searches for a 0 from comma position plus N
                     // onward and, if one is found, cuts the text just before it; when none is
                     // found the loop stops. With the comma at position 3, "12,500000" ends as
                     // "12,50" and "12,345000" as "12,345".
                     AV244N = 6;
                     while ( AV244N > 2 )
                     {
                        AV256PosZero = (short)(StringUtil.StringSearch( AV428ValStr, "0", AV255PosPonto+AV244N));
                        if ( ! (0==AV256PosZero) )
                        {
                           AV428ValStr = StringUtil.Substring( AV428ValStr, 1, AV256PosZero-1);
                        }
                        else
                        {
                           if (true) break;
                        }
                        AV244N = (short)(AV244N-1);
                     }
                     // If the trimmed price is longer than the current column, the width grows to
                     // fit it, and items after this one use the wider width.
                     if ( StringUtil.Len( StringUtil.Trim( AV428ValStr)) > AV344TamanhoPrecoUnitario )
                     {
                        AV344TamanhoPrecoUnitario = (short)(StringUtil.Len( StringUtil.Trim( AV428ValStr)));
                     }
                     AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV428ValStr), (int)(AV344TamanhoPrecoUnitario), " ");
                     AV413TxtItens += " ";
                  }
                  // AuxNum is the row length before the amount column. The extra surcharge and
                  // item-value lines are left-padded to AuxNum + TamanhoMonto + 1 characters; for
                  // example, 75 + 13 + 1 gives 89.
                  AV24auxNum = (short)(StringUtil.Len( AV413TxtItens));
                  // TemDesconto and TemRecargo hold for the whole document, because S131 sets them
                  // if any item has a non-zero value. Once either is set, every item takes the
                  // signed-amount branches and gets a separate item-value line.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV404TxtCabValItem)) && ! AV355TemDesconto && ! AV358TemRecargo )
                  {
                     AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV426ValorStrAux), (int)(AV343TamanhoMonto), " ");
                     AV451QtdLinhas = 1.5m;
                     /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     HVB0( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV263QtdItens = (short)(AV263QtdItens+1);
                  }
                  else if ( AV355TemDesconto )
                  {
                     AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV459StrAux = "-" + StringUtil.Trim( AV426ValorStrAux);
                     AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV459StrAux), (int)(AV343TamanhoMonto), " ");
                     AV451QtdLinhas = 1.5m;
                     /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     HVB0( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV263QtdItens = (short)(AV263QtdItens+1);
                     if ( AV358TemRecargo )
                     {
                        AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                        AV459StrAux = "+" + StringUtil.Trim( AV426ValorStrAux);
                        // The surcharge line holds only the signed value, left-padded to AuxNum +
                        // TamanhoMonto + 1 so it sits under the amount column.
                        AV156ItemDescricao = StringUtil.PadL( StringUtil.Trim( AV459StrAux), AV24auxNum+AV343TamanhoMonto+1, " ");
                        AV451QtdLinhas = 1.5m;
                        /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        HVB0( false, 15) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+15);
                        AV263QtdItens = (short)(AV263QtdItens+1);
                     }
                  }
                  else if ( AV358TemRecargo )
                  {
                     // Surcharges without discounts: the amount column shows the plus-signed
                     // surcharge instead of the item value.
                     AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV459StrAux = "+" + StringUtil.Trim( AV426ValorStrAux);
                     AV413TxtItens += StringUtil.PadL( StringUtil.Trim( AV459StrAux), (int)(AV343TamanhoMonto), " ");
                     AV451QtdLinhas = 1.5m;
                     /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     HVB0( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV263QtdItens = (short)(AV263QtdItens+1);
                  }
                  else
                  {
                     // There is no MONTO header and no discount or surcharge in the document, so
                     // the row is printed without an amount column.
                     AV451QtdLinhas = 1.5m;
                     /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     HVB0( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtItens, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV263QtdItens = (short)(AV263QtdItens+1);
                  }
                  // The item's own value gets its own line after the signed amounts, padded the
                  // same way as the surcharge line.
                  if ( AV355TemDesconto || AV358TemRecargo )
                  {
                     AV156ItemDescricao = "";
                     AV156ItemDescricao = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV156ItemDescricao = StringUtil.PadL( AV156ItemDescricao, AV24auxNum+AV343TamanhoMonto+1, " ");
                     AV451QtdLinhas = 1.5m;
                     /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     HVB0( false, 15) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156ItemDescricao, "")), 6, Gx_line, 549, Gx_line+14, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV263QtdItens = (short)(AV263QtdItens+1);
                  }
               }
               // Retention and perception entries print for every type except 181. Type 182
               // reaches this block too, and prints in its own column layout.
               if ( ! ( AV74CFETipo == 181 ) )
               {
                  // Labels are set for each item. Their lengths count toward the 95-character
                  // budget below.
                  AV224LblTaxa = "TASA:";
                  AV204lblMontanteSujeito = "BASE IMPONIBLE:";
                  AV228LblValor = "IMPORTE:";
                  AV479GXV2 = 1;
                  while ( AV479GXV2 <= AV288SDTCFE001_Itens.gxTpr_Itensretperc.Count )
                  {
                     AV290SDTCFE001_Itens_RetPerc = (SdtSDTCFE001_ItensItem_ItensRetPercItem)((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV288SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV479GXV2));
                     AV465RetPerVarchar = "";
                     AV467RetPerVarchar2 = "";
                     // Entries whose code begins with "2181" are shown as fiscal credit. Otherwise
                     // an "R" in the kind field marks a retention, and anything else a perception.
                     // The three branches differ only in the label text.
                     if ( StringUtil.StringSearch( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                     {
                        // Descriptions over 30 characters take the shorter label.
                        if ( StringUtil.Len( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao) > 30 )
                        {
                           AV276RetencaoDescricao = "C.FISCAL: ";
                        }
                        else
                        {
                           AV276RetencaoDescricao = "CRÉDITO FISCAL: ";
                        }
                        // Both the code column and the description fall back to the code when the
                        // description is blank. The description is uppercased when present.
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
                        // The fractional part of the rate decides the format. 2.5 gives "2.500%",
                        // shown as "2,500%"; 22 has no fraction and prints as "22%".
                        AV18AuxCalculo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa - NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0);
                        if ( AV18AuxCalculo != Convert.ToDecimal(0) )
                        {
                           AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3)) + "%";
                           AV52CFEIteRetPercTaxaString = StringUtil.StringReplace( AV52CFEIteRetPercTaxaString, ".", ",");
                        }
                        else
                        {
                           AV23auxInt = (int)(NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                           AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( (decimal)(AV23auxInt), 7, 0)) + "%";
                        }
                        AV54CFEIteRetPercValSujRetencao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                        AV53CFEIteRetPercValRetencao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                     }
                     else if ( StringUtil.StrCmp(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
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
                        AV18AuxCalculo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa - NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0);
                        if ( AV18AuxCalculo != Convert.ToDecimal(0) )
                        {
                           AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3)) + "%";
                           AV52CFEIteRetPercTaxaString = StringUtil.StringReplace( AV52CFEIteRetPercTaxaString, ".", ",");
                        }
                        else
                        {
                           AV23auxInt = (int)(NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                           AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( (decimal)(AV23auxInt), 7, 0)) + "%";
                        }
                        AV54CFEIteRetPercValSujRetencao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                        AV53CFEIteRetPercValRetencao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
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
                        AV18AuxCalculo = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa - NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0);
                        if ( AV18AuxCalculo != Convert.ToDecimal(0) )
                        {
                           AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3)) + "%";
                           AV52CFEIteRetPercTaxaString = StringUtil.StringReplace( AV52CFEIteRetPercTaxaString, ".", ",");
                        }
                        else
                        {
                           AV23auxInt = (int)(NumberUtil.Trunc( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 0));
                           AV52CFEIteRetPercTaxaString = StringUtil.Trim( StringUtil.Str( (decimal)(AV23auxInt), 7, 0)) + "%";
                        }
                        AV54CFEIteRetPercValSujRetencao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
                        AV53CFEIteRetPercValRetencao = AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao;
                     }
                     // Both amounts are formatted once here, for the length checks and for the
                     // line text.
                     AV462CFEIteRetPercValSujRetencaoSTR = context.localUtil.Format( AV54CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     AV463CFEIteRetPercValRetencaoSTR = context.localUtil.Format( AV53CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                     // Types other than 182 print the entry as running text in Impact, on one line
                     // or, when too long, on two.
                     if ( ! ( AV74CFETipo == 182 ) )
                     {
                        // Total visible length of the eight pieces: label, description, rate
                        // label, rate, base label, base, value label and value.
                        AV464auxNumeric2 = (short)(StringUtil.Len( StringUtil.Trim( AV276RetencaoDescricao))+StringUtil.Len( StringUtil.Trim( AV51CFEIteRetPercDescricao))+StringUtil.Len( StringUtil.Trim( AV224LblTaxa))+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))+StringUtil.Len( StringUtil.Trim( AV204lblMontanteSujeito))+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))+StringUtil.Len( StringUtil.Trim( AV228LblValor))+StringUtil.Len( StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR)));
                        // Up to 92 characters fit on one line with at least one space in each of
                        // the three gaps. At 93 the share would truncate to 0.
                        if ( AV464auxNumeric2 <= AV238MaxCaracterLinhaItem-3 )
                        {
                           // The leftover characters are shared by the three gaps, and the short
                           // cast truncates the decimal result. So 95 - 80 = 15 gives 5 spaces
                           // each, and 95 - 81 = 14 gives 4.
                           AV466a = (short)(AV238MaxCaracterLinhaItem-AV464auxNumeric2);
                           AV466a = (short)((decimal)AV466a/ (decimal)(3));
                           // Each padded piece gets AV466a spaces after its trimmed text. The
                           // label AV276RetencaoDescricao goes in untrimmed, so its trailing space
                           // stays.
                           AV465RetPerVarchar = AV465RetPerVarchar + AV276RetencaoDescricao + StringUtil.PadR( StringUtil.Trim( AV51CFEIteRetPercDescricao), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV51CFEIteRetPercDescricao))), " ") + StringUtil.Trim( AV224LblTaxa) + StringUtil.PadR( StringUtil.Trim( AV52CFEIteRetPercTaxaString), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))), " ") + StringUtil.Trim( AV204lblMontanteSujeito) + StringUtil.PadR( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))), " ") + StringUtil.Trim( AV228LblValor) + StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR);
                           AV451QtdLinhas = 2m;
                           /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           HVB0( false, 20) ;
                           getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465RetPerVarchar, "")), 6, Gx_line, 549, Gx_line+17, 0, 0, 0, 0);
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+20);
                        }
                        else
                        {
                           // Too long for one line: the label and description move to a line of
                           // their own. The remaining six pieces share the 95 characters across
                           // two gaps.
                           AV464auxNumeric2 = (short)(StringUtil.Len( StringUtil.Trim( AV224LblTaxa))+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))+StringUtil.Len( StringUtil.Trim( AV204lblMontanteSujeito))+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))+StringUtil.Len( StringUtil.Trim( AV228LblValor))+StringUtil.Len( StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR)));
                           AV466a = (short)(AV238MaxCaracterLinhaItem-AV464auxNumeric2);
                           AV466a = (short)((decimal)AV466a/ (decimal)(2));
                           AV467RetPerVarchar2 = AV467RetPerVarchar2 + StringUtil.Trim( AV276RetencaoDescricao) + " " + StringUtil.Trim( AV51CFEIteRetPercDescricao);
                           AV465RetPerVarchar = AV465RetPerVarchar + StringUtil.Trim( AV224LblTaxa) + StringUtil.PadR( StringUtil.Trim( AV52CFEIteRetPercTaxaString), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV52CFEIteRetPercTaxaString))), " ") + StringUtil.Trim( AV204lblMontanteSujeito) + StringUtil.PadR( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR), (int)(AV466a+StringUtil.Len( StringUtil.Trim( AV462CFEIteRetPercValSujRetencaoSTR))), " ") + StringUtil.Trim( AV228LblValor) + StringUtil.Trim( AV463CFEIteRetPercValRetencaoSTR);
                           AV451QtdLinhas = 3m;
                           /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           HVB0( false, 30) ;
                           getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                           // The rate line is drawn 12 units below the label line, inside the same
                           // 30-unit block that was requested as 3 lines.
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465RetPerVarchar, "")), 6, Gx_line+12, 549, Gx_line+29, 0, 0, 0, 0);
                           getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV467RetPerVarchar2, "")), 6, Gx_line, 549, Gx_line+17, 0, 0, 0, 0);
                           Gx_OldLine = Gx_line;
                           Gx_line = (int)(Gx_line+30);
                        }
                     }
                     // Type 182 uses fixed boxes that match its S121 header: code or description
                     // at x 8 to 228, rate at 238 to 298, base at 303 to 423 and retained value at
                     // 429 to 549.
                     if ( AV74CFETipo == 182 )
                     {
                        AV451QtdLinhas = 2m;
                        /* Execute user subroutine: 'CHECK SE VAI CABER O ITEM' */
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        HVB0( false, 20) ;
                        getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV54CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 303, Gx_line, 423, Gx_line+14, 2, 0, 0, 0);
                        getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV53CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 429, Gx_line, 549, Gx_line+14, 2, 0, 0, 0);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52CFEIteRetPercTaxaString, "")), 238, Gx_line, 298, Gx_line+14, 0, 0, 0, 0);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV50CFEIteRetPercCodigo, "")), 8, Gx_line, 228, Gx_line+14, 0, 0, 0, 1);
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+20);
                     }
                     // Counts one per entry, alongside the item rows counted above.
                     AV263QtdItens = (short)(AV263QtdItens+1);
                     AV479GXV2 = (int)(AV479GXV2+1);
                  }
               }
               AV478GXV1 = (int)(AV478GXV1+1);
            }
            // pnuc339 returns a decimal line count, converted to short. It sizes the blank blocks
            // used to fill the page below.
            GXt_decimal2 = (decimal)(AV468QtdLinhasQR);
            new GeneXus.Programs.pnuc339(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada, out  GXt_decimal2) ;
            AV468QtdLinhasQR = Convert.ToInt16( GXt_decimal2);
            AV472auxQtdLinhasQR = AV468QtdLinhasQR;
            AV453IsVaiCaber = true;
            AV452IsItemVazio = true;
            // Fills the rest of the page with blank space. It uses blocks of AV468QtdLinhasQR
            // lines while rcfe011_a5 reports that they fit, then single lines, and stops when even
            // one line does not fit. AV452IsItemVazio stays true for all these checks.
            while ( AV453IsVaiCaber )
            {
               AV451QtdLinhas = AV468QtdLinhasQR;
               AV472auxQtdLinhasQR = AV468QtdLinhasQR;
               HVB0( false, 0) ;
               new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV452IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV453IsVaiCaber) ;
               if ( AV453IsVaiCaber )
               {
                  // Each fitting block adds its lines to linhas and moves Gx_line down 10 units
                  // per line; 4 lines advance 40.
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
                  // The block is too big, so the check is retried with one line. If that fits,
                  // Gx_line advances 10 units and the loop goes on; otherwise the loop stops.
                  AV451QtdLinhas = 1m;
                  HVB0( false, 0) ;
                  new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV452IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV453IsVaiCaber) ;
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
            // Final page check with zero height. It starts a new page only if Gx_line already lies
            // past P_lines.
            HVB0( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Runs after both normal completion and an interrupted print, because
         // ProcessInterruptedException is swallowed above.
         cleanup();
      }

      /// <summary>
      /// Prints the item-table header. It counts 2 in linhas, breaks the page if 20 units do not
      /// fit, draws a box from Gx_line+5 to Gx_line+20 with the text built by S121 inside, and
      /// moves down 20 units. S141 calls it again after every page break, so each new page repeats
      /// the header.
      /// </summary>
      protected void S111( )
      {
         /* 'DO HEADER TABELA ITENS' Routine */
         AV231linhas = (decimal)(AV231linhas+2);
         HVB0( false, 20) ;
         getPrinter().GxDrawRect(6, Gx_line+5, 549, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
         getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV383TxtCabecalhoItens, "")), 8, Gx_line+6, 547, Gx_line+18, 0, 0, 0, 0);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+20);
         AV308TamanhoCabecalho = (long)(AV308TamanhoCabecalho+AV309TamanhoCabItens);
      }

      /// <summary>
      /// Builds the header text and the column widths for the item rows. For every type but 182,
      /// the description column gets what the other columns leave of the 95-character budget; type
      /// 182 gets a fixed four-column retention header instead.
      /// </summary>
      protected void S121( )
      {
         /* 'DO DATA TAMANHO CAMPOS' Routine */
         AV315TamanhoCamposTotal = 0;
         if ( ! ( AV74CFETipo == 182 ) )
         {
            /* Execute user subroutine: 'MAIOR TAMANHO CAMPO' */
            S131 ();
            if (returnInSub) return;
            // The unit column appears unless every item has N/A as its unit; type 181 always keeps
            // it. " UNI. |" is 7 characters, the same width the item rows use.
            if ( ! AV371TodasUMcomNA || ( AV74CFETipo == 181 ) )
            {
               AV398TxtCabUniMedida = " UNI. |";
               AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+7);
            }
            // A quantity column appears when isRemito is set, or when the operation field is not
            // 2.
            if ( AV149isRemito || ( AV286SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
            {
               // For isRemito documents that are not exports, or whose operation field is 2, the
               // quantity width is set to 18.
               if ( AV149isRemito && ( ! AV138isExportacion || ( AV286SDTCFE001.gxTpr_Cfetpooperacion == 2 ) ) )
               {
                  AV347TamanhoQuantidade = 18;
               }
               AV8TxtCabQuantidade = "CANTIDAD";
               // Centring: the title is left-padded to (width - length) / 2 + length, then
               // right-padded to the width. For width 12 and CANTIDAD (8) that gives 10, so 2
               // spaces before and 2 after; the same formula centres each title below.
               AV117EspEsquerda = (short)((decimal)(AV347TamanhoQuantidade-StringUtil.Len( AV8TxtCabQuantidade))/ (decimal)(2)+(decimal)(StringUtil.Len( AV8TxtCabQuantidade)));
               AV8TxtCabQuantidade = StringUtil.PadL( AV8TxtCabQuantidade, (int)(AV117EspEsquerda), " ");
               AV8TxtCabQuantidade = StringUtil.PadR( AV8TxtCabQuantidade, (int)(AV347TamanhoQuantidade), " ");
               // A separator, and one more counted character, follow the quantity. isRemito
               // documents that are not exports, or whose operation field is 2, get neither.
               if ( ! AV149isRemito || AV149isRemito && AV138isExportacion && ( AV286SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
               {
                  AV8TxtCabQuantidade += "|";
                  AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+(AV347TamanhoQuantidade+1));
               }
               else
               {
                  AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+AV347TamanhoQuantidade);
               }
            }
            // Type 181 gets neither a price nor an amount column.
            if ( ! ( AV74CFETipo == 181 ) )
            {
               // Unit price is left out when the operation field is 2. With its separator it costs
               // width + 1.
               if ( ! ( AV286SDTCFE001.gxTpr_Cfetpooperacion == 2 ) )
               {
                  AV408TxtCabValUnitario = "P. UNITARIO";
                  AV117EspEsquerda = (short)((decimal)(AV344TamanhoPrecoUnitario-StringUtil.Len( AV408TxtCabValUnitario))/ (decimal)(2)+(decimal)(StringUtil.Len( AV408TxtCabValUnitario)));
                  AV408TxtCabValUnitario = StringUtil.PadL( AV408TxtCabValUnitario, (int)(AV117EspEsquerda), " ");
                  AV408TxtCabValUnitario = StringUtil.PadR( AV408TxtCabValUnitario, (int)(AV344TamanhoPrecoUnitario), " ");
                  AV408TxtCabValUnitario += "|";
                  AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+(AV344TamanhoPrecoUnitario+1));
               }
               // MONTO is the last column, so it has no separator. It is left out only for
               // isRemito exports whose operation field is 2.
               if ( ! AV149isRemito || ! AV138isExportacion || ( AV286SDTCFE001.gxTpr_Cfetpooperacion != 2 ) )
               {
                  AV404TxtCabValItem = "MONTO";
                  AV117EspEsquerda = (short)((decimal)(AV343TamanhoMonto-StringUtil.Len( AV404TxtCabValItem))/ (decimal)(2)+(decimal)(StringUtil.Len( AV404TxtCabValItem)));
                  AV404TxtCabValItem = StringUtil.PadL( AV404TxtCabValItem, (int)(AV117EspEsquerda), " ");
                  AV404TxtCabValItem = StringUtil.PadR( AV404TxtCabValItem, (int)(AV343TamanhoMonto), " ");
                  AV315TamanhoCamposTotal = (short)(AV315TamanhoCamposTotal+AV343TamanhoMonto);
               }
            }
            // The description gets the remainder. With the default widths (unit 7, quantity 12 +
            // 1, price 13 + 1, amount 12), the other columns take 46, leaving 49.
            AV323TamanhoDescricao = (short)(AV238MaxCaracterLinhaItem-AV315TamanhoCamposTotal);
            AV381TxtCabDescricao = "DESCRIPCIÓN";
            AV117EspEsquerda = (short)((decimal)(AV323TamanhoDescricao-StringUtil.Len( AV381TxtCabDescricao))/ (decimal)(2)+(decimal)(StringUtil.Len( AV381TxtCabDescricao)));
            AV381TxtCabDescricao = StringUtil.PadL( AV381TxtCabDescricao, (int)(AV117EspEsquerda), " ");
            AV381TxtCabDescricao = StringUtil.PadR( AV381TxtCabDescricao, (int)(AV323TamanhoDescricao), " ");
            // A separator follows the description only if another column exists.
            if ( ! (0==AV315TamanhoCamposTotal) )
            {
               AV381TxtCabDescricao += "|";
            }
            AV383TxtCabecalhoItens = AV381TxtCabDescricao + AV398TxtCabUniMedida + AV8TxtCabQuantidade + AV408TxtCabValUnitario + AV404TxtCabValItem;
         }
         else
         {
            // Type 182: scans all entries of all items to learn which kinds occur, so one combined
            // title can head the first column.
            AV151isTemCFiscal = false;
            AV153isTemRetencao = false;
            AV152isTemPercepcao = false;
            AV480GXV3 = 1;
            while ( AV480GXV3 <= AV286SDTCFE001.gxTpr_Itens.Count )
            {
               AV288SDTCFE001_Itens = (SdtSDTCFE001_ItensItem)((SdtSDTCFE001_ItensItem)AV286SDTCFE001.gxTpr_Itens.Item(AV480GXV3));
               AV481GXV4 = 1;
               while ( AV481GXV4 <= AV288SDTCFE001_Itens.gxTpr_Itensretperc.Count )
               {
                  AV290SDTCFE001_Itens_RetPerc = (SdtSDTCFE001_ItensItem_ItensRetPercItem)((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV288SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV481GXV4));
                  if ( StringUtil.StringSearch( AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
                  {
                     AV151isTemCFiscal = true;
                  }
                  else if ( StringUtil.StrCmp(AV290SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
                  {
                     AV153isTemRetencao = true;
                  }
                  else
                  {
                     AV152isTemPercepcao = true;
                  }
                  AV481GXV4 = (int)(AV481GXV4+1);
               }
               AV480GXV3 = (int)(AV480GXV3+1);
            }
            AV276RetencaoDescricao = "";
            // Title parts join in a fixed order. Retention plus fiscal credit gives "RETENCIÓN/C.
            // FISCAL", fiscal credit alone gives "CRÉDITO FISCAL", and no entries leave the title
            // empty.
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
                  AV276RetencaoDescricao = AV276RetencaoDescricao + "/PERCEPCIÓN";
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
                  AV276RetencaoDescricao = AV276RetencaoDescricao + "/C. FISCAL";
               }
            }
            // Fixed widths for the 182 columns; unlike the other types, they do not depend on item
            // values.
            AV436tamDesc = 40;
            AV437tamTax = 10;
            AV438tamTrib = 22;
            AV439tamValRet = 22;
            AV392TxtCabRetencao = AV276RetencaoDescricao;
            AV117EspEsquerda = (short)((decimal)(AV436tamDesc-StringUtil.Len( AV392TxtCabRetencao))/ (decimal)(2)+(decimal)(StringUtil.Len( AV392TxtCabRetencao)));
            AV392TxtCabRetencao = StringUtil.PadL( AV392TxtCabRetencao, (int)(AV117EspEsquerda), " ");
            AV392TxtCabRetencao = StringUtil.PadR( AV392TxtCabRetencao, (int)(AV436tamDesc), " ");
            AV392TxtCabRetencao += "|";
            AV276RetencaoDescricao = "";
            AV394TxtCabTaxa = "TASA";
            AV117EspEsquerda = (short)((decimal)(AV437tamTax-StringUtil.Len( AV394TxtCabTaxa))/ (decimal)(2)+(decimal)(StringUtil.Len( AV394TxtCabTaxa)));
            AV394TxtCabTaxa = StringUtil.PadL( AV394TxtCabTaxa, (int)(AV117EspEsquerda), " ");
            AV394TxtCabTaxa = StringUtil.PadR( AV394TxtCabTaxa, (int)(AV437tamTax), " ");
            AV394TxtCabTaxa += "|";
            AV396TxtCabTributavel = "BASE IMPONIBLE";
            AV117EspEsquerda = (short)((decimal)(AV438tamTrib-StringUtil.Len( AV396TxtCabTributavel))/ (decimal)(2)+(decimal)(StringUtil.Len( AV396TxtCabTributavel)));
            AV396TxtCabTributavel = StringUtil.PadL( AV396TxtCabTributavel, (int)(AV117EspEsquerda), " ");
            AV396TxtCabTributavel = StringUtil.PadR( AV396TxtCabTributavel, (int)(AV438tamTrib), " ");
            AV396TxtCabTributavel += "|";
            AV406TxtCabValorRetido = "IMPORTE";
            AV117EspEsquerda = (short)((decimal)(AV439tamValRet-StringUtil.Len( AV406TxtCabValorRetido))/ (decimal)(2)+(decimal)(StringUtil.Len( AV406TxtCabValorRetido)));
            AV406TxtCabValorRetido = StringUtil.PadL( AV406TxtCabValorRetido, (int)(AV117EspEsquerda), " ");
            AV406TxtCabValorRetido = StringUtil.PadR( AV406TxtCabValorRetido, (int)(AV439tamValRet), " ");
            // The retained value is the last column and gets no separator.
            AV383TxtCabecalhoItens = AV392TxtCabRetencao + AV394TxtCabTaxa + AV396TxtCabTributavel + AV406TxtCabValorRetido;
         }
      }

      /// <summary>
      /// Measures item data for S121. It starts every width at its default and widens it to the
      /// longest trimmed formatted value over all items. It sets TemDesconto and TemRecargo when
      /// any item has a non-zero discount or surcharge, and counts items whose unit is N/A.
      /// </summary>
      protected void S131( )
      {
         /* 'MAIOR TAMANHO CAMPO' Routine */
         AV347TamanhoQuantidade = 12;
         AV344TamanhoPrecoUnitario = 13;
         AV321TamanhoDesconto = 12;
         AV348TamanhoRecargo = 12;
         AV343TamanhoMonto = 12;
         AV355TemDesconto = false;
         AV358TemRecargo = false;
         AV373TotalItensNA = 0;
         AV482GXV5 = 1;
         while ( AV482GXV5 <= AV286SDTCFE001.gxTpr_Itens.Count )
         {
            AV288SDTCFE001_Itens = (SdtSDTCFE001_ItensItem)((SdtSDTCFE001_ItensItem)AV286SDTCFE001.gxTpr_Itens.Item(AV482GXV5));
            // The unit comparison ignores case and surrounding blanks, so " n/a " counts too.
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV288SDTCFE001_Itens.gxTpr_Cfeiteunimedida)), "N/A") == 0 )
            {
               AV373TotalItensNA = (long)(AV373TotalItensNA+1);
            }
            AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999");
            if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV347TamanhoQuantidade )
            {
               AV347TamanhoQuantidade = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
            }
            AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
            if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV344TamanhoPrecoUnitario )
            {
               AV344TamanhoPrecoUnitario = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
            }
            // Zero discounts are skipped entirely: they neither widen the column nor set the flag.
            // Surcharges below follow the same rule.
            if ( Convert.ToDecimal(0) != AV288SDTCFE001_Itens.gxTpr_Cfeitevaldesconto )
            {
               AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV321TamanhoDesconto )
               {
                  AV321TamanhoDesconto = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
               }
               AV355TemDesconto = true;
            }
            if ( Convert.ToDecimal(0) != AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional )
            {
               AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV348TamanhoRecargo )
               {
                  AV348TamanhoRecargo = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
               }
               AV358TemRecargo = true;
            }
            AV426ValorStrAux = context.localUtil.Format( AV288SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
            if ( StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)) > AV343TamanhoMonto )
            {
               AV343TamanhoMonto = (short)(StringUtil.Len( StringUtil.Trim( AV426ValorStrAux)));
            }
            AV482GXV5 = (int)(AV482GXV5+1);
         }
         // One extra character in the amount width makes room for the minus or plus sign the item
         // loop prefixes.
         if ( AV355TemDesconto || AV358TemRecargo )
         {
            AV343TamanhoMonto = (short)(AV343TamanhoMonto+1);
         }
         // All-N/A is a count match, so an empty item list also counts as all N/A.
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
      /// Page-fit check before a row. rcfe011_a5 receives the requested QtdLinhas with the shared
      /// position and answers through AV453IsVaiCaber. When the lines fit, linhas grows by
      /// QtdLinhas and nothing is drawn here; otherwise the page is run out and the header
      /// reprinted.
      /// </summary>
      protected void S141( )
      {
         /* 'CHECK SE VAI CABER O ITEM' Routine */
         HVB0( false, 0) ;
         new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV452IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV453IsVaiCaber) ;
         if ( ! AV453IsVaiCaber )
         {
            // Steps one line at a time. Each pass counts a line in linhas and calls rcfe003_a5
            // with the shared position; while IsNovaPagina stays false, Gx_line moves down 10
            // units and the loop repeats.
            AV450IsNovaPagina = false;
            while ( ! AV450IsNovaPagina )
            {
               AV231linhas = (decimal)(AV231linhas+1);
               HVB0( false, 0) ;
               new GeneXus.Programs.rcfe003_a5(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
               if ( ! AV450IsNovaPagina )
               {
                  HVB0( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
            }
            /* Execute user subroutine: 'DO HEADER TABELA ITENS' */
            S111 ();
            // The new page starts with the table header again, printed by S111.
            if (returnInSub) return;
         }
         else
         {
            AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
         }
      }

      /// <summary>
      /// Page-break guard run before each drawing step, where Inc is the height about to be drawn.
      /// If Gx_line + Inc passes P_lines, the open page is ended, Gx_page goes up, Gx_line restarts
      /// at M_top × lineHeight and a new page starts. Example: with P_lines 830, Gx_line 820 and
      /// Inc 15 break the page, while Gx_line 800 does not.
      /// </summary>
      protected void HVB0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            // A pending ToSkip with room left moves down one unit per pass instead of breaking the
            // page.
            if ( ( Gx_line + Inc ) < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
               continue;
            }
            // Page 0 means no page is open yet, so there is nothing to end. With bFoot set, the
            // method returns right after ending the page without starting a new one; every call
            // here passes false.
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
            Gx_line = (int)(Gx_line+M_top*lineHeight);
            getPrinter().GxStartPage();
            if (true) break;
         }
         // The printer is told the current page number on every call, whether or not a break
         // happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only for a standalone run (IsMain). It is called on every exit path of
      /// executePrivate, including the early returns after subroutines.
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
      /// Gives every working string an empty start and fresh SDT holders before each run. The
      /// company print flags start as "N" until executePrivate reads the real ones.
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
         AV288SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV413TxtItens = "";
         AV156ItemDescricao = "";
         AV398TxtCabUniMedida = "";
         AV8TxtCabQuantidade = "";
         AV426ValorStrAux = "";
         GXt_char1 = "";
         AV408TxtCabValUnitario = "";
         AV428ValStr = "";
         AV404TxtCabValItem = "";
         AV459StrAux = "";
         AV224LblTaxa = "";
         AV204lblMontanteSujeito = "";
         AV228LblValor = "";
         AV290SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV276RetencaoDescricao = "";
         AV50CFEIteRetPercCodigo = "";
         AV51CFEIteRetPercDescricao = "";
         AV52CFEIteRetPercTaxaString = "";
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// Document type code; 181 and 182 switch column sets and row layouts throughout.
      /// </summary>
      private short AV74CFETipo ;
      private short AV118EsqAmbiente ;
      private short AV107EmpResAno ;
      private short AV238MaxCaracterLinhaItem ;
      private short AV263QtdItens ;
      /// <summary>
      /// Width of the description column: 95 minus the total of the other columns.
      /// </summary>
      private short AV323TamanhoDescricao ;
      private short AV347TamanhoQuantidade ;
      private short AV255PosPonto ;
      private short AV244N ;
      private short AV256PosZero ;
      private short AV344TamanhoPrecoUnitario ;
      private short AV24auxNum ;
      /// <summary>
      /// Amount column width: at least 12, widened in S131, and one more when signs are needed.
      /// </summary>
      private short AV343TamanhoMonto ;
      private short AV464auxNumeric2 ;
      private short AV466a ;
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
      /// <summary>
      /// Vertical print position in page units on the current page. It is shared by reference with
      /// rcfe011_a5 and rcfe003_a5 and handed back to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Highest position a row may reach before HVB0 starts a new page.
      /// </summary>
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int AV478GXV1 ;
      private int Gx_OldLine ;
      private int AV479GXV2 ;
      private int AV23auxInt ;
      private int AV480GXV3 ;
      private int AV481GXV4 ;
      private int AV482GXV5 ;
      private long AV108EmpResNumero ;
      private long AV308TamanhoCabecalho ;
      private long AV373TotalItensNA ;
      /// <summary>
      /// Running count of lines used, passed by reference to rcfe011_a5 and rcfe003_a5. Rows add
      /// 1.5, 2 or 3, and each header adds 2.
      /// </summary>
      private decimal AV231linhas ;
      /// <summary>
      /// Lines requested for the next S141 check or page-filling block.
      /// </summary>
      private decimal AV451QtdLinhas ;
      private decimal AV18AuxCalculo ;
      private decimal AV54CFEIteRetPercValSujRetencao ;
      private decimal AV53CFEIteRetPercValRetencao ;
      private decimal GXt_decimal2 ;
      private String GXt_char1 ;
      private String AV449TamanhoFonte ;
      private String AV254ParEndDorraviaWeb ;
      private String AV101EmpImpDesRecItens ;
      private String AV104EmpImpParceiro ;
      private String AV105EmpImpParSoftware ;
      private String AV106EmpImpSitio ;
      private String AV102EmpImpEmail ;
      private String AV413TxtItens ;
      private String AV156ItemDescricao ;
      private String AV398TxtCabUniMedida ;
      private String AV8TxtCabQuantidade ;
      private String AV426ValorStrAux ;
      private String AV408TxtCabValUnitario ;
      private String AV428ValStr ;
      private String AV404TxtCabValItem ;
      private String AV459StrAux ;
      private String AV224LblTaxa ;
      private String AV204lblMontanteSujeito ;
      private String AV228LblValor ;
      private String AV276RetencaoDescricao ;
      private String AV50CFEIteRetPercCodigo ;
      private String AV51CFEIteRetPercDescricao ;
      private String AV52CFEIteRetPercTaxaString ;
      private String AV462CFEIteRetPercValSujRetencaoSTR ;
      private String AV463CFEIteRetPercValRetencaoSTR ;
      private String AV465RetPerVarchar ;
      private String AV467RetPerVarchar2 ;
      private String AV383TxtCabecalhoItens ;
      private String AV381TxtCabDescricao ;
      private String AV392TxtCabRetencao ;
      private String AV394TxtCabTaxa ;
      private String AV396TxtCabTributavel ;
      private String AV406TxtCabValorRetido ;
      private bool AV450IsNovaPagina ;
      private bool AV133isCFEEntrada ;
      private bool AV146isPreVisualizacao ;
      private bool AV145isNegrito ;
      private bool AV139isFactura ;
      private bool AV154isTicket ;
      private bool AV149isRemito ;
      private bool AV150isResguardo ;
      private bool AV138isExportacion ;
      private bool AV134isCuentaAjena ;
      private bool AV132isBoleta ;
      private bool AV115EspacamentoItens ;
      private bool returnInSub ;
      /// <summary>
      /// Document-wide flags from S131. They choose the amount-column branches for every item.
      /// </summary>
      private bool AV355TemDesconto ;
      private bool AV358TemRecargo ;
      /// <summary>
      /// Answer from rcfe011_a5 on whether the requested lines fit.
      /// </summary>
      private bool AV453IsVaiCaber ;
      private bool AV452IsItemVazio ;
      private bool AV371TodasUMcomNA ;
      private bool AV151isTemCFiscal ;
      private bool AV153isTemRetencao ;
      private bool AV152isTemPercepcao ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private bool aP5_IsNovaPagina ;
      private decimal aP6_linhas ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private String aP9_Gx_out ;
      /// <summary>
      /// The caller's print data. The same reference is passed to every called procedure and
      /// written back to the caller.
      /// </summary>
      private SdtSDTRepImpresa AV296SDTRepImpresa ;
      private SdtSDTCFE001 AV286SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV288SDTCFE001_Itens ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV290SDTCFE001_Itens_RetPerc ;
   }

}
