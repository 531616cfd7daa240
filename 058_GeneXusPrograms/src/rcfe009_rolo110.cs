/*
 * Prints the references block of an electronic tax document as a boxed table on a shared report
 * page, continuing from the line and page numbers passed in and handing the updated positions
 * back. ExecutePrivate reads the document from the SDTRepImpresa input, runs S121 to decide
 * whether reference amounts are printed, then draws one header and one row per reference item. For
 * non-global references with amount printing on, S131 looks the amount up in the CFE table and,
 * failing that, in EntradaCFE. Every drawing step first calls HU40 to break the page if needed,
 * then advances Gx_line by the height it drew. The nested helper class supplies the two lookup
 * queries and maps their columns into the buffers set up in initialize.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Data.ADO;
#pragma warning disable GX0100
namespace GeneXus.Programs
{
   public class rcfe009_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and marks itself IsMain, so cleanup will
      /// also close the database connections it opened.
      /// </summary>
      public rcfe009_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context, and IsMain stays false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public rcfe009_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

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
      /// Same as execute, but returns Gx_out instead of passing it by reference; the aP3_Gx_out
      /// field is what gets passed in.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Copies the same four values in and out around SubmitImpl instead of running initialize and
      /// ExecutePrivate directly.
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
         // These defaults (60 usable units from 66 minus a bottom margin of 6) are overwritten
         // inside the try block by the printer's own page lines, line height and margins.
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(66-M_bot) ;
         /* Output Device Settings */
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV46CFETipo = AV124SDTCFE001.gxTpr_Cfetipo;
            AV180CFEMndRutEmi = AV124SDTCFE001.gxTpr_Cfemndrutemi;
            AV181EmpImpFormatoDecimales = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
            // Fills seven boolean out-parameters from the document type; none of the flags is read
            // later in this method.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            // Reserves 20 units of space above the block, breaking the page first if those 20
            // units would not fit.
            HU40( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            // "N" until the section header has been drawn; the first reference item sets it to
            // "S", so only the first item chooses the header style.
            AV76ImprimiuCabecalhoReferencia = "N";
            AV172isJaImprimiuGlobal = false;
            AV56EmpCodigo = AV124SDTCFE001.gxTpr_Empcodigo;
            /* Execute user subroutine: 'TEM REFERENCIA' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV187GXV1 = 1;
            // The collection is 1-based, so the index starts at 1 and the loop runs up to and
            // including Count; an empty collection draws nothing but the trailing HU40 calls.
            while ( AV187GXV1 <= AV124SDTCFE001.gxTpr_Refer.Count )
            {
               AV127SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV124SDTCFE001.gxTpr_Refer.Item(AV187GXV1));
               AV41CFERefIndGlobal = AV127SDTCFE001_Refer.gxTpr_Cferefindglobal;
               // The header's wording depends on the first item's global indicator: 1 gives
               // "REFERENCIA GLOBAL", and any other value gives "REFERENCIAS". Both variants are
               // 17 units high.
               if ( StringUtil.StrCmp(AV76ImprimiuCabecalhoReferencia, "N") == 0 )
               {
                  if ( AV41CFERefIndGlobal == 1 )
                  {
                     HU40( false, 17) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText("REFERENCIA GLOBAL", 69, Gx_line, 324, Gx_line+16, 1, 0, 0, 2);
                     getPrinter().GxDrawRect(4, Gx_line, 389, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  else
                  {
                     HU40( false, 17) ;
                     getPrinter().GxDrawRect(4, Gx_line, 389, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText("REFERENCIAS", 69, Gx_line, 324, Gx_line+16, 1, 0, 0, 2);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  AV76ImprimiuCabecalhoReferencia = "S";
                  // The TIPO/NUMERO/SERIE/FECHA column captions, with dividers at x 97, 196 and
                  // 300, appear only when the first item is non-global. Later items of either kind
                  // never redraw them.
                  if ( ! ( AV127SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 ) )
                  {
                     HU40( false, 19) ;
                     getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText("TIPO", 7, Gx_line+2, 95, Gx_line+18, 1, 0, 0, 2);
                     getPrinter().GxDrawText("NUMERO", 120, Gx_line+2, 175, Gx_line+18, 1, 0, 0, 2);
                     getPrinter().GxDrawText("SERIE", 232, Gx_line+1, 267, Gx_line+17, 1, 0, 0, 2);
                     getPrinter().GxDrawLine(196, Gx_line+1, 196, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawText("FECHA", 309, Gx_line+2, 380, Gx_line+18, 1, 0, 0, 2);
                     getPrinter().GxDrawLine(300, Gx_line+1, 300, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(97, Gx_line+1, 97, Gx_line+19, 1, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                     HU40( false, 1) ;
                     getPrinter().GxDrawLine(4, Gx_line, 389, Gx_line, 1, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+1);
                  }
               }
               // Only the first global item prints its reason text; AV172isJaImprimiuGlobal then
               // suppresses every later global item. Non-global items fall through to the else-if
               // branch.
               if ( ( AV41CFERefIndGlobal == 1 ) && ! AV172isJaImprimiuGlobal )
               {
                  // pcfe027 takes the reason text and 60 and returns a line count plus a string
                  // collection. Each string gets its own 19-unit row between the box edges at x 4
                  // and 389.
                  new pcfe027(context ).execute(  AV127SDTCFE001_Refer.gxTpr_Cferefmotivo,  60, out  AV90linhas, out  AV140textos) ;
                  AV72i = 0;
                  while ( AV72i < AV90linhas )
                  {
                     // Incremented before the lookup because the collection is 1-based: with 3
                     // lines, items 1, 2 and 3 are read.
                     AV72i = (short)(AV72i+1);
                     AV119Referencia = ((string)AV140textos.Item(AV72i));
                     HU40( false, 19) ;
                     getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV119Referencia, "")), 7, Gx_line+1, 387, Gx_line+18, 0, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  AV172isJaImprimiuGlobal = true;
               }
               else if ( AV41CFERefIndGlobal != 1 )
               {
                  // A type code of 0 leaves the label empty; otherwise pnuc105 turns the code into
                  // a label using 13, and the result is upper-cased either way.
                  if ( 0 != AV127SDTCFE001_Refer.gxTpr_Cfereftipdoc )
                  {
                     GXt_char1 = AV44CFERefTipDoc;
                     new pnuc105(context ).execute(  AV127SDTCFE001_Refer.gxTpr_Cfereftipdoc,  13, out  GXt_char1) ;
                     AV44CFERefTipDoc = GXt_char1;
                  }
                  else
                  {
                     AV44CFERefTipDoc = "";
                  }
                  AV44CFERefTipDoc = StringUtil.Upper( AV44CFERefTipDoc);
                  // These four values must be set before S131 runs, because its queries take the
                  // type, series and number from these fields.
                  AV43CFERefSerie = AV127SDTCFE001_Refer.gxTpr_Cferefserie;
                  AV42CFERefNro = AV127SDTCFE001_Refer.gxTpr_Cferefnro;
                  AV40CFERefData = AV127SDTCFE001_Refer.gxTpr_Cferefdata;
                  AV177CFERefTipo = AV127SDTCFE001_Refer.gxTpr_Cfereftipdoc;
                  // With amount printing on, each row is a 36-unit, two-level block: the reference
                  // data above and a TOTAL line below. Otherwise the row is a single 19-unit line.
                  if ( StringUtil.StrCmp(AV174EmpImpValCFEReferencia, "S") == 0 )
                  {
                     // Reset for each item so a previous item's amount or currency never carries
                     // over.
                     AV182CFETotMntTotal = 0;
                     AV183CFETotTipMoeda = "";
                     // The item's own amount is used only when it is non-zero and its currency
                     // code is non-blank. Otherwise the stored document is queried, except when
                     // the document's origin is 4 or 0.
                     if ( ( Convert.ToDecimal(0) != AV127SDTCFE001_Refer.gxTpr_Cferefmonto ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV127SDTCFE001_Refer.gxTpr_Cfereftpomoneda)) )
                     {
                        AV182CFETotMntTotal = AV127SDTCFE001_Refer.gxTpr_Cferefmonto;
                        AV183CFETotTipMoeda = AV127SDTCFE001_Refer.gxTpr_Cfereftpomoneda;
                     }
                     else
                     {
                        if ( ( AV124SDTCFE001.gxTpr_Cfeorigem != 4 ) && ( 0 != AV124SDTCFE001.gxTpr_Cfeorigem ) )
                        {
                           /* Execute user subroutine: 'VALOR DE REFERENCIA' */
                           S131 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                        }
                     }
                     // A zero total means neither the item nor either lookup supplied an amount,
                     // so a fixed "not found" text is printed instead.
                     if ( Convert.ToDecimal(0) == AV182CFETotMntTotal )
                     {
                        AV173CFERefValor = "VALOR REF. NO ENCONTRADO";
                     }
                     else
                     {
                        GXt_char1 = AV178CFERefSimbolo;
                        new pcfe125(context ).execute(  AV183CFETotTipMoeda, out  GXt_char1) ;
                        AV178CFERefSimbolo = GXt_char1;
                        // The currency prefix from pcfe125 is joined to the picture-formatted
                        // amount, and all spaces are then removed. For example, 1234.5 becomes
                        // "1,234.50" after the prefix.
                        AV173CFERefValor = AV178CFERefSimbolo+context.localUtil.Format( AV182CFETotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                        AV173CFERefValor = StringUtil.StringReplace( AV173CFERefValor, " ", "");
                        // Under format "P" the two separators are swapped, with ";" as a temporary
                        // placeholder so that the first replacement is not undone: "1,234.50"
                        // becomes "1;234.50", then "1;234,50", then "1.234,50".
                        if ( StringUtil.StrCmp(AV181EmpImpFormatoDecimales, "P") == 0 )
                        {
                           AV173CFERefValor = StringUtil.StringReplace( AV173CFERefValor, ",", ";");
                           AV173CFERefValor = StringUtil.StringReplace( AV173CFERefValor, ".", ",");
                           AV173CFERefValor = StringUtil.StringReplace( AV173CFERefValor, ";", ".");
                        }
                     }
                     HU40( false, 36) ;
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(context.localUtil.Format( AV40CFERefData, "99/99/9999"), 309, Gx_line, 380, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV43CFERefSerie, "@!")), 232, Gx_line, 267, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42CFERefNro), "ZZZZZZ9")), 120, Gx_line, 175, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV44CFERefTipDoc, "")), 8, Gx_line, 96, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line+0, 389, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(4, Gx_line+0, 4, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(97, Gx_line+0, 97, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(196, Gx_line+0, 196, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(300, Gx_line+0, 300, Gx_line+18, 1, 0, 0, 0, 0);
                     // Draws the outer edges and a divider at x 97 for the lower TOTAL level, plus
                     // the rule between the two levels at offset 18.
                     getPrinter().GxDrawLine(4, Gx_line+18, 4, Gx_line+36, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(97, Gx_line+17, 97, Gx_line+35, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line+18, 389, Gx_line+36, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(4, Gx_line+18, 389, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText("TOTAL", 7, Gx_line+18, 95, Gx_line+34, 1, 0, 0, 2);
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     // The amount is right-aligned (alignment 2) in the space between x 117 and
                     // 376 on the lower level.
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV173CFERefValor, "")), 117, Gx_line+18, 376, Gx_line+36, 2, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+36);
                  }
                  else
                  {
                     // A single 19-unit row with the same column dividers and field positions as
                     // the upper level of the 36-unit block.
                     HU40( false, 19) ;
                     getPrinter().GxDrawLine(300, Gx_line+0, 300, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(196, Gx_line+0, 196, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(97, Gx_line+0, 97, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(4, Gx_line+0, 4, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxDrawLine(389, Gx_line+0, 389, Gx_line+18, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV44CFERefTipDoc, "")), 7, Gx_line, 95, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42CFERefNro), "ZZZZZZ9")), 120, Gx_line, 175, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV43CFERefSerie, "@!")), 232, Gx_line, 267, Gx_line+18, 1, 0, 0, 0);
                     getPrinter().GxDrawText(context.localUtil.Format( AV40CFERefData, "99/99/9999"), 309, Gx_line, 380, Gx_line+18, 1, 0, 0, 0);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  // Each non-global row is closed by a 1-unit horizontal rule; global rows get no
                  // rule of their own.
                  HU40( false, 1) ;
                  getPrinter().GxDrawLine(4, Gx_line, 389, Gx_line, 1, 0, 0, 0, 0);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+1);
               }
               AV187GXV1 = (int)(AV187GXV1+1);
            }
            // AV41CFERefIndGlobal still holds the last item's indicator here. The bottom rule is
            // added only when a header was printed and that last item was global, because global
            // rows lack their own closing rule.
            if ( ( StringUtil.StrCmp(AV76ImprimiuCabecalhoReferencia, "S") == 0 ) && ( AV41CFERefIndGlobal == 1 ) )
            {
               HU40( false, 1) ;
               getPrinter().GxDrawLine(4, Gx_line, 389, Gx_line, 1, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+1);
            }
            // An increment of 0 breaks the page only if Gx_line already exceeds the page or ToSkip
            // is pending. It still stamps the current page number through setPage.
            HU40( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         // Runs both after normal completion and after an interrupted print, because the
         // interruption exception is swallowed above.
         this.cleanup();
      }

      /// <summary>
      /// Sets AV179EResguardo true only when the document type is 182 and false for every other
      /// type. S131 reads this flag to decide whether the second lookup may run.
      /// </summary>
      protected void S111( )
      {
         /* 'CFE RESGUARDO' Routine */
         returnInSub = false;
         AV179EResguardo = false;
         if ( AV46CFETipo == 182 )
         {
            AV179EResguardo = true;
         }
      }

      /// <summary>
      /// When Parformatov25 is "S", the company's setting is used as is. Otherwise amount printing
      /// is forced to "N" for origin 4 or 0. S111 runs only when the final value is "S", so
      /// AV179EResguardo keeps its initial value whenever amount printing is off.
      /// </summary>
      protected void S121( )
      {
         /* 'TEM REFERENCIA' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Parformatov25, "S") == 0 )
         {
            AV174EmpImpValCFEReferencia = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia;
         }
         else
         {
            if ( ( AV124SDTCFE001.gxTpr_Cfeorigem == 4 ) || ( 0 == AV124SDTCFE001.gxTpr_Cfeorigem ) )
            {
               AV174EmpImpValCFEReferencia = "N";
            }
            else
            {
               AV174EmpImpValCFEReferencia = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia;
            }
         }
         if ( StringUtil.StrCmp(AV174EmpImpValCFEReferencia, "S") == 0 )
         {
            /* Execute user subroutine: 'CFE RESGUARDO' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Finds the referenced document's total and currency by company code, type, series and
      /// number. Each loop breaks after its first row, so at most one row per query is read, and
      /// the cursor is closed in either case.
      /// </summary>
      protected void S131( )
      {
         /* 'VALOR DE REFERENCIA' Routine */
         returnInSub = false;
         /* Using cursor P00U42 */
         pr_default.execute(0, new Object[] {AV56EmpCodigo, AV177CFERefTipo, AV43CFERefSerie, AV42CFERefNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CFENumero = P00U42_A28CFENumero[0];
            A27CFESerie = P00U42_A27CFESerie[0];
            A26CFEtipo = P00U42_A26CFEtipo[0];
            A1EmpCodigo = P00U42_A1EmpCodigo[0];
            // The null indicator is captured, but the amount is copied into AV182CFETotMntTotal
            // whatever it says.
            A1627CFETotMntGrid = P00U42_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P00U42_n1627CFETotMntGrid[0];
            A57CFETotTipMoeda = P00U42_A57CFETotTipMoeda[0];
            AV182CFETotMntTotal = A1627CFETotMntGrid;
            AV183CFETotTipMoeda = A57CFETotTipMoeda;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The received-documents lookup runs only when the issued lookup left both the total at
         // zero and the currency blank, and only for a withholding receipt (type 182, detected by
         // S111). The company's own RUC, the receiver of those documents, is the company key.
         if ( ( Convert.ToDecimal(0) == AV182CFETotMntTotal ) && String.IsNullOrEmpty(StringUtil.RTrim( AV183CFETotTipMoeda)) && AV179EResguardo )
         {
            // The other three query parameters are the same type, series and number used by the
            // first query.
            AV64EmpRUC = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empruc;
            /* Using cursor P00U43 */
            pr_default.execute(1, new Object[] {AV64EmpRUC, AV177CFERefTipo, AV43CFERefSerie, AV42CFERefNro});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = P00U43_A156EmpRuc[0];
               A286EntNumero = P00U43_A286EntNumero[0];
               A285EntSerie = P00U43_A285EntSerie[0];
               A284EntTipo = P00U43_A284EntTipo[0];
               A328EntTotMntTotal = P00U43_A328EntTotMntTotal[0];
               A315EntTotTipMoneda = P00U43_A315EntTotTipMoneda[0];
               A282EntRutEmi = P00U43_A282EntRutEmi[0];
               AV182CFETotMntTotal = A328EntTotMntTotal;
               AV183CFETotTipMoeda = A315EntTotTipMoneda;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
      }

      /// <summary>
      /// Ensures Inc units fit before drawing. If Gx_line+Inc passes P_lines, the current page is
      /// ended (only when a page is already open), the page number is incremented, and Gx_line
      /// restarts at M_top*lineHeight on a new page. For example, with P_lines 60, Gx_line 50 and
      /// Inc 17, 67 exceeds 60 and a new page starts. While space remains and ToSkip is positive,
      /// each pass moves down one unit and decrements ToSkip.
      /// </summary>
      protected void HU40( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            if ( Gx_line+Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = (int)(P_lines);
                  getPrinter().GxEndPage();
                  // A footer call (bFoot true) returns right after ending the page and does not
                  // start a new one.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               if (true) break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Cursors are always closed; the connections are closed only by a standalone instance, since
      /// a nested instance shares the caller's context.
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
      /// Runs on every execute call before ExecutePrivate. It resets working variables and
      /// allocates the one-element buffers that each cursor fills per row. The order of buffers in
      /// each inner array must match the buffer indexes written in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV180CFEMndRutEmi = "";
         AV181EmpImpFormatoDecimales = "";
         AV76ImprimiuCabecalhoReferencia = "";
         AV127SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
         AV140textos = new GxSimpleCollection<string>();
         AV119Referencia = "";
         AV44CFERefTipDoc = "";
         AV43CFERefSerie = "";
         AV40CFERefData = DateTime.MinValue;
         AV174EmpImpValCFEReferencia = "";
         AV183CFETotTipMoeda = "";
         AV173CFERefValor = "";
         AV178CFERefSimbolo = "";
         GXt_char1 = "";
         P00U42_A28CFENumero = new int[1] ;
         P00U42_A27CFESerie = new string[] {""} ;
         P00U42_A26CFEtipo = new short[1] ;
         P00U42_A1EmpCodigo = new long[1] ;
         P00U42_A1627CFETotMntGrid = new decimal[1] ;
         P00U42_n1627CFETotMntGrid = new bool[] {false} ;
         P00U42_A57CFETotTipMoeda = new string[] {""} ;
         A27CFESerie = "";
         A57CFETotTipMoeda = "";
         AV64EmpRUC = "";
         P00U43_A156EmpRuc = new string[] {""} ;
         P00U43_A286EntNumero = new int[1] ;
         P00U43_A285EntSerie = new string[] {""} ;
         P00U43_A284EntTipo = new short[1] ;
         P00U43_A328EntTotMntTotal = new decimal[1] ;
         P00U43_A315EntTotTipMoneda = new string[] {""} ;
         P00U43_A282EntRutEmi = new string[] {""} ;
         A156EmpRuc = "";
         A285EntSerie = "";
         A315EntTotTipMoneda = "";
         A282EntRutEmi = "";
         pr_default = new DataStoreProvider(context, new rcfe009_rolo110__default(),
            new Object[][] {
                new Object[] {
               P00U42_A28CFENumero, P00U42_A27CFESerie, P00U42_A26CFEtipo, P00U42_A1EmpCodigo, P00U42_A1627CFETotMntGrid, P00U42_n1627CFETotMntGrid, P00U42_A57CFETotTipMoeda
               }
               , new Object[] {
               P00U43_A156EmpRuc, P00U43_A286EntNumero, P00U43_A285EntSerie, P00U43_A284EntTipo, P00U43_A328EntTotMntTotal, P00U43_A315EntTotTipMoneda, P00U43_A282EntRutEmi
               }
            }
         );
      }

      private short AV46CFETipo ;
      private short AV41CFERefIndGlobal ;
      private short AV90linhas ;
      private short AV72i ;
      private short AV177CFERefTipo ;
      private short A26CFEtipo ;
      private short A284EntTipo ;
      /// <summary>
      /// Top margin as a count of lines; HU40 multiplies it by lineHeight to find where a new
      /// page's content begins.
      /// </summary>
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Last usable vertical position on a page. HU40 compares Gx_line plus the requested height
      /// against it.
      /// </summary>
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// 1-based index into the reference collection for the main loop.
      /// </summary>
      private int AV187GXV1 ;
      private int AV42CFERefNro ;
      private int A28CFENumero ;
      private int A286EntNumero ;
      private long AV56EmpCodigo ;
      private long A1EmpCodigo ;
      private decimal AV182CFETotMntTotal ;
      private decimal A1627CFETotMntGrid ;
      private decimal A328EntTotMntTotal ;
      private string AV180CFEMndRutEmi ;
      private string GXt_char1 ;
      private string AV64EmpRUC ;
      private string A156EmpRuc ;
      private string A282EntRutEmi ;
      private DateTime AV40CFERefData ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      /// <summary>
      /// Set after the first global item's text is printed so that later global items print
      /// nothing.
      /// </summary>
      private bool AV172isJaImprimiuGlobal ;
      private bool returnInSub ;
      private bool AV179EResguardo ;
      private bool n1627CFETotMntGrid ;
      private string AV181EmpImpFormatoDecimales ;
      private string AV76ImprimiuCabecalhoReferencia ;
      private string AV119Referencia ;
      private string AV44CFERefTipDoc ;
      private string AV43CFERefSerie ;
      /// <summary>
      /// "S" enables the amount line per reference. It is set only by S121 and read in the main
      /// loop.
      /// </summary>
      private string AV174EmpImpValCFEReferencia ;
      private string AV183CFETotTipMoeda ;
      private string AV173CFERefValor ;
      private string AV178CFERefSimbolo ;
      private string A27CFESerie ;
      private string A57CFETotTipMoeda ;
      private string A285EntSerie ;
      private string A315EntTotTipMoneda ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTCFE001_ReferItem AV127SDTCFE001_Refer ;
      private GxSimpleCollection<string> AV140textos ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers for cursor P00U42. getResults writes index 0 of each, and S131 copies
      /// them into the matching A fields.
      /// </summary>
      private int[] P00U42_A28CFENumero ;
      private string[] P00U42_A27CFESerie ;
      private short[] P00U42_A26CFEtipo ;
      private long[] P00U42_A1EmpCodigo ;
      private decimal[] P00U42_A1627CFETotMntGrid ;
      private bool[] P00U42_n1627CFETotMntGrid ;
      private string[] P00U42_A57CFETotTipMoeda ;
      private string[] P00U43_A156EmpRuc ;
      private int[] P00U43_A286EntNumero ;
      private string[] P00U43_A285EntSerie ;
      private short[] P00U43_A284EntTipo ;
      private decimal[] P00U43_A328EntTotMntTotal ;
      private string[] P00U43_A315EntTotTipMoneda ;
      private string[] P00U43_A282EntRutEmi ;
   }

   /// <summary>
   /// Supplies the two lookup cursors used by S131. Cursor index 0 is the CFE query and index 1 the
   /// EntradaCFE query, matching the indexes passed to pr_default.execute and getStatus.
   /// </summary>
   public class rcfe009_rolo110__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once on the first getCursors call and shared by
    /// every instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00U42;
         // Parameter order must match the Object array that S131 passes to pr_default.execute(0,
         // ...): company code, type, series, number.
         prmP00U42 = new Object[] {
         new ParDef("AV56EmpCodigo",GXType.Int64,13,0) ,new ParDef("AV177CFERefTipo",GXType.Int16,2,0) ,new ParDef("AV43CFERefSerie",GXType.NChar,3,0) ,new ParDef("AV42CFERefNro",GXType.Int32,7,0)
         };
         Object[] prmP00U43;
         // The same shape as the first query, but keyed by a 12-character company RUC instead of
         // the numeric company code.
         prmP00U43 = new Object[] {
         new ParDef("AV64EmpRUC",GXType.Char,12,0) ,new ParDef("AV177CFERefTipo",GXType.Int16,2,0) ,new ParDef("AV43CFERefSerie",GXType.NChar,3,0) ,new ParDef("AV42CFERefNro",GXType.Int32,7,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00U42", "SELECT CFENumero, CFESerie, CFEtipo, EmpCodigo, CFETotMntGrid, CFETotTipMoeda FROM CFE WHERE EmpCodigo = :AV56EmpCodigo and CFEtipo = :AV177CFERefTipo and CFESerie = :AV43CFERefSerie and CFENumero = :AV42CFERefNro ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U42,1, 0,true,false )
             ,new CursorDef("P00U43", "SELECT EmpRuc, EntNumero, EntSerie, EntTipo, EntTotMntTotal, EntTotTipMoneda, EntRutEmi FROM EntradaCFE WHERE EmpRuc = :AV64EmpRUC and EntTipo = :AV177CFERefTipo and EntSerie = :AV43CFERefSerie and EntNumero = :AV42CFERefNro ORDER BY EmpRuc, EntTipo, EntSerie, EntNumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U43,1, 0,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies the current row into buffer index 0 in the order the SELECT lists its
             // columns. wasNull, read right after column 5, flags a null CFETotMntGrid.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(6, 3);
                return;
             // String columns are read with their declared lengths: 12 for both RUC fields and 3
             // for the series and currency fields.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((string[]) buf[6])[0] = rslt.getString(7, 12);
                return;
       }
    }

 }

}
