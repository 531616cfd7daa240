/*
 * Prints the item section of an electronic fiscal document onto a report page that the caller
 * already has open. The document comes in through an SdtSDTRepImpresa, and the line and page
 * position are passed by ref, so drawing continues from the caller's cursor and the caller gets
 * the new position back. pnuc010 first sets type flags from the document's CFE type, and S111 then
 * draws each item. For each item, S121 measures the value text, S131 trims the unit price's
 * decimals, and HTX0 starts a new page before any block that would not fit. All of these share
 * state through the instance fields rather than through parameters.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using System.Threading;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.Services;
using GeneXus.Services;
using System.Web.Security;
using System.Security.Cryptography;
using GAM.Encryption;
using GAM.Configuration;
using GAM;
namespace GeneXus.Programs {
   public class rcfe007_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections it opened.
      /// </summary>
      public rcfe007_rolo110( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public rcfe007_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref values are stored in fields, and initialize resets the working strings and
      /// collections so that each run starts empty. After drawing, the fields are copied back so
      /// the caller continues at the updated line and page.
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
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Passes the aP3_Gx_out field as the output argument and returns Gx_out, which holds
      /// whatever execute copied into it.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread pool thread, with its context configured from this one.
      /// The values written back to the ref parameters are this instance's fields, not results of
      /// the queued run, which may still be in progress.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe007_rolo110 objrcfe007_rolo110;
         objrcfe007_rolo110 = new rcfe007_rolo110();
         objrcfe007_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe007_rolo110.Gx_line = aP1_Gx_line;
         objrcfe007_rolo110.Gx_page = aP2_Gx_page;
         objrcfe007_rolo110.Gx_out = aP3_Gx_out;
         objrcfe007_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe007_rolo110.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe007_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread pool callback: logs any exception under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe007_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Sets page defaults first: with M_bot at 6 the usable height is 66-6 = 60. Once the report
      /// handler is in place, the printer's own page lines, line height and margins replace these
      /// values.
      /// </summary>
      private void executePrivate( )
      {
         /* Using all handler */
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // Of the flags pnuc010 sets from the CFE type, only isRemito and isExportacion are
            // read later, in S111 and S121.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // With a block height of 0, this only ends the page if a pending skip exists or the
            // cursor is already past P_lines; otherwise it just re-applies the current page
            // number.
            HTX0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // Runs on normal completion and after a ProcessInterruptedException, which is swallowed.
         cleanup( ) ;
      }

      /// <summary>
      /// Draws nothing when the item list is empty. Otherwise the list is framed by a 20-unit gap,
      /// a one-unit rule across the 385-unit width, another gap, and the same gap and rule again
      /// after the last item. Every block calls HTX0 with its height before moving Gx_line, so a
      /// block is never split across a page break.
      /// </summary>
      protected void S111( )
      {
         if ( AV124SDTCFE001.gxTpr_Itens.Count > 0 )
         {
            HTX0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            /* Draw Line #1 */
            HTX0( false, 1) ;
            getPrinter().GxDrawLine(0, Gx_line, 385, Gx_line, 1, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
            HTX0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            AV197GXV1 = 1;
            // The collection is 1-based, so the index runs from 1 to Count inclusive.
            while ( AV197GXV1 <= AV124SDTCFE001.gxTpr_Itens.Count )
            {
               AV126SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV124SDTCFE001.gxTpr_Itens.Item(AV197GXV1));
               /* Execute user subroutine: 'HDRTOCADOS' */
               S121 ();
               if (returnInSub) return;
               // The name stays on one line only if the trimmed name plus the value text S121 just
               // measured fits in 55 characters. Otherwise pcfe027 splits the upper-cased name
               // into pieces of at most 55 characters.
               if ( StringUtil.Len( StringUtil.Trim( AV126SDTCFE001_Itens.gxTpr_Cfeitenome))+AV190TamValores <= 55 )
               {
                  AV172nomeItem = StringUtil.Trim( StringUtil.Upper( AV126SDTCFE001_Itens.gxTpr_Cfeitenome));
               }
               else
               {
                  new pcfe027(context ).execute(  StringUtil.Trim( StringUtil.Upper( AV126SDTCFE001_Itens.gxTpr_Cfeitenome)),  55, out  AV90linhas, out  AV140textos) ;
                  if ( AV90linhas == 1 )
                  {
                     AV183auxNomeItem = ((string)AV140textos.Item(1));
                     // With a single piece, the name is drawn alone and the name line is cleared,
                     // so the value line holds only padding and the value.
                     AV172nomeItem = "";
                     HTX0( false, 19) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV183auxNomeItem, "")), 0, Gx_line+0, 385, Gx_line+19, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  else
                  {
                     // Every piece except the last is drawn as its own 19-high line. For example,
                     // with 3 pieces, pieces 1 and 2 are printed, the loop leaves the index at 3,
                     // and piece 3 becomes the name that is later joined with the value. The index
                     // field is also used by S131, which is only called after this point.
                     AV106N = 1;
                     while ( AV90linhas > 1 )
                     {
                        AV183auxNomeItem = ((string)AV140textos.Item(AV106N));
                        HTX0( false, 19) ;
                        getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV183auxNomeItem, "")), 0, Gx_line+0, 385, Gx_line+19, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+19);
                        AV90linhas = (short)(AV90linhas-1);
                        AV106N = (short)(AV106N+1);
                     }
                     AV172nomeItem = ((string)AV140textos.Item(AV106N));
                  }
               }
               AV185isTemAdicionais = false;
               AV186isTemDescontos = false;
               AV188auxdescontos = "";
               AV189auxadicionais = "";
               if ( ! AV84isRemito || ! AV79isExportacion || AV124SDTCFE001.gxTpr_Cfetpooperacion != 2 )
               {
                  if ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 8 )
                  {
                     AV88ItemValorStr = "-";
                  }
                  else if ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 9 )
                  {
                     AV88ItemValorStr = "-";
                  }
                  AV88ItemValorStr = StringUtil.Trim( context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
                  // Pads the name so the value ends at column 56. For example, the value
                  // "1,234.50" has length 8, so the name is padded to 48 and the joined line is 56
                  // characters long.
                  AV172nomeItem = StringUtil.PadR( AV172nomeItem, (short)(56-StringUtil.Len( StringUtil.Trim( AV88ItemValorStr))), " ");
                  AV172nomeItem = AV172nomeItem + AV88ItemValorStr;
                  // The discount and surcharge texts and flags are set only for nonzero amounts,
                  // and both are reset for each item above.
                  if ( ! ( Convert.ToDecimal(0) == AV126SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) )
                  {
                     AV186isTemDescontos = true;
                     AV188auxdescontos = context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                  }
                  if ( ! ( Convert.ToDecimal(0) == AV126SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )
                  {
                     AV185isTemAdicionais = true;
                     AV189auxadicionais = context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
                  }
               }
               AV179DadosItem = StringUtil.Upper( AV126SDTCFE001_Itens.gxTpr_Cfeiteunimedida);
               AV29CFEIteQuantidadeStr = StringUtil.Trim( context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"));
               // For whole quantities, the text is cut before the first comma: "5,000" becomes
               // "5". Fractional quantities keep all three decimals.
               if ( NumberUtil.Trunc( AV126SDTCFE001_Itens.gxTpr_Cfeitequantidade, 0) == AV126SDTCFE001_Itens.gxTpr_Cfeitequantidade )
               {
                  AV110pontoCorte = (short)(StringUtil.StringSearch( AV29CFEIteQuantidadeStr, ",", 1));
                  if ( ! (0==AV110pontoCorte) )
                  {
                     AV29CFEIteQuantidadeStr = StringUtil.Substring( AV29CFEIteQuantidadeStr, 1, AV110pontoCorte-1);
                  }
               }
               AV179DadosItem = AV179DadosItem + "  " + AV29CFEIteQuantidadeStr;
               AV179DadosItem = AV179DadosItem + "   X ";
               // The unit price shown is the unit value plus the item's Cfeiteimesi amount,
               // formatted with six decimals before S131 trims it.
               AV180AuxValor = (decimal)(AV126SDTCFE001_Itens.gxTpr_Cfeitevalunitario+AV126SDTCFE001_Itens.gxTpr_Cfeiteimesi);
               AV191ItemValorTxt = context.localUtil.Format( AV180AuxValor, "ZZ,ZZZ,ZZZ,ZZ9.999999");
               /* Execute user subroutine: 'CORTAVALORARRED' */
               S131 ();
               if (returnInSub) return;
               AV182AuxValorVarchar = StringUtil.Trim( AV191ItemValorTxt);
               AV179DadosItem = AV179DadosItem + StringUtil.Trim( AV182AuxValorVarchar);
               // Builds the suffix " -discount" and/or "  +surcharge". If only a surcharge exists,
               // the suffix starts with the surcharge text.
               if ( AV185isTemAdicionais || AV186isTemDescontos )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV188auxdescontos))) )
                  {
                     AV184DescAdicional = " -" + StringUtil.Trim( AV188auxdescontos);
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV189auxadicionais))) )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV188auxdescontos))) )
                     {
                        AV184DescAdicional = AV184DescAdicional + "  +" + StringUtil.Trim( AV189auxadicionais);
                     }
                     else
                     {
                        AV184DescAdicional = "  +" + StringUtil.Trim( AV189auxadicionais);
                     }
                  }
               }
               else
               {
                  AV184DescAdicional = "";
               }
               // When the detail line plus the suffix would exceed 44 characters, the 40-high
               // block holds the detail line alone. The discount and the surcharge then each get
               // their own 19-high line. In both branches the detail line is drawn in the lower
               // half of the block, at Gx_line+19, and the name line in the upper half.
               if ( StringUtil.Len( AV179DadosItem) + StringUtil.Len( StringUtil.Trim( AV184DescAdicional)) > 44 )
               {
                  HTX0( false, 40) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV179DadosItem, "")), 8, Gx_line+19, 384, Gx_line+38, 2, 0, 0, 1) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172nomeItem, "")), 0, Gx_line+0, 385, Gx_line+19, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
                  if ( AV186isTemDescontos )
                  {
                     AV177descontos = "-" + StringUtil.Trim( AV188auxdescontos);
                     HTX0( false, 19) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177descontos, "")), 51, Gx_line+0, 385, Gx_line+19, 258, 0, 0, 1) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  if ( AV185isTemAdicionais )
                  {
                     AV178adicionais = "+" + StringUtil.Trim( AV189auxadicionais);
                     HTX0( false, 19) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178adicionais, "")), 51, Gx_line+0, 385, Gx_line+19, 258, 0, 0, 1) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
               }
               else
               {
                  AV179DadosItem = AV179DadosItem + AV184DescAdicional;
                  HTX0( false, 40) ;
                  getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV179DadosItem, "")), 8, Gx_line+19, 384, Gx_line+38, 2, 0, 0, 1) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172nomeItem, "")), 0, Gx_line+0, 385, Gx_line+19, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
               }
               // Items that have a discount or surcharge get an extra 10-unit gap.
               if ( AV185isTemAdicionais || AV186isTemDescontos )
               {
                  HTX0( false, 10) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+10);
               }
               AV197GXV1 = (int)(AV197GXV1+1);
            }
            HTX0( false, 20) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
            HTX0( false, 1) ;
            getPrinter().GxDrawLine(0, Gx_line, 385, Gx_line, 1, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
         }
      }

      /// <summary>
      /// Computes the length of the item's formatted total, which S111 uses in its 55-character fit
      /// test. The value text is refreshed only when the document-type condition holds; otherwise
      /// the length is taken from whatever AV88ItemValorStr already contains.
      /// </summary>
      protected void S121( )
      {
         /* 'HDRTOCADOS' Routine */
         AV190TamValores = 0;
         if ( ! AV84isRemito || ! AV79isExportacion || AV124SDTCFE001.gxTpr_Cfetpooperacion != 2 )
         {
            if ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 8 )
            {
               AV88ItemValorStr = "-";
            }
            else if ( AV126SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao == 9 )
            {
               AV88ItemValorStr = "-";
            }
            AV88ItemValorStr = StringUtil.Trim( context.localUtil.Format( AV126SDTCFE001_Itens.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
         }
         AV190TamValores = (long)(StringUtil.Len( StringUtil.Trim( AV88ItemValorStr)));
      }

      /// <summary>
      /// Page-break guard to call before drawing a block of height Inc. If skips are pending or the
      /// block would pass P_lines, the loop advances one unit at a time while the block still fits.
      /// Otherwise it ends the current page (when one exists) and starts the next page, with the
      /// cursor at M_top*lineHeight. For example, with P_lines 1000, Gx_line 990 and Inc 20, 1010
      /// &gt; 1000, so a new page starts.
      /// </summary>
      protected void HTX0( bool bFoot ,
                           int Inc )
      {
         if ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
            {
               if ( Gx_line+Inc < P_lines )
               {
                  PrtOffset = 0;
                  Gx_line = (int)(Gx_line+1);
               }
               else
               {
                  // With Gx_page at 0 no page has been started yet, so a new page starts without
                  // an end-page call.
                  if ( Gx_page > 0 )
                  {
                     Gx_line = P_lines;
                     getPrinter().GxEndPage();
                     // A footer call stops after ending the page and does not start a new one.
                     if ( ( bFoot ) )
                     {
                        return  ;
                     }
                  }
                  ToSkip = 0;
                  Gx_line = 0;
                  Gx_page = (int)(Gx_page+1);
                  Gx_line = (int)(Gx_line+(M_top*lineHeight));
                  getPrinter().GxStartPage();
                  break;
               }
               ToSkip = (int)(ToSkip-1);
            }
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Removes trailing zeros from the six-decimal unit price while keeping at least two
      /// decimals. It scans up to six characters from the end for the first nonzero one.
      /// "12.500000" finds '5' at the sixth position and cuts 4 characters, giving "12.50".
      /// "12.345600" finds '6' at the third position and cuts 2, giving "12.3456". An all-zero
      /// "12.000000" cuts 4, giving "12.00". "1.234567" cuts nothing.
      /// </summary>
      protected void S131( )
      {
         /* 'CORTAVALORARRED' Routine */
         AV110pontoCorte = 0;
         AV106N = 0;
         while ( AV106N <= 5 )
         {
            // Substring is 1-based, so a start of Len-N reads the character N places from the end.
            AV151Varchar = StringUtil.Substring( AV191ItemValorTxt, StringUtil.Len( AV191ItemValorTxt)-AV106N, 1);
            if ( StringUtil.StrCmp(AV151Varchar, "0") != 0 )
            {
               AV110pontoCorte = (short)(AV106N+1);
               if (true) break;
            }
            AV106N = (short)(AV106N+1);
         }
         if ( (0==AV110pontoCorte) || ( AV110pontoCorte > 4 ) )
         {
            AV110pontoCorte = 4;
         }
         else
         {
            AV110pontoCorte = (short)(AV110pontoCorte-1);
         }
         AV48Corte = (short)(StringUtil.Len( AV191ItemValorTxt)-AV110pontoCorte);
         AV191ItemValorTxt = StringUtil.Substring( AV191ItemValorTxt, 1, AV48Corte);
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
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
      /// Resets every working string and collection so that nothing carries over from a previous
      /// run, and clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV126SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         AV172nomeItem = "";
         AV140textos = new GxSimpleCollection<string>();
         AV183auxNomeItem = "";
         AV88ItemValorStr = "";
         AV188auxdescontos = "";
         AV189auxadicionais = "";
         AV179DadosItem = "";
         AV29CFEIteQuantidadeStr = "";
         AV191ItemValorTxt = "";
         AV182AuxValorVarchar = "";
         AV184DescAdicional = "";
         AV177descontos = "";
         AV178adicionais = "";
         AV151Varchar = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV90linhas ;
      /// <summary>
      /// Loop index shared by the name-splitting loop in S111 and the scan in S131.
      /// </summary>
      private short AV106N ;
      /// <summary>
      /// Holds the comma position when a quantity is cut, and the number of characters to remove in
      /// S131.
      /// </summary>
      private short AV110pontoCorte ;
      private short AV48Corte ;
      /// <summary>
      /// Vertical cursor in printer units, advanced after each block. Its value is returned to the
      /// caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Last usable vertical position on the page. Blocks that would pass it trigger a new page in
      /// HTX0.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Number of pending one-unit skips consumed by HTX0.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// 1-based index of the current item.
      /// </summary>
      private int AV197GXV1 ;
      /// <summary>
      /// Length of the current item's value text, set by S121.
      /// </summary>
      private long AV190TamValores ;
      private decimal AV180AuxValor ;
      private string AV172nomeItem ;
      private string AV183auxNomeItem ;
      private string AV88ItemValorStr ;
      private string AV188auxdescontos ;
      private string AV189auxadicionais ;
      private string AV179DadosItem ;
      private string AV29CFEIteQuantidadeStr ;
      private string AV191ItemValorTxt ;
      private string AV182AuxValorVarchar ;
      private string AV184DescAdicional ;
      private string AV177descontos ;
      private string AV178adicionais ;
      private string AV151Varchar ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      private bool returnInSub ;
      private bool AV185isTemAdicionais ;
      private bool AV186isTemDescontos ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV126SDTCFE001_Itens ;
      private GxSimpleCollection<string> AV140textos ;
   }

}
