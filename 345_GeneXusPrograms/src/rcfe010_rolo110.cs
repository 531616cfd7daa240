/*
 * Prints the closing block of an electronic fiscal document onto an already open report page:
 * security-code hash and QR image, verification text, an issuer resolution or date line, the CAE
 * authorization range and optional CAE notes. A caller passes a report structure plus the current
 * line, page and output values by reference; executePrivate reads the document, company and
 * authorization data from that structure, builds every text line first and then lets S121 draw
 * them. S111 must run before S121 because it sets the hash and QR image S121 prints. HU50 is
 * called before each drawn block so a block that would pass the page bottom starts on a new page,
 * and the updated line and page counters go back to the caller.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class rcfe010_rolo110 : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates its own context, so IsMain is true and cleanup also
      /// closes the database connections.
      /// </summary>
      public rcfe010_rolo110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: shares the caller's context and leaves its connections open
      /// on cleanup.
      /// </summary>
      public rcfe010_rolo110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the by-reference arguments into fields, runs the report body, then copies them back
      /// so the caller continues printing at the line and page this footer ended on.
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
      /// Same flow as execute, but the output argument comes from a field rather than the caller,
      /// and Gx_out is returned as the result.
      /// </summary>
      public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                ref int aP1_Gx_line ,
                                ref int aP2_Gx_page )
      {
         this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         this.Gx_line = aP1_Gx_line;
         this.Gx_page = aP2_Gx_page;
         this.Gx_out = this.aP3_Gx_out;
         initialize();
         executePrivate();
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs the footer asynchronously on a thread-pool thread using a new instance that takes its
      /// starting configuration from this context. The arguments are copied back from this
      /// instance, not the queued one, so they do not reflect the background run.
      /// </summary>
      public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
      {
         rcfe010_rolo110 objrcfe010_rolo110;
         objrcfe010_rolo110 = new rcfe010_rolo110();
         objrcfe010_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
         objrcfe010_rolo110.Gx_line = aP1_Gx_line;
         objrcfe010_rolo110.Gx_page = aP2_Gx_page;
         objrcfe010_rolo110.Gx_out = aP3_Gx_out;
         objrcfe010_rolo110.context.SetSubmitInitialConfig(context);
         objrcfe010_rolo110.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe010_rolo110);
         aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
         aP1_Gx_line=this.Gx_line;
         aP2_Gx_page=this.Gx_page;
         aP3_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rcfe010_rolo110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main body: reads printer geometry, gathers all values to print, then calls S111 (hash and
      /// QR) and S121 (drawing) in that order, stopping early if a subroutine sets returnInSub.
      /// </summary>
      void executePrivate( )
      {
         // Fallback geometry of 66 lines less a 6-line bottom margin gives P_lines 60 until the
         // printer reports its own values below.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-(M_bot));
         try
         {
            // Must come before any getPrinter call so the printer queried below belongs to this
            // context's report.
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
            // Derives the document-kind flags from the CFE type; the ticket, remito, resguardo and
            // export flags later pick the verification address and the QR total.
            new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
            AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
            // Only the exact value "ent1" marks an incoming document, which later suppresses the
            // resolution line.
            if ( StringUtil.StrCmp(AV136TabelnorteRia, "ent1") == 0 )
            {
               AV77isCFEEntrada = true;
            }
            else
            {
               AV77isCFEEntrada = false;
            }
            AV82isPreVisualizacao = false;
            // Either the "cfe4" source or the Pdfvalidacao flag switches to preview mode, in which
            // S111 uses a fixed hash and a QR image from pnuc155 instead of the real hash.
            if ( StringUtil.StrCmp(AV136TabelnorteRia, "cfe4") == 0 )
            {
               AV82isPreVisualizacao = true;
            }
            if ( AV124SDTCFE001.gxTpr_Pdfvalidacao )
            {
               AV82isPreVisualizacao = true;
            }
            AV18CAESeq = AV124SDTCFE001.gxTpr_Caeseq;
            AV14CAEDtaVencimento = AV124SDTCFE001.gxTpr_Caedtavencimento;
            AV15CAEId = AV124SDTCFE001.gxTpr_Caeid;
            AV17CAENroIni = AV124SDTCFE001.gxTpr_Caenroini;
            AV16CAENroFim = AV124SDTCFE001.gxTpr_Caenrofim;
            AV63EmpResNumero = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
            AV62EmpResAno = (short)(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano);
            AV172EmpResMes = (short)(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes);
            AV109ParEndDorraviaWeb = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
            AV66EsqAmbiente = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
            AV64EmpRUC = AV124SDTCFE001.gxTpr_Cfeempruc;
            AV46CFETipo = AV124SDTCFE001.gxTpr_Cfetipo;
            AV45CFESerie = AV124SDTCFE001.gxTpr_Cfeserie;
            AV38CFENumero = AV124SDTCFE001.gxTpr_Cfenumero;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // Incoming documents print an empty resolution line; otherwise pnuc338 decides from
            // the company year and month whether a resolution number or an issuer-date line is
            // printed.
            if ( AV77isCFEEntrada )
            {
               AV120Resolucao = "";
            }
            else
            {
               GXt_boolean1 = AV173isPrecisaResolucao;
               new pnuc338(context ).execute(  AV62EmpResAno,  AV172EmpResMes, out  GXt_boolean1) ;
               AV173isPrecisaResolucao = GXt_boolean1;
               if ( AV173isPrecisaResolucao )
               {
                  // Resolution number padded by the "9999999999" picture, followed by a slash and
                  // the trimmed year.
                  AV120Resolucao = "RES. " + context.localUtil.Format( (decimal)(AV63EmpResNumero), "9999999999")+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV62EmpResAno), 10, 0));
               }
               else
               {
                  // Months below 10 get a literal "0" prefix so the month is always two digits,
                  // e.g. month 5 prints as "01/05/" and month 11 as "01/11/" followed by the year.
                  if ( AV172EmpResMes < 10 )
                  {
                     AV120Resolucao = "FECHA EMISOR: 01/0"+StringUtil.Trim( StringUtil.Str( (decimal)(AV172EmpResMes), 2, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV62EmpResAno), 4, 0));
                  }
                  else
                  {
                     AV120Resolucao = "FECHA EMISOR: 01/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV172EmpResMes), 2, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV62EmpResAno), 4, 0));
                  }
               }
            }
            AV146UrlDGI = StringUtil.Upper( "Puede verificar comprobante en");
            // Tickets print the company's own web address, other kinds a fixed public address;
            // pcfe027 receives the upper-cased text and the value 55, and returns a line count
            // plus a collection that S121 prints one entry per line.
            if ( AV86isTicket )
            {
               new pcfe027(context ).execute(  StringUtil.Upper( AV109ParEndDorraviaWeb),  55, out  AV107nLinhas, out  AV148UrlDGI2VarcharCollection) ;
            }
            else
            {
               new pcfe027(context ).execute(  StringUtil.Upper( "http://www.dgi.gub.uy/"),  55, out  AV107nLinhas, out  AV148UrlDGI2VarcharCollection) ;
            }
            AV70FraseIvaAlDia = StringUtil.Upper( "I.V.A. al Día");
            // Example: series "A", range 1 to 500 gives "Serie A - 1 al 500", upper-cased on the
            // next line to "SERIE A - 1 AL 500".
            AV132SerieCAE = "Serie "+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeserie)+" - "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17CAENroIni), 7, 0))+" al "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAENroFim), 7, 0));
            AV132SerieCAE = StringUtil.Upper( AV132SerieCAE);
            /* Execute user subroutine: 'PRINTRODAPE' */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // A final call with zero height only starts a new page if pending skips remain or the
            // current line already passes P_lines, and it always pushes the page number to the
            // printer.
            HU50( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         cleanup();
      }

      /// <summary>
      /// Fills AV25CFEHASH and the QR image fields used by S121. When not previewing and the
      /// document has no hash, both stay empty and S121 skips the hash block.
      /// </summary>
      protected void S111( )
      {
         AV111QrCodeBase64 = "";
         if ( AV82isPreVisualizacao )
         {
            AV25CFEHASH = "XXXXXX";
            GXt_char2 = AV111QrCodeBase64;
            new pnuc155(context ).execute( out  GXt_char2) ;
            AV111QrCodeBase64 = GXt_char2;
         }
         else
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfehash)) )
            {
               // Only the first six characters of the hash are printed as the security code; the
               // full hash still goes into the QR link.
               AV25CFEHASH = StringUtil.Substring( AV124SDTCFE001.gxTpr_Cfehash, 1, 6);
               // Chooses the amount encoded in the QR: export remitos use the total amount, other
               // remitos 0, resguardos the retained total, and every other kind the amount
               // payable.
               if ( AV84isRemito && AV79isExportacion )
               {
                  AV145TotalValor = AV124SDTCFE001.gxTpr_Cfetotmnttotal;
               }
               else if ( AV84isRemito )
               {
                  AV145TotalValor = 0;
               }
               else if ( AV85isResguardo )
               {
                  AV145TotalValor = AV124SDTCFE001.gxTpr_Cfetotmnttotretido;
               }
               else
               {
                  AV145TotalValor = AV124SDTCFE001.gxTpr_Cfetotmntpagar;
               }
               // Environment 3 picks one query-address prefix, any other value the alternate one.
               // The link is RUC, type, series, number, total, signature date and full hash, each
               // URL-encoded and joined by commas; a total of 1234.5 is written as "1234.50" by
               // Str with 2 decimals.
               if ( AV66EsqAmbiente == 3 )
               {
                  AV91linkDGI = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( AV64EmpRUC)) + "," + GXUtil.UrlEncode( AV46CFETipo.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV45CFESerie)) + "," + GXUtil.UrlEncode( AV38CFENumero.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV145TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfehash));
               }
               else
               {
                  AV91linkDGI = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( AV64EmpRUC)) + "," + GXUtil.UrlEncode( AV46CFETipo.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV45CFESerie)) + "," + GXUtil.UrlEncode( AV38CFENumero.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV145TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfehash));
               }
               AV111QrCodeBase64 = AV104MigrateQRCodeUtil.gerarqrcode(AV91linkDGI);
            }
         }
         // pnuc290 stores the base64 QR in the report's temporary directory and returns the file
         // name, which is kept both as the image value and as a URL form.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV111QrCodeBase64)) )
         {
            GXt_char2 = AV108Nome;
            new pnuc290(context ).execute( AV129SDTRepImpresa.gxTpr_Tempdiretorio, AV111QrCodeBase64, out  GXt_char2) ;
            AV108Nome = GXt_char2;
            AV75imgQrCode = AV108Nome;
            AV179Imgqrcode_GXI = GXDbFile.PathToUrl( AV108Nome);
         }
      }

      /// <summary>
      /// Draws the footer blocks from top to bottom, each time reserving its height with HU50,
      /// drawing at offsets from Gx_line and then advancing Gx_line by that same height, so a
      /// block's height and its advance must stay equal.
      /// </summary>
      protected void S121( )
      {
         /* 'PRINTRODAPE' Routine */
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV25CFEHASH)) )
         {
            HU50( false, 152) ;
            getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25CFEHASH, "")), 148, Gx_line+131, 198, Gx_line+148, 0, 0, 0, 0);
            // Uses the local image value when set and falls back to its URL form otherwise.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV75imgQrCode)) ? AV179Imgqrcode_GXI : AV75imgQrCode);
            getPrinter().GxDrawBitMap(sImgUrl, 0, Gx_line+5, 123, Gx_line+128);
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("CÓDIGO DE SEGURIDAD:", 8, Gx_line+131, 155, Gx_line+147, 0+256, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+152);
         }
         HU50( false, 38) ;
         getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV146UrlDGI, "")), 8, Gx_line+21, 270, Gx_line+38, 0, 0, 0, 0);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV120Resolucao, "")), 8, Gx_line+2, 270, Gx_line+19, 0, 0, 0, 0);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+38);
         // Collection items are read with a 1-based index: AV72i is increased before each read, so
         // reads go from 1 through AV107nLinhas. Blank entries are skipped without using any
         // height.
         AV72i = 0;
         while ( AV72i < AV107nLinhas )
         {
            AV72i = (short)(AV72i+1);
            AV147UrlDGI2 = AV148UrlDGI2VarcharCollection.Item(AV72i);
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV147UrlDGI2)) )
            {
               HU50( false, 17) ;
               getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV147UrlDGI2, "")), 8, Gx_line, 388, Gx_line+17, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+17);
            }
         }
         // The VAT phrase is printed for every value other than exactly "N", including an empty
         // value.
         if ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeivaaldia, "N") != 0 )
         {
            HU50( false, 17) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV70FraseIvaAlDia, "")), 8, Gx_line, 270, Gx_line+17, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+17);
         }
         HU50( false, 38) ;
         getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV132SerieCAE, "")), 8, Gx_line+20, 258, Gx_line+35, 0, 0, 0, 0);
         getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // The label and the authorization id share the 38-unit block with the series range
         // printed 20 units lower.
         getPrinter().GxDrawText("CAE NRO", 8, Gx_line+2, 60, Gx_line+18, 0+256, 0, 0, 1);
         getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15CAEId), "ZZZZZZZZZZ9")), 60, Gx_line+1, 141, Gx_line+18, 0+256, 0, 0, 1);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+38);
         // A special CAE adds a 21-unit line whose description pnuc395 builds from the special
         // type and code.
         if ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
         {
            GXt_char2 = AV163CAEEspecialDsc;
            new pnuc395(context ).execute( AV124SDTCFE001.gxTpr_Caetipoespecial, false, AV124SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char2) ;
            AV163CAEEspecialDsc = GXt_char2;
            HU50( false, 21) ;
            getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV163CAEEspecialDsc, "")), 8, Gx_line, 270, Gx_line+17, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+21);
         }
         // The company setting "S" adds a 61-unit boxed line with the CAE expiry date.
         if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdtavencae, "S") == 0 )
         {
            HU50( false, 61) ;
            getPrinter().GxDrawRect(4, Gx_line+15, 389, Gx_line+60, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, (int)((int)(0)), (int)((int)(0)));
            getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(context.localUtil.Format( AV14CAEDtaVencimento, "99/99/9999"), 268, Gx_line+27, 380, Gx_line+48, 0, 0, 0, 1);
            getPrinter().GxDrawText("FECHA DE VENCIMIENTO CAE:", 7, Gx_line+27, 259, Gx_line+48, 2, 0, 0, 1);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+61);
         }
      }

      /// <summary>
      /// Page-eject check: before drawing Inc units, ends the page and starts a new one when
      /// Gx_line + Inc passes P_lines. Example: Gx_line 50, Inc 17, P_lines 60 gives 67, so the
      /// page ends, Gx_page rises by one and Gx_line restarts at M_top * lineHeight. With bFoot
      /// true it returns right after ending the page without starting a new one.
      /// </summary>
      protected void HU50( bool bFoot ,
                           int Inc )
      {
         #region Eject

         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( ( Gx_line + Inc ) >= P_lines )
            {
               // While Gx_page is still 0 no page has been started, so nothing is ended and the
               // first page is simply opened.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               break;
            }
            else
            {
               // Pending skips each advance one unit while they still fit on the page.
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }

         #endregion

         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then ends the
      /// program.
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
      /// Resets every working field before each run; it must precede executePrivate because S111
      /// relies on the QR utility object and S121 on the line collection created here.
      /// </summary>
      public override void initialize( )
      {
         AV124SDTCFE001 = new SdtSDTCFE001(context);
         AV136TabelnorteRia = "";
         AV14CAEDtaVencimento = (DateTime)(DateTime.MinValue);
         AV109ParEndDorraviaWeb = "";
         AV120Resolucao = "";
         AV146UrlDGI = "";
         AV148UrlDGI2VarcharCollection = new GxSimpleCollection<string>();
         AV70FraseIvaAlDia = "";
         AV132SerieCAE = "";
         AV111QrCodeBase64 = "";
         AV25CFEHASH = "";
         AV91linkDGI = "";
         AV64EmpRUC = "";
         AV45CFESerie = "";
         AV104MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
         AV108Nome = "";
         AV75imgQrCode = "";
         AV179Imgqrcode_GXI = "";
         AV75imgQrCode = "";
         sImgUrl = "";
         AV147UrlDGI2 = "";
         AV163CAEEspecialDsc = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private short AV62EmpResAno ;
      private short AV172EmpResMes ;
      private short AV107nLinhas ;
      private short AV66EsqAmbiente ;
      private short AV46CFETipo ;
      private short AV72i ;
      /// <summary>
      /// Current vertical position on the page, in the same units as P_lines and the drawing
      /// coordinates; it is read from and returned to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height; HU50 ejects when a block would extend beyond it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Number of pending single-unit advances that HU50 applies before drawing.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV17CAENroIni ;
      private int AV16CAENroFim ;
      private int AV38CFENumero ;
      private int Gx_OldLine ;
      private long AV18CAESeq ;
      private long AV15CAEId ;
      private long AV63EmpResNumero ;
      private decimal AV145TotalValor ;
      private String AV111QrCodeBase64 ;
      private String AV64EmpRUC ;
      private String sImgUrl ;
      private String GXt_char2 ;
      private DateTime AV14CAEDtaVencimento ;
      private bool AV80isFactura ;
      private bool AV86isTicket ;
      private bool AV84isRemito ;
      private bool AV85isResguardo ;
      private bool AV79isExportacion ;
      private bool AV78isCuentaAjena ;
      private bool AV157isBoleta ;
      private bool AV77isCFEEntrada ;
      private bool AV82isPreVisualizacao ;
      private bool returnInSub ;
      private bool AV173isPrecisaResolucao ;
      private bool GXt_boolean1 ;
      private string AV136TabelnorteRia ;
      private string AV109ParEndDorraviaWeb ;
      private string AV120Resolucao ;
      private string AV146UrlDGI ;
      private string AV70FraseIvaAlDia ;
      private string AV132SerieCAE ;
      /// <summary>
      /// Six-character security code; when empty, the hash and QR block is skipped entirely.
      /// </summary>
      private string AV25CFEHASH ;
      private string AV91linkDGI ;
      private string AV45CFESerie ;
      private string AV108Nome ;
      private string AV179Imgqrcode_GXI ;
      private string AV147UrlDGI2 ;
      private string AV163CAEEspecialDsc ;
      private string AV75imgQrCode ;
      private string Imgqrcode ;
      private SdtMigrateQRCodeUtil AV104MigrateQRCodeUtil ;
      /// <summary>
      /// Text lines from pcfe027 printed one per row after the resolution line; AV107nLinhas holds
      /// how many of them are read.
      /// </summary>
      private GxSimpleCollection<String> AV148UrlDGI2VarcharCollection ;
      private SdtSDTCFE001 AV124SDTCFE001 ;
      private SdtSDTRepImpresa aP0_SDTRepImpresa ;
      private int aP1_Gx_line ;
      private int aP2_Gx_page ;
      private string aP3_Gx_out ;
      /// <summary>
      /// Report structure supplied by the caller; the CFE, company and temporary-directory values
      /// are all read from it.
      /// </summary>
      private SdtSDTRepImpresa AV129SDTRepImpresa ;
   }

}
