/*
 * Builds and prints the closing parts of a fiscal-receipt report: the totals box, the verification
 * QR code and the footer text block. S221 fills shared instance fields with the QR code image
 * path, the short code, the resolution text and up to nine footer lines. S231 then draws those
 * fields, so S221 has to run before it. S201 pads the page with empty 15-unit bands based on size
 * fields, and S241 draws the totals list. All the drawing routines share the vertical cursor
 * Gx_line and its saved value Gx_OldLine, and call HGQ0 with each band's height before drawing
 * into it.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using System;
namespace GeneXus.Programs
{
   public partial class apcfe100 : GXProcedure
   {
      /// <summary>
      /// Fills every field that S231 prints. It sets the bilingual labels, the QR verification URL
      /// and image file, the resolution text and the footer lines. The footer lines are assigned in
      /// a cascade, so an empty IVA phrase or an empty second URL chunk moves the later lines up by
      /// one slot.
      /// </summary>
      protected void S221( )
      {
         /* 'PROCESSA QRCODE E GERA A IMAGEM NO DIRETORIO INFORMADO' Routine */
         AV196QrCodeBase64 = "";
         // These Spanish-only defaults apply to every format except 4. Format 4 appends English
         // text to the same fields just below.
         AV508TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN:";
         AV107FraseIvaAlDia = "I.V.A. AL DÍA";
         AV510TxtSerie = StringUtil.Upper( "Serie");
         AV511TxtAte = "AL";
         if ( AV218SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV508TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN/Voucher can";
            AV509TxtOrientacaoComprovante2 = "be checked at:";
            AV107FraseIvaAlDia = AV107FraseIvaAlDia + "/Up to date with VAT";
            AV510TxtSerie = AV510TxtSerie + "/Series";
            AV511TxtAte = AV511TxtAte + "/to";
            AV512CodSegEN = "Security code";
         }
         else
         {
            AV509TxtOrientacaoComprovante2 = "";
            AV512CodSegEN = "";
         }
         // For documents that are not remito, resguardo or boleta, the IVA phrase is blanked when
         // Cfeivaaldia is "N". For the other three kinds the phrase set above is kept.
         if ( ! AV125isRemito && ! AV126isResguardo && ! AV577isBoleta )
         {
            if ( ! AV125isRemito || ! AV121isExportacion )
            {
               if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Cfeivaaldia, "N") == 0 )
               {
                  AV107FraseIvaAlDia = "";
               }
            }
         }
         // Preview mode prints the placeholder code "XXXXXX" and takes its base64 image from
         // pnuc155, so no verification URL is built.
         if ( AV386isPreVisualizacao )
         {
            AV110idQrCode = "XXXXXX";
            GXt_char6 = AV196QrCodeBase64;
            new pnuc155(context ).execute(  out  GXt_char6) ;
            AV196QrCodeBase64 = GXt_char6;
         }
         else
         {
            // With an empty hash, neither the QR code nor the short code is produced.
            // AV196QrCodeBase64 then stays "", so the file-writing block below is skipped.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218SDTCFE001.gxTpr_Cfehash)) )
            {
               // The short code printed under the image is the first six characters of the hash,
               // counting from position 1.
               AV110idQrCode = StringUtil.Substring( AV218SDTCFE001.gxTpr_Cfehash, 1, 6);
               // Chooses the amount embedded in the URL. An export remito uses the total amount
               // and any other remito uses 0. A resguardo uses the total retained, and every other
               // document uses the amount to pay.
               if ( AV125isRemito && AV121isExportacion )
               {
                  AV277TotalValor = AV218SDTCFE001.gxTpr_Cfetotmnttotal;
               }
               else if ( AV125isRemito )
               {
                  AV277TotalValor = 0;
               }
               else if ( AV126isResguardo )
               {
                  AV277TotalValor = AV218SDTCFE001.gxTpr_Cfetotmnttotretido;
               }
               else
               {
                  AV277TotalValor = AV218SDTCFE001.gxTpr_Cfetotmntpagar;
               }
               // An environment value of 3 selects the consultaQR path; any other value selects
               // consultaQRPrueba. Both URLs carry the same seven comma-separated, URL-encoded
               // fields: RUC, CFE type, series, number, amount, signing date and full hash. For
               // example, an amount of 1234.5 is written as "1234.50" because Str uses two
               // decimals and is then trimmed.
               if ( AV102EsqAmbiente == 3 )
               {
                  AV151linkDGI = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( AV95EmpRuc)) + "," + GXUtil.UrlEncode( AV66CFETipo.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV65CFESerie)) + "," + GXUtil.UrlEncode( AV58CFENumero.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV277TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV218SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV218SDTCFE001.gxTpr_Cfehash));
               }
               else
               {
                  AV151linkDGI = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( AV95EmpRuc)) + "," + GXUtil.UrlEncode( AV66CFETipo.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV65CFESerie)) + "," + GXUtil.UrlEncode( AV58CFENumero.ToString()) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV277TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV218SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV218SDTCFE001.gxTpr_Cfehash));
               }
               // The URL is encoded into the QR image, which comes back as a base64 string.
               AV196QrCodeBase64 = AV173MigrateQRCodeUtil.gerarqrcode(AV151linkDGI);
            }
         }
         // Decodes the base64 image into a blob and writes it to a .png file. The image path goes
         // to AV113imgQrCode, which S231 draws, and a URL form of the same path goes to
         // A40000imgQrCode_GXI.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196QrCodeBase64)) )
         {
            AV26Blob = context.FileFromBase64( AV196QrCodeBase64);
            AV103File.Source = AV26Blob;
            // The file name is generated only when SDTRepImpresa has none, and it is stored there,
            // so later calls reuse and overwrite the same file. The name joins the temp directory,
            // "Imagem", the time without colons and 10000 times a random value with no decimals.
            // For example, time 14:05:09 gives "Imagem140509" followed by that number and ".png".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV225SDTRepImpresa.gxTpr_Filenameqrcode)) )
            {
               AV180Nome = AV225SDTRepImpresa.gxTpr_Tempdiretorio + "Imagem" + StringUtil.StringReplace( Gx_time, ":", "") + StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0)) + ".png";
               AV225SDTRepImpresa.gxTpr_Filenameqrcode = AV180Nome;
            }
            else
            {
               AV180Nome = AV225SDTRepImpresa.gxTpr_Filenameqrcode;
            }
            AV103File.Rename(AV180Nome);
            AV113imgQrCode = AV180Nome;
            A40000imgQrCode_GXI = GXDbFile.PathToUrl( AV180Nome);
         }
         // CFE entrada documents print no resolution line. Every other document gets "RES. "
         // followed by the number formatted with the ten-digit picture, a slash and the trimmed
         // year.
         if ( ! AV117isCFEEntrada )
         {
            AV205Resolucao = "RES. " + context.localUtil.Format( (decimal)(AV94EmpResNumero), "9999999999") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV93EmpResAno), 10, 0));
         }
         else
         {
            AV205Resolucao = "";
         }
         // The vencimento date is copied from the CAE expiry date.
         AV310VencimentoData = AV30CAEDtaVencimento;
         // Ticket documents print the upper-cased web address split into two chunks of
         // AV163MaxCharsURLComprobante characters. With a maximum of 30 and a 45-character
         // address, urldgi2 holds characters 1 to 30 and urldgi3 holds characters 31 to 45. Other
         // documents print a fixed address in urldgi2 only.
         if ( AV127isTicket )
         {
            AV191ParEndDorraviaWeb = StringUtil.Upper( AV191ParEndDorraviaWeb);
            AV298urldgi2 = StringUtil.Substring( AV191ParEndDorraviaWeb, 1, AV163MaxCharsURLComprobante);
            AV299urldgi3 = StringUtil.Substring( AV191ParEndDorraviaWeb, AV163MaxCharsURLComprobante+1, AV163MaxCharsURLComprobante*2);
         }
         else
         {
            AV298urldgi2 = StringUtil.Upper( "http://www.dgi.gub.uy/");
         }
         // Builds the CAE range text. For example, series "A" with range 1 to 100000 gives "SERIE
         // A - 1 AL 100000". In format 4 it gives "SERIE/Series A - 1 AL/to 100000".
         AV229SerieCAE = AV510TxtSerie + " " + StringUtil.Trim( AV34CAESerie) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33CAENroIni), 7, 0)) + " " + AV511TxtAte + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32CAENroFim), 7, 0));
         AV211RodLinha01 = AV205Resolucao;
         AV212RodLinha02 = AV508TxtOrientacaoComprovante1;
         if ( AV218SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV213RodLinha03 = AV509TxtOrientacaoComprovante2;
            AV214RodLinha04 = AV298urldgi2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV299urldgi3)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107FraseIvaAlDia)) )
               {
                  AV215RodLinha05 = AV107FraseIvaAlDia;
                  // Str pads the CAE id to width 11 and the result is not trimmed. The padding
                  // therefore shows after "CAE Nº ", unlike the trimmed numbers elsewhere.
                  AV216RodLinha06 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV217RodLinha07 = AV229SerieCAE;
                  // Caeespecial "S" adds an exoneration line with the Caeccecodigo cause number.
                  // Otherwise that slot is set to "".
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV507RodLinha08 = "EXONERADO/Exonerated - CAUSA/Cause: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV507RodLinha08 = "";
                  }
                  AV583RodLinha09 = "";
               }
               else
               {
                  AV215RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV216RodLinha06 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV217RodLinha07 = "EXONERADO/Exonerated - CAUSA/Cause: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV217RodLinha07 = "";
                  }
                  AV507RodLinha08 = "";
                  AV583RodLinha09 = "";
               }
            }
            else
            {
               AV215RodLinha05 = AV299urldgi3;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107FraseIvaAlDia)) )
               {
                  AV216RodLinha06 = AV107FraseIvaAlDia;
                  AV217RodLinha07 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV507RodLinha08 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV583RodLinha09 = "EXONERADO/Exonerated - CAUSA/Cause: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV583RodLinha09 = "";
                  }
               }
               else
               {
                  AV216RodLinha06 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV217RodLinha07 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV507RodLinha08 = "EXONERADO/Exonerated - CAUSA/Cause: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV507RodLinha08 = "";
                  }
                  AV583RodLinha09 = "";
               }
            }
         }
         else
         {
            AV213RodLinha03 = AV298urldgi2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV299urldgi3)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107FraseIvaAlDia)) )
               {
                  AV214RodLinha04 = AV107FraseIvaAlDia;
                  AV215RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV216RodLinha06 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV217RodLinha07 = "EXONERADO - CAUSA: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV217RodLinha07 = "";
                  }
               }
               else
               {
                  AV214RodLinha04 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV215RodLinha05 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV216RodLinha06 = "EXONERADO - CAUSA: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV216RodLinha06 = "";
                  }
               }
            }
            else
            {
               AV214RodLinha04 = AV299urldgi3;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107FraseIvaAlDia)) )
               {
                  AV215RodLinha05 = AV107FraseIvaAlDia;
                  AV216RodLinha06 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV217RodLinha07 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV507RodLinha08 = "EXONERADO - CAUSA: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV507RodLinha08 = "";
                  }
               }
               else
               {
                  AV215RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)AV31CAEId, 11, 0);
                  AV216RodLinha06 = AV229SerieCAE;
                  if ( StringUtil.StrCmp(AV218SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
                  {
                     AV217RodLinha07 = "EXONERADO - CAUSA: " + StringUtil.Trim( StringUtil.Str( (decimal)AV218SDTCFE001.gxTpr_Caeccecodigo, 10, 0));
                  }
                  else
                  {
                     AV217RodLinha07 = "";
                  }
                  AV507RodLinha08 = "";
               }
            }
            AV583RodLinha09 = "";
         }
      }

      /// <summary>
      /// Prints the footer. The totals flag makes S201 add blank space first, then two 170-unit
      /// bands are drawn at the same vertical position. The QR image and codes sit on the left (x
      /// 6–129) and the footer lines on the right (x 141–376).
      /// </summary>
      protected void S231( )
      {
         /* 'LINHAS DE RODAPE' Routine */
         AV365EspacamentoTotais = true;
         /* Execute user subroutine: 'ESPACAMENTO' */
         S201 ();
         // S201 may set returnInSub, and in that case nothing of the footer is drawn.
         if (returnInSub) return;
         HGQ0( false, 170) ;
         getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // The short code is drawn under the image, and the English "Security code" label is drawn
         // between them. That label is empty outside format 4.
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV110idQrCode, "")), 6, Gx_line+151, 126, Gx_line+165, 1, 0, 0, 0) ;
         getPrinter().GxDrawBitMap(AV113imgQrCode, 6, Gx_line+7, 129, Gx_line+130) ;
         getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 126, Gx_line+143, 257, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV512CodSegEN, "")), 6, Gx_line+140, 126, Gx_line+153, 1, 0, 0, 0) ;
         // The cursor is advanced and then restored, so the text band below starts at the same
         // line as the QR band and prints beside it rather than under it.
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+170);
         Gx_line = Gx_OldLine;
         HGQ0( false, 170) ;
         getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // The draw calls are not in line order. The vertical offsets (15, 30, 45 … 135) fix each
         // footer line's position on the page.
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV211RodLinha01, "")), 141, Gx_line+15, 376, Gx_line+29, 256, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212RodLinha02, "")), 141, Gx_line+30, 376, Gx_line+46, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV217RodLinha07, "")), 141, Gx_line+105, 376, Gx_line+119, 256, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213RodLinha03, "")), 141, Gx_line+45, 376, Gx_line+61, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215RodLinha05, "")), 141, Gx_line+75, 376, Gx_line+91, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214RodLinha04, "")), 141, Gx_line+60, 376, Gx_line+76, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV216RodLinha06, "")), 141, Gx_line+90, 376, Gx_line+106, 0, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV507RodLinha08, "")), 141, Gx_line+120, 376, Gx_line+134, 256, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV583RodLinha09, "")), 141, Gx_line+135, 376, Gx_line+149, 256, 0, 0, 0) ;
         // The cursor ends 170 units below the shared start of both bands.
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+170);
      }

      /// <summary>
      /// Works out how many empty 15-unit bands to print and prints them. The item flag sizes the
      /// gap after the items, and the totals flag sizes it from the last page's used height. If
      /// both flags are set, the totals calculation overwrites the item result. Each flag is
      /// cleared once it is used, so each gap is added only once.
      /// </summary>
      protected void S201( )
      {
         /* 'ESPACAMENTO' Routine */
         AV325NroEspacamentos = 0;
         // For example, 10 items of 15 units give 150. Add a 200-unit header and a 170-unit QR
         // block to get 520. On a 1000-unit page with 15-unit spacing, (1000 − 520) / 15 = 32
         // after the truncating cast to short, and the subtraction below leaves 30 bands.
         if ( AV362EspacamentoItens && ( AV323QtdItens != 0 ) )
         {
            AV240TamanhoItens = (long)(AV323QtdItens*AV340TamanhoLinhaItem);
            AV246TotalAux = AV234TamanhoCabecalho+AV240TamanhoItens+AV317TamanhoQRCode;
            AV325NroEspacamentos = (short)((AV320TamanhoMaxPagina-AV246TotalAux)/ (decimal)(AV351TamanhoEspacamento));
            AV325NroEspacamentos -= 2;
            AV362EspacamentoItens = false;
         }
         if ( AV365EspacamentoTotais )
         {
            AV325NroEspacamentos = (short)((AV320TamanhoMaxPagina-AV324TamanhoUltimaPagina)/ (decimal)(AV351TamanhoEspacamento));
            AV365EspacamentoTotais = false;
         }
         // A zero or negative count, as when the content already exceeds the page height, prints
         // no bands.
         if ( AV325NroEspacamentos > 0 )
         {
            AV178N = 1;
            while ( AV178N <= AV325NroEspacamentos )
            {
               HGQ0( false, 15) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+15);
               AV178N = (short)(AV178N+1);
            }
         }
      }

      /// <summary>
      /// Draws the totals box on the right side of the page (x 421–792): a shaded header with the
      /// label, one row per total, then a closing rule. It then pads with blank rows so the box has
      /// a minimum height.
      /// </summary>
      protected void S241( )
      {
         /* 'TOTAIS' Routine */
         if ( AV226SDTTotaisRepImpressa.Count != 0 )
         {
            // The header band starts at the position saved before the previous band's advance, not
            // below that band.
            Gx_line = Gx_OldLine;
            HGQ0( false, 42) ;
            getPrinter().GxDrawRect(421, Gx_line+16, 792, Gx_line+42, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV446LblCabTotais, "")), 529, Gx_line+17, 697, Gx_line+42, 257, 0, 0, 1) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+42);
            AV200QuantidadeTotais = 0;
            AV663GXV10 = 1;
            while ( AV663GXV10 <= AV226SDTTotaisRepImpressa.Count )
            {
               AV227SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV226SDTTotaisRepImpressa.Item(AV663GXV10));
               AV267TextoTotal = AV227SDTTotaisRepImpressaItem.gxTpr_Textototal;
               // When a currency sign is present, it goes before the value, separated by a space.
               // Values use the grouped picture with two decimals and are then trimmed.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227SDTTotaisRepImpressaItem.gxTpr_Valorsigla)) )
               {
                  AV305ValorTotalStr = AV227SDTTotaisRepImpressaItem.gxTpr_Valorsigla + " " + StringUtil.Trim( context.localUtil.Format( AV227SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               }
               else
               {
                  AV305ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV227SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               }
               // Bold rows use Impact and start the value at x 651; regular rows use Inconsolata
               // and start it at x 671. Each row draws only its left and right border lines, so
               // the rows form a continuous box.
               if ( AV227SDTTotaisRepImpressaItem.gxTpr_Negrito )
               {
                  // Font setting "M" gives 17-unit rows in size 10, except in format 4. Every
                  // other case uses 15-unit rows in size 8.
                  if ( ( StringUtil.StrCmp(AV632EmpImpFonte, "M") == 0 ) && ( AV218SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                  {
                     HGQ0( false, 17) ;
                     getPrinter().GxDrawLine(421, Gx_line+0, 421, Gx_line+17, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(792, Gx_line+0, 792, Gx_line+17, 1, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV305ValorTotalStr, "")), 651, Gx_line+1, 791, Gx_line+15, 2, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267TextoTotal, "")), 423, Gx_line+1, 669, Gx_line+15, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  else
                  {
                     HGQ0( false, 15) ;
                     getPrinter().GxDrawLine(792, Gx_line+0, 792, Gx_line+15, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(421, Gx_line+0, 421, Gx_line+15, 1, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267TextoTotal, "")), 423, Gx_line+1, 669, Gx_line+15, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV305ValorTotalStr, "")), 651, Gx_line+1, 791, Gx_line+15, 2, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                  }
                  AV200QuantidadeTotais = (long)(AV200QuantidadeTotais+1);
               }
               else
               {
                  if ( ( StringUtil.StrCmp(AV632EmpImpFonte, "M") == 0 ) && ( AV218SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
                  {
                     HGQ0( false, 17) ;
                     getPrinter().GxDrawLine(792, Gx_line+0, 792, Gx_line+17, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(421, Gx_line+0, 421, Gx_line+17, 1, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV305ValorTotalStr, "")), 671, Gx_line+0, 791, Gx_line+17, 2, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267TextoTotal, "")), 423, Gx_line+0, 669, Gx_line+17, 0, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+17);
                  }
                  else
                  {
                     HGQ0( false, 15) ;
                     getPrinter().GxDrawLine(421, Gx_line+0, 421, Gx_line+15, 1, 0, 0, 0, 0) ;
                     getPrinter().GxDrawLine(792, Gx_line+0, 792, Gx_line+15, 1, 0, 0, 0, 0) ;
                     getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267TextoTotal, "")), 423, Gx_line+1, 669, Gx_line+15, 0, 0, 0, 0) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV305ValorTotalStr, "")), 671, Gx_line+1, 791, Gx_line+15, 2, 0, 0, 0) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                  }
                  AV200QuantidadeTotais = (long)(AV200QuantidadeTotais+1);
               }
               AV663GXV10 = (int)(AV663GXV10+1);
            }
            // A one-unit horizontal line closes the bottom of the box.
            HGQ0( false, 1) ;
            getPrinter().GxDrawLine(421, Gx_line+0, 792, Gx_line+0, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+1);
            // Pads the totals to 7 rows when the CFE has references and to 4 rows otherwise, using
            // blank 15-unit bands. For example, 3 totals on a CFE with references get 4 blank
            // bands, while 8 totals get none.
            if ( AV200QuantidadeTotais < 7 )
            {
               if ( AV218SDTCFE001.gxTpr_Refer.Count > 0 )
               {
                  while ( AV200QuantidadeTotais < 7 )
                  {
                     HGQ0( false, 15) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV200QuantidadeTotais = (long)(AV200QuantidadeTotais+1);
                  }
               }
               else
               {
                  while ( AV200QuantidadeTotais < 4 )
                  {
                     HGQ0( false, 15) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+15);
                     AV200QuantidadeTotais = (long)(AV200QuantidadeTotais+1);
                  }
               }
            }
         }
      }

   }

}
