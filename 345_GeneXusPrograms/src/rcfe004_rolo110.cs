/*
 * Draws the header block of a printed document onto a GeneXus report page. The header has the
 * company site text and logo, then a right-hand box with the issuer tax id, type text,
 * series/number and payment form. The issuer's name, address, phones and email go in the left
 * column, followed by an optional exemption box. execute copies the report object and the current
 * line and page into fields, executePrivate reads page geometry from the printer and runs S111,
 * and the advanced line and page are copied back so the caller can keep printing below. S111 runs
 * S121 to pick the logo and S131 once per issuer field. Every band first calls HTQ0 to start a new
 * page when needed, and Gx_line, Gx_OldLine and AV180Count carry position and line count between
 * these steps.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using System;
using System.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   public class rcfe004_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public rcfe004_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, so cleanup leaves its
      /// connections open.
      /// </summary>
      public rcfe004_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// All four arguments are in-out: line and page come from the caller's report, are advanced
      /// by executePrivate, and are copied back so the next block prints below this header.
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

      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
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
         return Gx_out ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread pool thread with the caller's submit settings; the ref
      /// arguments are then assigned from this instance's fields, not from the queued one, which
      /// finishes later.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe004_rolo110 objrcfe004_rolo110;
         objrcfe004_rolo110 = new rcfe004_rolo110();
         objrcfe004_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe004_rolo110.Gx_line = aP1_Gx_line;
         objrcfe004_rolo110.Gx_page = aP2_Gx_page;
         objrcfe004_rolo110.Gx_out = aP3_Gx_out;
         objrcfe004_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe004_rolo110.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe004_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread pool callback: logs any exception to the event log under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe004_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Geometry of a 66-line page with margins 2 and 4, giving 62 usable lines; it is kept
         // until the printer's own values below replace it.
         M_top = 2;
         M_bot = 4;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
            // Only the exact table code "ent1" marks an entry document, and S121 skips the logo
            // for those.
            if ( StringUtil.StrCmp(AV136TabelnorteRia, "ent1") == 0 )
            {
               AV77isCFEEntrada = true;
            }
            else
            {
               AV77isCFEEntrada = false;
            }
            // Width passed to pnuc105 together with the type code when building the type text.
            AV94MaxCharsCFETipo = 26;
            /* Execute user subroutine: 'PRINT' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A zero-height band: no page break unless Gx_line is already past P_lines, but the
            // current page number is still sent to the printer.
            HTQ0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // cleanup runs both after normal completion and after a ProcessInterruptedException,
         // which is swallowed.
         this.cleanup();
         if (true) return;
      }

      /// <summary>
      /// Prints the header in three stacked parts: logo band, box band with the issuer column
      /// beside it, then padding and the optional exemption box.
      /// </summary>
      protected void S111( )
      {
         /* 'PRINT' Routine */
         AV180Count = 0;
         // Makes the first non-empty issuer line in S131 jump back to the top of the box band, so
         // the left column starts level with the boxes.
         AV181isFirst = true;
         /* Execute user subroutine: 'SETLOGO' */
         S121 ();
         if (returnInSub) return;
         // The site text is cut to its first 55 characters (this Substring is 1-based); when the
         // site is blank AV61EmpImpSitio keeps its initial empty string.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
         {
            AV61EmpImpSitio = StringUtil.Substring( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 55);
         }
         // Reserves 110 units for the site line at y+78..95 and the logo at y+7..77 within the
         // left 195 units.
         HTQ0( false, 110) ;
         getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV61EmpImpSitio, "")), 0, Gx_line+78, 385, Gx_line+95, 0, 0, 0, 1) ;
         // Prefers the value set by S121; if that is empty the URL form is used, and both are
         // empty when no logo was configured.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV74imgLogo)) ? A40000imgLogo_GXI : AV74imgLogo);
         getPrinter().GxDrawBitMap(sImgUrl, 0, Gx_line+7, 195, Gx_line+77) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+110);
         AV123RucEmisorStr = "RUC EMISOR:"+AV124SDTCFE001.gxTpr_Cfeempruc;
         /* CONTRIBUINTE EXONERADO */
         AV186isExonerado2 = false;
         // Only the flag value "S" counts as exonerated; a non-blank norm text then becomes the
         // second label.
         if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeempcontriexonerado, "S") == 0 )
         {
            AV158lblContriExonerado = "CONTRIBUYENTE EXONERADO";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeempnormaexoneracion)) )
            {
               AV186isExonerado2 = true;
               AV184lblContriExonerado2 = StringUtil.Trim( AV129SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeempnormaexoneracion);
               // A norm over 26 characters goes to pcfe027 with width 26, and the returned pieces
               // fill AV193textoExoneradoVetor for the two-line box; up to 26 characters it prints
               // whole on one line.
               if ( StringUtil.Len( AV184lblContriExonerado2) > 26 )
               {
                  AV192duasLinhas = true;
                  AV90linhas = 1;
                  new pcfe027(context ).execute(  AV184lblContriExonerado2,  26, out  AV194Qntdlinhas, out  AV140textos) ;
                  // Cleared because the two-line layout prints from the array instead.
                  AV184lblContriExonerado2 = "";
                  AV89linhaAux = 1;
                  // Pieces 1 and 2 fill the two slots; piece 3 is appended to slot 2 and the loop
                  // stops. Example: pieces A, B, C, D give slots "A" and "BC", and D is left out.
                  while ( AV89linhaAux <= AV194Qntdlinhas )
                  {
                     if ( ! ( AV90linhas > 3 ) )
                     {
                        if ( AV90linhas == 3 )
                        {
                           AV193textoExoneradoVetor[2-1] += AV140textos.Item(AV89linhaAux);
                           if (true) break;
                        }
                        AV193textoExoneradoVetor[AV90linhas-1] = AV140textos.Item(AV89linhaAux);
                        AV90linhas = (short)(AV90linhas+1);
                     }
                     else
                     {
                        if (true) break;
                     }
                     AV89linhaAux = (short)(AV89linhaAux+1);
                  }
               }
            }
            AV176isConExonerado = true;
         }
         else
         {
            AV158lblContriExonerado = "";
            AV176isConExonerado = false;
         }
         /* FORMA PAGAMENTO */
         AV183auxText = "";
         // The text returned by pnuc105 for the type code is trimmed and upper-cased before it is
         // drawn in the box.
         new pnuc105(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo,  AV94MaxCharsCFETipo, out  AV183auxText) ;
         AV142TipoSerieNroFmaPag1 = StringUtil.Upper( StringUtil.Trim( AV183auxText));
         /* SERIE E NUMERO */
         AV177SerieNro = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeserie)+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV124SDTCFE001.gxTpr_Cfenumero), 7, 0));
         // A zero payment code is shown as " - ", any other code as its domain description in
         // upper case.
         if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfefmapagamento ) )
         {
            AV179AuxFormPago = gxdomainformapagamento.getDescription(context,AV124SDTCFE001.gxTpr_Cfefmapagamento);
            AV178FormPago = StringUtil.Upper( AV179AuxFormPago);
         }
         else
         {
            AV178FormPago = " - ";
         }
         // A nonzero own-collection flag picks the 134-tall layout. It adds a "COBRANZA" row
         // between y+44 and y+60 and moves the series/payment box down from y+62 to y+77. The
         // other layout is 119 tall, and both draw within x 189..389.
         if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfecobranzapropia ) )
         {
            AV191CFECobranzaPropiadsc = "COBRANZA";
            HTQ0( false, 134) ;
            getPrinter().GxDrawLine(189, Gx_line+22, 389, Gx_line+22, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+60, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+77, 389, Gx_line+117, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+96, 389, Gx_line+96, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(288, Gx_line+77, 288, Gx_line+117, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+44, 389, Gx_line+44, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178FormPago, "")), 293, Gx_line+97, 383, Gx_line+116, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("SERIE/NRO", 199, Gx_line+78, 279, Gx_line+97, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("PAGO", 323, Gx_line+78, 353, Gx_line+96, 257, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177SerieNro, "")), 194, Gx_line+97, 284, Gx_line+116, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV142TipoSerieNroFmaPag1, "")), 189, Gx_line+23, 389, Gx_line+44, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV123RucEmisorStr, "")), 189, Gx_line+1, 389, Gx_line+22, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV191CFECobranzaPropiadsc, "")), 189, Gx_line+45, 389, Gx_line+60, 1, 0, 0, 0) ;
            // Gx_OldLine keeps the top of the box band; S131's first printed line returns there,
            // so issuer data fills the free left column beside the boxes.
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+134);
         }
         else
         {
            HTQ0( false, 119) ;
            getPrinter().GxDrawLine(288, Gx_line+62, 288, Gx_line+102, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+81, 389, Gx_line+81, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+62, 389, Gx_line+102, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawRect(189, Gx_line+0, 389, Gx_line+45, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(189, Gx_line+22, 389, Gx_line+22, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177SerieNro, "")), 194, Gx_line+82, 284, Gx_line+101, 1, 0, 0, 1) ;
            getPrinter().GxDrawText("PAGO", 323, Gx_line+63, 353, Gx_line+81, 257, 0, 0, 1) ;
            getPrinter().GxDrawText("SERIE/NRO", 199, Gx_line+63, 279, Gx_line+82, 1, 0, 0, 1) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178FormPago, "")), 293, Gx_line+82, 383, Gx_line+101, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV142TipoSerieNroFmaPag1, "")), 189, Gx_line+23, 389, Gx_line+44, 1, 0, 0, 1) ;
            getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV123RucEmisorStr, "")), 189, Gx_line+1, 389, Gx_line+22, 1, 0, 0, 1) ;
            // Same as the other layout: the band top is kept in Gx_OldLine for S131's first line.
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+119);
         }
         // Issuer fields go through S131 in this order. Only the business name prints bold,
         // because AV155isNegrito is cleared right after it.
         AV49dadosEmissor = "";
         AV155isNegrito = true;
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeemirazsocial);
         /* Execute user subroutine: 'PRINTDADOEMISSOR' */
         S131 ();
         if (returnInSub) return;
         AV155isNegrito = false;
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeeminomcomercial);
         /* Execute user subroutine: 'PRINTDADOEMISSOR' */
         S131 ();
         if (returnInSub) return;
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeemidomfiscal);
         /* Execute user subroutine: 'PRINTDADOEMISSOR' */
         S131 ();
         if (returnInSub) return;
         AV49dadosEmissor = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeemicidade);
         /* Execute user subroutine: 'PRINTDADOEMISSOR' */
         S131 ();
         if (returnInSub) return;
         // The first phone present gets the "TEL: " prefix; a second phone printed after the first
         // goes on its own line without it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone2)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone)) )
            {
               AV49dadosEmissor = "TEL: "+AV124SDTCFE001.gxTpr_Cfeemitelefone;
               /* Execute user subroutine: 'PRINTDADOEMISSOR' */
               S131 ();
               if (returnInSub) return;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeemitelefone2)) )
               {
                  AV49dadosEmissor = AV124SDTCFE001.gxTpr_Cfeemitelefone2;
                  /* Execute user subroutine: 'PRINTDADOEMISSOR' */
                  S131 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               AV49dadosEmissor = "TEL: "+AV124SDTCFE001.gxTpr_Cfeemitelefone2;
               /* Execute user subroutine: 'PRINTDADOEMISSOR' */
               S131 ();
               if (returnInSub) return;
            }
         }
         AV49dadosEmissor = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeemiemail);
         /* Execute user subroutine: 'PRINTDADOEMISSOR' */
         S131 ();
         if (returnInSub) return;
         // After the issuer data, Gx_line is padded so the next part starts below the box band,
         // using AV180Count as the number of issuer lines printed.
         if ( AV176isConExonerado )
         {
            // Adds 21-unit rows until seven lines are accounted for. Example: a count of 4 gives 3
            // rows, 63 units. AV190x counts the rows added.
            if ( AV180Count < 7 )
            {
               AV188numPrint = (short)(7-AV180Count);
               while ( AV190x < AV188numPrint )
               {
                  HTQ0( false, 21) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
                  AV190x = (short)(AV190x+1);
               }
            }
            // Three layouts: a short norm under the label (51 tall), a wrapped norm over two lines
            // (59 tall), or the label alone drawn lower in the box (51 tall). Each is followed by
            // a 21-unit spacer.
            if ( AV186isExonerado2 && ! AV192duasLinhas )
            {
               HTQ0( false, 51) ;
               getPrinter().GxDrawRect(0, Gx_line+0, 389, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV158lblContriExonerado, "")), 0, Gx_line+2, 389, Gx_line+27, 1, 0, 0, 1) ;
               getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV184lblContriExonerado2, "")), 0, Gx_line+26, 389, Gx_line+47, 1, 0, 0, 1) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+51);
            }
            else
            {
               if ( AV192duasLinhas )
               {
                  HTQ0( false, 59) ;
                  getPrinter().GxDrawRect(0, Gx_line+0, 389, Gx_line+58, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV158lblContriExonerado, "")), 0, Gx_line+0, 389, Gx_line+22, 1, 0, 0, 1) ;
                  getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193textoExoneradoVetor[0], "")), 0, Gx_line+17, 389, Gx_line+41, 1, 0, 0, 1) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193textoExoneradoVetor[1], "")), 0, Gx_line+33, 389, Gx_line+59, 1, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+59);
               }
               else
               {
                  HTQ0( false, 51) ;
                  getPrinter().GxDrawRect(0, Gx_line+0, 389, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV158lblContriExonerado, "")), 0, Gx_line+14, 389, Gx_line+39, 1, 0, 0, 1) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+51);
               }
            }
            HTQ0( false, 21) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+21);
         }
         else
         {
            // Without exoneration, a count below the lower threshold is topped up to the higher
            // one in 21-unit rows; otherwise a single row is added. Example: a count of 5 with
            // thresholds 7 and 8 gives three rows.
            if ( AV186isExonerado2 )
            {
               AV185auxCount = 9;
               AV187auxCount2 = 8;
            }
            else
            {
               AV185auxCount = 8;
               AV187auxCount2 = 7;
            }
            if ( AV180Count < AV187auxCount2 )
            {
               while ( AV180Count < AV185auxCount )
               {
                  HTQ0( false, 21) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+21);
                  AV180Count = (short)(AV180Count+1);
               }
            }
            else
            {
               HTQ0( false, 21) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
            }
         }
      }

      /// <summary>
      /// Prints AV49dadosEmissor in the left column (x 0..192). pcfe070 turns it into a collection
      /// of strings, each string adds one to AV180Count, and strings over 30 characters are split
      /// by pcfe027 into pieces printed on their own 17-unit rows. Empty or blank input prints
      /// nothing and leaves the count unchanged.
      /// </summary>
      protected void S131( )
      {
         /* 'PRINTDADOEMISSOR' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49dadosEmissor)) )
         {
            // Only the first printed line of the header resets Gx_line to Gx_OldLine, the box band
            // top; later calls continue downward from where the previous call ended.
            if ( AV181isFirst )
            {
               AV181isFirst = false;
               Gx_line = (int)(Gx_OldLine);
            }
            GXt_objcol_char2 = AV182CollecionVarchar;
            new pcfe070(context ).execute(  AV49dadosEmissor, out  GXt_objcol_char2) ;
            AV182CollecionVarchar = GXt_objcol_char2;
            AV200GXV1 = 1;
            while ( AV200GXV1 <= AV182CollecionVarchar.Count )
            {
               AV12auxVarchar = AV182CollecionVarchar.GetString(AV200GXV1);
               // The count grows once per collection item, not once per wrapped row.
               AV180Count = (short)(AV180Count+1);
               /* 30 caracteres maximos por linha */
               if ( StringUtil.Len( AV12auxVarchar) > 30 )
               {
                  new pcfe027(context ).execute(  AV12auxVarchar,  30, out  AV90linhas, out  AV140textos) ;
                  AV89linhaAux = 1;
                  // AV90linhas is the piece count returned by pcfe027; AV49dadosEmissor is reused
                  // to hold each piece as it is printed.
                  while ( AV90linhas >= AV89linhaAux )
                  {
                     AV49dadosEmissor = AV140textos.Item(AV89linhaAux);
                     AV89linhaAux = (short)(AV89linhaAux+1);
                     // Bold uses Impact 8 in a 17-tall box and plain uses Inconsolata 9 in a
                     // 15-tall box; both advance 17, so row spacing is the same.
                     if ( AV155isNegrito )
                     {
                        HTQ0( false, 17) ;
                        getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line, 192, Gx_line+17, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+17);
                     }
                     else
                     {
                        HTQ0( false, 17) ;
                        getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line, 192, Gx_line+15, 0, 0, 0, 0) ;
                        Gx_OldLine = Gx_line;
                        Gx_line = (int)(Gx_line+17);
                     }
                  }
               }
               else
               {
                  // Items of 30 characters or fewer are trimmed and printed whole on one row.
                  AV49dadosEmissor = StringUtil.Trim( AV12auxVarchar);
                  if ( AV155isNegrito )
                  {
                     HTQ0( false, 17) ;
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line, 192, Gx_line+17, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  else
                  {
                     HTQ0( false, 17) ;
                     getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(AV49dadosEmissor, 0, Gx_line, 192, Gx_line+15, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
               }
               AV12auxVarchar = "";
               AV200GXV1 = (int)(AV200GXV1+1);
            }
            // Cleared so the next field the caller passes in starts from an empty value.
            AV49dadosEmissor = "";
         }
      }

      /// <summary>
      /// Sets the logo only for non-entry documents. A configured file name is used directly;
      /// otherwise base64 data and the temp directory go to pnuc290, which returns a file name.
      /// Both AV74imgLogo and its URL form A40000imgLogo_GXI are set from that name, and with
      /// neither source both stay empty.
      /// </summary>
      protected void S121( )
      {
         /* 'SETLOGO' Routine */
         if ( ! AV77isCFEEntrada )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
            {
               AV108Nome = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
               AV74imgLogo = AV108Nome;
               A40000imgLogo_GXI = GXDbFile.PathToUrl( AV108Nome);
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
            {
               AV166AuxTempDiretorio = AV129SDTRepImpresa.gxTpr_Tempdiretorio;
               AV167AuxEmpRepImpLogoBase64 = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
               GXt_char1 = AV108Nome;
               new pnuc290(context ).execute(  AV166AuxTempDiretorio,  AV167AuxEmpRepImpLogoBase64, out  GXt_char1) ;
               AV108Nome = GXt_char1;
               AV74imgLogo = AV108Nome;
               A40000imgLogo_GXI = GXDbFile.PathToUrl( AV108Nome);
            }
         }
      }

      /// <summary>
      /// Page-break check run before every band of Inc units. If Gx_line+Inc would pass P_lines,
      /// the current page is ended (when Gx_page is above 0) and a new page begins at
      /// M_top*lineHeight. Example: P_lines 760, Gx_line 750 and Inc 21 give 771, so a new page
      /// starts. With bFoot set, it returns after ending the page without starting another. While
      /// ToSkip is positive and the band fits, Gx_line advances one unit per skipped row.
      /// </summary>
      protected void HTQ0( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || Gx_line+Inc > P_lines )
         {
            if ( Gx_line+Inc >= P_lines )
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
               break;
            }
            else
            {
               PrtOffset = 0;
            }
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         // Runs on every call, whether or not a page break happened.
         getPrinter().setPage(Gx_page) ;
      }

      /// <summary>
      /// Connections are closed only by the standalone instance that owns its context.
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
      /// Resets the string and collection fields before each run, so values from an earlier run on
      /// the same instance don't carry over. The exemption array is sized to two slots, matching
      /// the two-line box.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV136TabelnorteRia = "";
         AV61EmpImpSitio = "";
         AV74imgLogo = "";
         sImgUrl = "";
         AV74imgLogo = "";
         A40000imgLogo_GXI = "";
         AV123RucEmisorStr = "";
         AV158lblContriExonerado = "";
         AV184lblContriExonerado2 = "";
         AV140textos = new GxSimpleCollection<string>();
         AV193textoExoneradoVetor = new string [2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV193textoExoneradoVetor[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV183auxText = "";
         AV142TipoSerieNroFmaPag1 = "";
         AV177SerieNro = "";
         AV179AuxFormPago = "";
         AV178FormPago = "";
         AV191CFECobranzaPropiadsc = "";
         AV49dadosEmissor = "";
         AV182CollecionVarchar = new GxSimpleCollection<string>();
         GXt_objcol_char2 = new GxSimpleCollection<string>();
         AV12auxVarchar = "";
         AV108Nome = "";
         AV166AuxTempDiretorio = "";
         AV167AuxEmpRepImpLogoBase64 = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV94MaxCharsCFETipo ;
      /// <summary>
      /// Issuer lines counted by S131, then topped up by the padding in S111.
      /// </summary>
      private short AV180Count ;
      private short AV90linhas ;
      private short AV194Qntdlinhas ;
      private short AV89linhaAux ;
      private short AV188numPrint ;
      private short AV190x ;
      private short AV185auxCount ;
      private short AV187auxCount2 ;
      /// <summary>
      /// Current vertical position on the page; each band draws at Gx_line plus offsets and then
      /// adds its height.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Rows HTQ0 advances one unit at a time while this is positive.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Top of the most recently printed band; S131's first line returns to it.
      /// </summary>
      private int Gx_OldLine ;
      private int AV200GXV1 ;
      private int GX_I ;
      private string sImgUrl ;
      private string AV12auxVarchar ;
      private string GXt_char1 ;
      private bool AV77isCFEEntrada ;
      private bool returnInSub ;
      /// <summary>
      /// True from the start of S111 until S131 prints its first line.
      /// </summary>
      private bool AV181isFirst ;
      private bool AV186isExonerado2 ;
      private bool AV192duasLinhas ;
      private bool AV176isConExonerado ;
      private bool AV155isNegrito ;
      private string AV49dadosEmissor ;
      private string AV167AuxEmpRepImpLogoBase64 ;
      private string AV136TabelnorteRia ;
      private string AV61EmpImpSitio ;
      private string A40000imgLogo_GXI ;
      private string AV123RucEmisorStr ;
      private string AV158lblContriExonerado ;
      private string AV184lblContriExonerado2 ;
      /// <summary>
      /// The two lines of a wrapped exemption norm, drawn in the 59-tall box.
      /// </summary>
      private string[] AV193textoExoneradoVetor ;
      private string AV183auxText ;
      private string AV142TipoSerieNroFmaPag1 ;
      private string AV177SerieNro ;
      private string AV179AuxFormPago ;
      private string AV178FormPago ;
      private string AV191CFECobranzaPropiadsc ;
      private string AV108Nome ;
      private string AV166AuxTempDiretorio ;
      private string Imglogo ;
      private string AV74imgLogo ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      private GxSimpleCollection<string> AV182CollecionVarchar ;
      private GxSimpleCollection<string> GXt_objcol_char2 ;
      private GxSimpleCollection<string> AV140textos ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
   }

}
