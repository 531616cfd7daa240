/*
 * Draws the header and page breaks of a printed CFE report. S151 wraps the company data into at
 * most eight lines, S141 finds the logo image and S171 builds the security-code QR image. S181
 * prints the watermarks, the logo, the company lines, the document-identification boxes and the
 * page number, then calls S271 for the receiver box. S231 compares the item lines used so far with
 * the capacity of each page and calls S221 to close a page with the QR block. All routines share
 * instance fields and use returnInSub for early exit, which callers check after each sibling call.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public partial class pcfe024 : GXProcedure
   {
      /// <summary>
      /// Header band. Each block saves Gx_line in Gx_OldLine, advances it and then restores it, so
      /// the watermark, logo, identification boxes and page-number blocks all draw from the same
      /// vertical origin and overlay each other. S271 then starts from that same origin.
      /// </summary>
      protected void S181( )
      {
         /* 'DADOSDACUCA' Routine */
         returnInSub = false;
         // S261 has to run first because it fills AV77Paginacao, which is tested further down.
         S261 ();
         if (returnInSub) return;
         // The large light-grey watermark is drawn only for preview output. The block is 600 units
         // tall, but Gx_line is restored, so the following blocks overlap it.
         if ( AV250isPreVisualizacao )
         {
            H9K0(false, 600) ;
            getPrinter().GxAttris("Courier New", 50, true, false, false, false, 0, 220,  220, 220, 0,255,255,255);
            getPrinter().GxDrawText("Validez", 225, Gx_line+383, 608, Gx_line+466, 1, 0, 0, 0) ;
            getPrinter().GxDrawText("Sin", 350, Gx_line+283, 483, Gx_line+366, 1, 0, 0, 0) ;
            getPrinter().GxDrawText("Fiscal", 250, Gx_line+483, 583, Gx_line+566, 1, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+600);
            Gx_line = Gx_OldLine;
         }
         // A second watermark marks CFEs flagged as entrada. It uses the same overlay technique as
         // the preview watermark.
         if ( AV180isCFEEntrada )
         {
            H9K0(false, 600) ;
            getPrinter().GxAttris("Courier New", 50, true, false, false, false, 0, 220,  220, 220, 0,255,255,255);
            getPrinter().GxDrawText("Reimpreso", 225, Gx_line+283, 608, Gx_line+366, 1, 0, 0, 0) ;
            getPrinter().GxDrawText("Receptor", 250, Gx_line+483, 583, Gx_line+566, 1, 0, 0, 0) ;
            getPrinter().GxDrawText("por", 350, Gx_line+383, 483, Gx_line+466, 1, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+600);
            Gx_line = Gx_OldLine;
         }
         H9K0(false, 277) ;
         // AV48imgLogo holds the local path that S141 set, and the URL form is the fallback when
         // that path is blank. If S141 found no logo, both values are empty.
         sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV48imgLogo)) ? A40000imgLogo_GXI : AV48imgLogo);
         getPrinter().GxDrawBitMap(sImgUrl, 56, Gx_line+17, 306, Gx_line+117) ;
         getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         // Company lines come from the 0-based vector that S151 fills, drawn 18 units apart from
         // offset 122 to 264. Slots that S151 did not fill this run keep their previous contents.
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 0], "")), 6, Gx_line+122, 356, Gx_line+138, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 1], "")), 6, Gx_line+140, 356, Gx_line+156, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 2], "")), 6, Gx_line+158, 356, Gx_line+174, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 3], "")), 6, Gx_line+176, 356, Gx_line+192, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 4], "")), 6, Gx_line+194, 356, Gx_line+210, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 5], "")), 6, Gx_line+212, 356, Gx_line+228, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 6], "")), 6, Gx_line+230, 356, Gx_line+246, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[ 7], "")), 6, Gx_line+248, 356, Gx_line+264, 1, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+277);
         Gx_line = Gx_OldLine;
         H9K0(false, 277) ;
         // Identification boxes on the right half: the RUT row at 17–42, the type description at
         // 42–67, the caption row at 67–92 and the series, number and payment-form values at
         // 92–115. The two vertical lines at x 470 and 600 split the lower rows into three
         // columns.
         getPrinter().GxDrawRect(376,Gx_line+17,514,Gx_line+42, 1, 0,0, 0, 1,245, 245, 245, 0, 0, 0,0,0,0,0,0) ;
         getPrinter().GxDrawRect(376,Gx_line+90,779,Gx_line+115, 1, 0,0, 0, 0,255, 255, 255, 0, 0, 0,0,0,0,0,0) ;
         getPrinter().GxDrawRect(376,Gx_line+67,779,Gx_line+92, 1, 0,0, 0, 1,245, 245, 245, 0, 0, 0,0,0,0,0,0) ;
         getPrinter().GxAttris("Courier New", 14, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV44FormaPagamento, "")), 605, Gx_line+92, 774, Gx_line+115, 1, 0, 0, 0) ;
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV27CFESerie, "@!")), 381, Gx_line+92, 465, Gx_line+115, 1, 0, 0, 0) ;
         // The number is left-trimmed after formatting with up to seven digits; for example, 1234
         // prints as "1234".
         getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21CFENumero), "ZZZZZZ9")), 475, Gx_line+92, 595, Gx_line+115, 1, 0, 0, 0) ;
         getPrinter().GxDrawRect(376,Gx_line+42,779,Gx_line+67, 1, 0,0, 0, 0,255, 255, 255, 0, 0, 0,0,0,0,0,0) ;
         getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText("SERIE", 381, Gx_line+69, 465, Gx_line+92, 1, 0, 0, 0) ;
         getPrinter().GxDrawLine(470, Gx_line+67, 470, Gx_line+115, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(600, Gx_line+67, 600, Gx_line+115, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawText("FORMA DE PAGO", 605, Gx_line+69, 774, Gx_line+92, 1, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 14, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV29CFETipoDesc, "")), 380, Gx_line+44, 775, Gx_line+67, 1, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText("NUMERO", 475, Gx_line+69, 595, Gx_line+92, 1, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 14, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV38EmissorRUC, "")), 517, Gx_line+19, 666, Gx_line+42, 1, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText("RUT EMISOR", 380, Gx_line+19, 510, Gx_line+42, 1, 0, 0, 0) ;
         getPrinter().GxDrawRect(513,Gx_line+17,670,Gx_line+42, 1, 0,0, 0, 0,255, 255, 255, 0, 0, 0,0,0,0,0,0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+277);
         Gx_line = Gx_OldLine;
         // Skipped when S261 left the text empty, which happens when the printed document has one
         // page or fewer.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77Paginacao)) )
         {
            H9K0(false, 277) ;
            getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV77Paginacao, "")), 669, Gx_line+18, 779, Gx_line+34, 258, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+277);
            Gx_line = Gx_OldLine;
         }
         /* Execute user subroutine: 'BOXRUC' */
         S271 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the security-code id and the QR image. In preview, a placeholder id is used and
      /// pnuc155 supplies the base64 image. Otherwise both are derived from the CFE hash, and when
      /// the hash is blank no new QR is produced at all.
      /// </summary>
      protected void S171( )
      {
         /* 'CODIGODASEGURIDAD' Routine */
         returnInSub = false;
         // Cleared first so the check at the end only sees a QR produced in this call.
         AV78QrCodeBase64 = "";
         if ( AV250isPreVisualizacao )
         {
            AV46idQrCode = "XXXXXX";
            GXt_char2 = AV78QrCodeBase64;
            new pnuc155(context ).execute( out  GXt_char2) ;
            AV78QrCodeBase64 = GXt_char2;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfehash)) )
            {
               // The printed id is the first six characters of the hash.
               AV46idQrCode = StringUtil.Substring( AV150SDTCFE001.gxTpr_Cfehash, 1, 6);
               // Selects the total embedded in the link. A remito that is also an export uses the
               // total amount, any other remito uses 0, a resguardo uses the retained total, and
               // every other type uses the amount to pay. The remito-plus-export test must come
               // before the plain remito test.
               if ( AV147isRemito && AV191isExportacion )
               {
                  AV101TotalValor = AV150SDTCFE001.gxTpr_Cfetotmnttotal;
               }
               else if ( AV147isRemito )
               {
                  AV101TotalValor = 0;
               }
               else if ( AV148isResguardo )
               {
                  AV101TotalValor = AV150SDTCFE001.gxTpr_Cfetotmnttotretido;
               }
               else
               {
                  AV101TotalValor = AV150SDTCFE001.gxTpr_Cfetotmntpagar;
               }
               // An AV40EsqAmbiente value of 3 selects the first query path, and every other value
               // selects the second. Both links carry the same seven URL-encoded parts: the
               // company RUT, the type with no decimals, the series, the number, the total with
               // two decimals, the signature date as 99/99/9999 and the full hash. For example, a
               // total of 1500 becomes "1500.00".
               if ( AV40EsqAmbiente == 3 )
               {
                  AV67linkDGI = formatLink("https://www.efactura.dgi.gub.uy/consultaQR/cfe", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV156EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr( (decimal)(AV28CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV27CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr( (decimal)(AV21CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV101TotalValor, 18, 2)))),GXUtil.UrlEncode(StringUtil.RTrim( context.localUtil.Format(AV150SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))),GXUtil.UrlEncode(StringUtil.RTrim(AV150SDTCFE001.gxTpr_Cfehash))}, new string[] {}) ;
               }
               else
               {
                  AV67linkDGI = formatLink("https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV156EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr( (decimal)(AV28CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV27CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr( (decimal)(AV21CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV101TotalValor, 18, 2)))),GXUtil.UrlEncode(StringUtil.RTrim( context.localUtil.Format(AV150SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))),GXUtil.UrlEncode(StringUtil.RTrim(AV150SDTCFE001.gxTpr_Cfehash))}, new string[] {}) ;
               }
               AV78QrCodeBase64 = AV79MigrateQRCodeUtil.gerarqrcode(AV67linkDGI);
            }
         }
         // When no QR was produced, AV49imgQrCode and its URL keep whatever they held before, and
         // S221 will draw that.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78QrCodeBase64)) )
         {
            GXt_char2 = AV75Nome;
            // pnuc290 receives the report's temp directory and the base64 text and returns a name.
            // That name becomes both the image path and, through PathToUrl, its URL form.
            new pnuc290(context ).execute(  AV207SDTRepImpresa.gxTpr_Tempdiretorio,  AV78QrCodeBase64, out  GXt_char2) ;
            AV75Nome = GXt_char2;
            AV49imgQrCode = AV75Nome;
            AV266Imgqrcode_GXI = GXDbFile.PathToUrl( AV75Nome, context);
         }
      }

      /// <summary>
      /// Decides whether the current page is full. The first page holds AV71MaxItensPrimeiraPg item
      /// lines and each later page holds AV70MaxItensPgMeio. On a full page it calls S221 to close
      /// it, and on the last page it draws the closing border and fills the remaining item rows.
      /// </summary>
      protected void S231( )
      {
         /* 'CONTAPAGINAS' Routine */
         returnInSub = false;
         // On page 1 the tests run one after another. A first S221 call increments
         // AV76PaginaAtual, but the remaining page-1 conditions are still evaluated in the same
         // call.
         if ( AV76PaginaAtual == 1 )
         {
            if ( AV66LinhasUtilizadas - 1 == AV71MaxItensPrimeiraPg )
            {
               /* Execute user subroutine: 'CRIAULTIMAPAGINA' */
               S221 ();
               if (returnInSub) return;
            }
            if ( AV113isPenultimaPagina )
            {
               // Checks whether the lines left after this one still exceed the first-page
               // capacity. If they do not, the page is closed either when every item line is used
               // or when exactly the capacity is reached.
               if ( ! ( AV125TotalLinhasItens - AV66LinhasUtilizadas - 1 > AV71MaxItensPrimeiraPg ) )
               {
                  if ( AV66LinhasUtilizadas == AV125TotalLinhasItens )
                  {
                     /* Execute user subroutine: 'CRIAULTIMAPAGINA' */
                     S221 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     if ( AV66LinhasUtilizadas == AV71MaxItensPrimeiraPg )
                     {
                        /* Execute user subroutine: 'CRIAULTIMAPAGINA' */
                        S221 ();
                        if (returnInSub) return;
                     }
                  }
               }
               else
               {
                  if ( AV66LinhasUtilizadas == AV71MaxItensPrimeiraPg )
                  {
                     /* Execute user subroutine: 'CRIAULTIMAPAGINA' */
                     S221 ();
                     if (returnInSub) return;
                  }
               }
            }
         }
         else if ( (decimal)(AV76PaginaAtual) == AV100TotalPaginas )
         {
            // The last page is only finished when every item has been printed and the used-line
            // count, less one, has reached the total item lines.
            if ( ( AV244NumeroTotalItensImpressos == AV243NumeroTotalItens ) && ( AV66LinhasUtilizadas - 1 >= AV125TotalLinhasItens ) )
            {
               // With the separator flag "N", a 2-unit closing line is drawn with short ticks at x
               // 6, 174 and 779. This band advances Gx_line and does not restore it, and
               // AV50ImprimirSeparador is set to "N".
               if ( StringUtil.StrCmp(AV89separador_iten_ret_per, "N") == 0 )
               {
                  H9K0(false, 2) ;
                  getPrinter().GxDrawLine(174, Gx_line, 174, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(174, Gx_line+1, 780, Gx_line+1, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+2);
                  AV50ImprimirSeparador = "N";
               }
               // The item fields are cleared so the rows that S241 prints from here on are blank.
               AV52ItemDescricao = "";
               AV134CFEIteQuantidade = 0;
               AV56ItemValor = 0;
               AV234ItemTotalValorStr = "";
               // Lines used on the current page are the total used, minus the first-page capacity,
               // minus the full middle pages before it. For example, with capacities 20 and 30 on
               // page 3 and 75 lines used, 75 − 20 − 1×30 gives 25.
               AV57ItensPaginaAtual = (short)(AV66LinhasUtilizadas-AV71MaxItensPrimeiraPg-(AV76PaginaAtual-2)*AV70MaxItensPgMeio);
               // A negative result is forced to 1. A result of exactly 0 is kept.
               if ( AV57ItensPaginaAtual < 0 )
               {
                  AV57ItensPaginaAtual = 1;
               }
               /* Execute user subroutine: 'LOOPITENS3' */
               S241 ();
               if (returnInSub) return;
               /* Execute user subroutine: 'BORDAPAGINAEVENTUAL3' */
               S251 ();
               if (returnInSub) return;
            }
         }
         else if ( (decimal)(AV76PaginaAtual) != AV100TotalPaginas )
         {
            // Same per-page count as on the last page. The page is closed when the count equals
            // the middle-page capacity, or on the penultimate page once every item line is used
            // and the rest fits within one middle page.
            AV57ItensPaginaAtual = (short)(AV66LinhasUtilizadas-AV71MaxItensPrimeiraPg-(AV76PaginaAtual-2)*AV70MaxItensPgMeio);
            if ( ( AV113isPenultimaPagina && ( AV125TotalLinhasItens - AV66LinhasUtilizadas - 1 <= AV70MaxItensPgMeio ) && ( AV66LinhasUtilizadas == AV125TotalLinhasItens ) ) || ( AV57ItensPaginaAtual == AV70MaxItensPgMeio ) )
            {
               /* Execute user subroutine: 'CRIAULTIMAPAGINA' */
               S221 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Closes the current page. It increments the page counter, draws a full-width rule and a
      /// 161-unit block with the QR image, the security-code caption and the id, then calls S281
      /// and S201. These bands advance Gx_line, so they stack below the items.
      /// </summary>
      protected void S221( )
      {
         /* 'CRIAULTIMAPAGINA' Routine */
         returnInSub = false;
         AV76PaginaAtual = (short)(AV76PaginaAtual+1);
         H9K0(false, 1) ;
         getPrinter().GxDrawLine(6, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+1);
         H9K0(false, 161) ;
         getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0) ;
         // Uses the local QR path from S171, or its URL form when the path is blank.
         sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV266Imgqrcode_GXI : AV49imgQrCode);
         getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130) ;
         getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+161);
         S281 ();
         if (returnInSub) return;
         S201 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Receiver box under the identification boxes. It resets Gx_line to the origin saved by the
      /// header band, so its first 140-unit band places the highlighted title at offset 115–140,
      /// directly under the series row.
      /// </summary>
      protected void S271( )
      {
         /* 'BOXRUC' Routine */
         returnInSub = false;
         Gx_line = Gx_OldLine;
         // The title depends on the type: ticket is checked first, then export, and every other
         // case gets the RUT caption.
         if ( AV146isTicket )
         {
            AV94TextoDestacado = "CONSUMO FINAL";
         }
         else if ( AV191isExportacion )
         {
            AV94TextoDestacado = "COMPRADOR";
         }
         else
         {
            AV94TextoDestacado = "RUT COMPRADOR";
         }
         H9K0(false, 140) ;
         getPrinter().GxDrawRect(376,Gx_line+115,779,Gx_line+140, 1, 0,0, 0, 1,245, 245, 245, 0, 0, 0,0,0,0,0,0) ;
         getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 382, Gx_line+119, 773, Gx_line+139, 1, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+140);
         // The document line is printed unless the CFE is an export that has both a blank document
         // number and document type 0.
         if ( ! ( AV191isExportacion ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento)) || ( AV150SDTCFE001.gxTpr_Cfercptipdoc != 0 ) )
         {
            AV204TextoDestacado_1 = "";
            if ( 0 != AV150SDTCFE001.gxTpr_Cfercptipdoc )
            {
               // Type 4 with its own description uses that description, and every other non-zero
               // type uses the domain description. A " - " separator is added before the country
               // code only when a type was written and a country code exists.
               if ( (4==AV150SDTCFE001.gxTpr_Cfercptipdoc) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc)) )
               {
                  AV204TextoDestacado_1 += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc);
               }
               else
               {
                  AV204TextoDestacado_1 += gxdomaintipreceptor.getDescription(context,(AV150SDTCFE001.gxTpr_Cfercptipdoc));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpcodpais)) )
               {
                  AV204TextoDestacado_1 += " - ";
               }
            }
            AV204TextoDestacado_1 += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcodpais);
            AV203TextoDestacado_2 = StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento);
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV204TextoDestacado_1))==false) || (String.IsNullOrEmpty(StringUtil.RTrim( AV203TextoDestacado_2))==false) )
            {
               // The " - " joiner is always inserted, even when one side is empty; for example, an
               // empty first part with number 123 gives " - 123".
               AV94TextoDestacado = AV204TextoDestacado_1 + " - " + AV203TextoDestacado_2;
               // When the joined text is longer than AV205MaxCharsReceptorDestacado, the two parts
               // go on two 26-unit rows instead of one. Each row is framed by vertical lines at x
               // 376 and 779.
               if ( StringUtil.Len( AV94TextoDestacado) > AV205MaxCharsReceptorDestacado )
               {
                  AV94TextoDestacado = AV204TextoDestacado_1;
                  H9K0(false, 26) ;
                  getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+26, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(376, Gx_line, 376, Gx_line+26, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 380, Gx_line+2, 777, Gx_line+26, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+26);
                  AV94TextoDestacado = AV203TextoDestacado_2;
                  H9K0(false, 26) ;
                  getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+26, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(376, Gx_line, 376, Gx_line+26, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 380, Gx_line+2, 777, Gx_line+26, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+26);
               }
               else
               {
                  H9K0(false, 26) ;
                  getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+26, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(376, Gx_line, 376, Gx_line+26, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,  0, 0, 0,255,255,255);
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 380, Gx_line+2, 777, Gx_line+26, 1, 0, 0, 0) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+26);
               }
            }
         }
         // pcfe027 wraps the full address at width 40 and returns a line count together with a
         // collection indexed from 1. Each line is uppercased and drawn in an 18-unit framed row.
         new pcfe027(context ).execute( AV185ReceptorEnderecoCompleto, 40, out  AV64LinhasReceptor, out  AV96textosReceptor) ;
         AV59linhaAux = 1;
         while ( AV59linhaAux <= AV64LinhasReceptor )
         {
            AV80ReceptorEndereco = StringUtil.Upper( (String)(AV96textosReceptor.Item(AV59linhaAux)));
            AV59linhaAux = (short)(AV59linhaAux+1);
            H9K0(false, 18) ;
            getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,  0, 0, 0,255,255,255);
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV80ReceptorEndereco, "")), 378, Gx_line, 775, Gx_line+18, 1, 0, 0, 0) ;
            getPrinter().GxDrawLine(376, Gx_line, 376, Gx_line+18, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(779, Gx_line, 779, Gx_line+18, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+18);
         }
         ((GxSimpleCollection<String>)AV96textosReceptor).Clear();
         H9K0(false, 5) ;
         getPrinter().GxDrawLine(376, Gx_line, 779, Gx_line, 1, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+5);
         // The && binds tighter than ||, so padding happens when the header has more than four
         // lines, or when there is neither a document type nor a document number.
         if ( ( AV63LinhasCabecalho > 4 ) || ( AV150SDTCFE001.gxTpr_Cfercptipdoc == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento)) )
         {
            // A receiver that has a document type or number counts as at least three lines,
            // because the document row itself was printed above.
            if ( AV64LinhasReceptor < 3 && ( AV150SDTCFE001.gxTpr_Cfercptipdoc != 0 || !String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento)) ) )
            {
               AV64LinhasReceptor = 3;
            }
            // Adds blank 17-unit rows until the receiver lines reach AV63LinhasCabecalho − 2,
            // capped at 8, and counts each one in AV66LinhasUtilizadas. For example, with 5
            // company lines AV63 is 6, so a receiver counted as 3 lines gets one blank row.
            while ( ( AV64LinhasReceptor < AV63LinhasCabecalho - 2 ) && ( AV64LinhasReceptor < 8 ) )
            {
               H9K0(false, 17) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+17);
               AV64LinhasReceptor = (short)(AV64LinhasReceptor+1);
               AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+1);
            }
         }
      }

      /// <summary>
      /// Wraps the company data at width 40 with pcfe027 and copies the lines, uppercased, into
      /// AV35dadosEmpresaVetor, which is 0-based while the collection is 1-based. When the loop
      /// ends, AV63LinhasCabecalho is the number of lines copied plus one: 3 lines give 4, and 10
      /// lines stop at 9 because only eight are copied.
      /// </summary>
      protected void S151( )
      {
         /* 'CONTARLINHASHEADER' Routine */
         returnInSub = false;
         new pcfe027(context ).execute( AV34dadosEmpresa, 40, out  AV61linhas, out  AV95textos) ;
         AV63LinhasCabecalho = 1;
         while ( AV61linhas >= AV63LinhasCabecalho )
         {
            if ( AV63LinhasCabecalho <= 8 )
            {
               AV35dadosEmpresaVetor[AV63LinhasCabecalho-1] = StringUtil.Upper( (String)(AV95textos.Item(AV63LinhasCabecalho)));
               AV63LinhasCabecalho = (short)(AV63LinhasCabecalho+1);
            }
            else
            {
               // Exits once eight lines have been copied, because the vector only has slots 0 to 7
               // that S181 prints.
               if (true) break;
            }
         }
      }

      /// <summary>
      /// A logo file name in the company settings takes precedence. Otherwise the base64 logo is
      /// passed with the temp directory to pnuc290, and the name it returns is used. Both branches
      /// set the local path and its URL form, and if neither source is filled, both fields keep
      /// their current values.
      /// </summary>
      protected void S141( )
      {
         /* 'GETIMAGEM' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
         {
            AV75Nome = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
            AV48imgLogo = AV75Nome;
            A40000imgLogo_GXI = GXDbFile.PathToUrl( AV75Nome, context);
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
            {
               AV252AuxTempDiretorio = AV207SDTRepImpresa.gxTpr_Tempdiretorio;
               AV253AuxEmpRepImpLogoBase64 = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
               GXt_char2 = AV75Nome;
               new pnuc290(context ).execute(  AV252AuxTempDiretorio,  AV253AuxEmpRepImpLogoBase64, out  GXt_char2) ;
               AV75Nome = GXt_char2;
               AV48imgLogo = AV75Nome;
               A40000imgLogo_GXI = GXDbFile.PathToUrl( AV75Nome, context);
            }
         }
      }

      protected void S261( )
      {
         /* 'PAGINACAO' Routine */
         returnInSub = false;
         // Pagination text is produced only for documents printed on more than one page. For
         // example, page 2 of 3 gives "P. 2 / 3".
         if ( AV130TotalPaginasImpresso <= 1 )
         {
            AV77Paginacao = "";
         }
         else
         {
            AV77Paginacao = "P. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV131PaginaAtualImpresso), 4, 0)) + " / " + StringUtil.Trim( StringUtil.Str( (decimal)(AV130TotalPaginasImpresso), 5, 0));
         }
      }

      /// <summary>
      /// Appends the current totals item to AV87SDTTotaisRepImpressa and then starts a new, empty
      /// item. Values set later go into that new object rather than the item already added.
      /// </summary>
      protected void S161( )
      {
         /* 'ADDITENS' Routine */
         returnInSub = false;
         AV87SDTTotaisRepImpressa.Add(AV88SDTTotaisRepImpressaItem, 0);
         AV88SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
      }
   }
}
