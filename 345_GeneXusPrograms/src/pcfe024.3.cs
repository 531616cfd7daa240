/*
 * Draws the printed layout of an electronic receipt and manages its pagination. Setup routines run
 * first: S141 loads the logo, S151 wraps the company data into up to eight header lines and S171
 * builds the QR image, all through shared report variables. S181 draws the page header: optional
 * watermark, company block, document data box and page number, then continues with S271 for the
 * receiver block. S231 runs as item lines are counted and decides when S221 must close the page
 * and start a new one with its QR footer and header. Each routine clears returnInSub on entry, and
 * callers return as soon as a called subroutine leaves it set.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class pcfe024 : GeneXus.Procedure.GXProcedure {
		protected void S181( )
		{
			/* 'FORMATO MODELOS DE COMPROBANTES ELECTRONICOS CRUDO' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'PAGINACAO' */
			S261 ();
			// Stop drawing if the pagination routine asked for an early return.
			if (returnInSub) return;
			// In preview mode a large light-grey three-word watermark is drawn over the page area.
			if ( AV250isPreVisualizacao )
			{
				this.H9K0( false, 600) ;
				getPrinter().GxAttris("Courier New", 50, true, false, false, false, 0, 220,220,220, 0,255,255,255) ;
				getPrinter().GxDrawText("Validez", 225, Gx_line+383, 608, Gx_line+466, 1, 0, 0, 0) ;
				getPrinter().GxDrawText("Sin", 350, Gx_line+283, 483, Gx_line+366, 1, 0, 0, 0) ;
				getPrinter().GxDrawText("Fiscal", 250, Gx_line+483, 583, Gx_line+566, 1, 0, 0, 0) ;
				// Saving and then restoring Gx_line leaves the cursor where it was, so the next
				// band is drawn over the same area instead of below it.
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+600);
				Gx_line = (int)(Gx_OldLine);
			}
			// A second watermark with different words is drawn when the receipt is flagged as an
			// incoming document.
			if ( AV180isCFEEntrada )
			{
				this.H9K0( false, 600) ;
				getPrinter().GxAttris("Courier New", 50, true, false, false, false, 0, 220,220,220, 0,255,255,255) ;
				getPrinter().GxDrawText("Reimpreso", 225, Gx_line+283, 608, Gx_line+366, 1, 0, 0, 0) ;
				getPrinter().GxDrawText("Receptor", 250, Gx_line+483, 583, Gx_line+566, 1, 0, 0, 0) ;
				getPrinter().GxDrawText("por", 350, Gx_line+383, 483, Gx_line+466, 1, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+600);
				Gx_line = (int)(Gx_OldLine);
			}
			// Company block: the logo sits at the top of the left column, with the eight wrapped
			// data lines from S151 beneath it, 18 units apart.
			this.H9K0( false, 277) ;
			getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,0,0, 0,255,255,255) ;
			// Slots that S151 did not fill print whatever the array already holds for them.
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[0], "")), 6, Gx_line+122, 356, Gx_line+138, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[1], "")), 6, Gx_line+140, 356, Gx_line+156, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[2], "")), 6, Gx_line+158, 356, Gx_line+174, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[3], "")), 6, Gx_line+176, 356, Gx_line+192, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[4], "")), 6, Gx_line+194, 356, Gx_line+210, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[5], "")), 6, Gx_line+212, 356, Gx_line+228, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[6], "")), 6, Gx_line+230, 356, Gx_line+246, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35dadosEmpresaVetor[7], "")), 6, Gx_line+248, 356, Gx_line+264, 1, 0, 0, 0) ;
			// A stored local logo path takes priority, and the URL form from S141 is the fallback.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV48imgLogo)) ? A40000imgLogo_GXI : AV48imgLogo);
			getPrinter().GxDrawBitMap(sImgUrl, 56, Gx_line+17, 306, Gx_line+117) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+277);
			Gx_line = (int)(Gx_OldLine);
			// Right-hand document box, drawn over the same area: the issuer RUT, the document type
			// description, and a row with series, number and payment terms under their bold
			// labels.
			this.H9K0( false, 277) ;
			getPrinter().GxDrawRect(376, Gx_line+17, 514, Gx_line+42, 1, 0, 0, 0, 1, 245,245,245, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxDrawRect(376, Gx_line+90, 779, Gx_line+115, 1, 0, 0, 0, 0, 255,255,255, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxDrawRect(376, Gx_line+67, 779, Gx_line+92, 1, 0, 0, 0, 1, 245,245,245, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxDrawRect(376, Gx_line+42, 779, Gx_line+67, 1, 0, 0, 0, 0, 255,255,255, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxDrawLine(470, Gx_line+67, 470, Gx_line+115, 1, 0, 0, 0, 0) ;
			getPrinter().GxDrawLine(600, Gx_line+67, 600, Gx_line+115, 1, 0, 0, 0, 0) ;
			getPrinter().GxDrawRect(513, Gx_line+17, 670, Gx_line+42, 1, 0, 0, 0, 0, 255,255,255, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxAttris("Courier New", 14, false, false, false, false, 0, 0,0,0, 0,255,255,255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV44FormaPagamento, "")), 605, Gx_line+92, 774, Gx_line+115, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV27CFESerie, "@!")), 381, Gx_line+92, 465, Gx_line+115, 1, 0, 0, 0) ;
			// The number is formatted with up to seven digits and leading blanks, and then
			// left-trimmed.
			getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21CFENumero), "ZZZZZZ9")), 475, Gx_line+92, 595, Gx_line+115, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV29CFETipoDesc, "")), 380, Gx_line+44, 775, Gx_line+67, 1, 0, 0, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV38EmissorRUC, "")), 517, Gx_line+19, 666, Gx_line+42, 1, 0, 0, 0) ;
			getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,0,0, 0,255,255,255) ;
			getPrinter().GxDrawText("SERIE", 381, Gx_line+69, 465, Gx_line+92, 1, 0, 0, 0) ;
			getPrinter().GxDrawText("FORMA DE PAGO", 605, Gx_line+69, 774, Gx_line+92, 1, 0, 0, 0) ;
			getPrinter().GxDrawText("NUMERO", 475, Gx_line+69, 595, Gx_line+92, 1, 0, 0, 0) ;
			getPrinter().GxDrawText("RUT EMISOR", 380, Gx_line+19, 510, Gx_line+42, 1, 0, 0, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+277);
			Gx_line = (int)(Gx_OldLine);
			// The page-number band is drawn only when S261 produced a label, which happens only
			// for documents with more than one page.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77Paginacao)) )
			{
				this.H9K0( false, 277) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,0,0, 0,255,255,255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV77Paginacao, "")), 669, Gx_line+18, 779, Gx_line+34, 258, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+277);
				Gx_line = (int)(Gx_OldLine);
			}
			/* Execute user subroutine: 'IMPRIME CABECA SEGUNDA PARTE' */
			S271 ();
			if (returnInSub) return;
		}

		protected void S171( )
		{
			/* 'IMPRIME CODIGO QRCODE' Routine */
			returnInSub = false;
			// Cleared first so that the file step at the end runs only when an image was actually
			// produced.
			AV78QrCodeBase64 = "";
			// Preview uses a placeholder security code and an image from pnuc155 in place of one
			// built from real document data.
			if ( AV250isPreVisualizacao )
			{
				AV46idQrCode = "XXXXXX";
				GXt_char2 = AV78QrCodeBase64;
				new GeneXus.Programs.pnuc155(context ).execute( out  GXt_char2) ;
				AV78QrCodeBase64 = GXt_char2;
			}
			else
			{
				// Without a hash no QR image is generated, and the image variables keep any
				// earlier value.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfehash)) )
				{
					// The security code is six characters of the hash, starting at position 1.
					AV46idQrCode = StringUtil.Substring( AV150SDTCFE001.gxTpr_Cfehash, 1, 6);
					// The amount placed in the QR depends on the document kind. It is the full
					// total for an export delivery note, zero for any other delivery note, the
					// retained total for a withholding receipt, and the amount to pay in every
					// other case.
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
					// An environment value of 3 selects the first query path, and any other value
					// selects the alternative path. Both paths carry the same fields.
					if ( AV40EsqAmbiente == 3 )
					{
						// The query is seven URL-encoded fields separated by commas: RUC, type,
						// series, number, amount, signature date and hash. For example, an amount
						// of 1234.5 becomes "1234.50" because of the 18,2 Str format.
						AV67linkDGI = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( AV156EmpRuc)) + "," + GXUtil.UrlEncode( ""+AV28CFETipo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV27CFESerie)) + "," + GXUtil.UrlEncode( ""+AV21CFENumero) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV101TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV150SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfehash));
					}
					else
					{
						AV67linkDGI = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( AV156EmpRuc)) + "," + GXUtil.UrlEncode( ""+AV28CFETipo) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV27CFESerie)) + "," + GXUtil.UrlEncode( ""+AV21CFENumero) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV101TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV150SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfehash));
					}
					AV78QrCodeBase64 = AV79MigrateQRCodeUtil.gerarqrcode(AV67linkDGI);
				}
			}
			// pnuc290 turns the base64 image into a file in the temporary directory. The returned
			// name is stored both as a path and as a URL for the bitmap lookup in S221.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78QrCodeBase64)) )
			{
				GXt_char2 = AV75Nome;
				new GeneXus.Programs.pnuc290(context ).execute( AV207SDTRepImpresa.gxTpr_Tempdiretorio, AV78QrCodeBase64, out  GXt_char2) ;
				AV75Nome = GXt_char2;
				AV49imgQrCode = AV75Nome;
				AV268Imgqrcode_GXI = GXDbFile.PathToUrl( AV75Nome);
			}
		}

		protected void S231( )
		{
			/* 'QUEBRA DE PAGINA E CONTROLE DE PAGINACAO' Routine */
			returnInSub = false;
			// Page-break rules depend on whether the current page is the first page, the last page
			// or a middle page, because each kind holds a different number of item lines.
			if ( AV76PaginaAtual == 1 )
			{
				// Breaks the first page once the used-line counter passes its capacity by one. For
				// example, with a first-page capacity of 20 this happens at 21 used lines.
				if ( AV66LinhasUtilizadas - 1 == AV71MaxItensPrimeiraPg )
				{
					/* Execute user subroutine: 'QUEBRA DE PAGINA' */
					S221 ();
					if (returnInSub) return;
				}
				// On the page before the last, the break point depends on whether the remaining
				// lines, minus one, fit within the first-page capacity.
				if ( AV113isPenultimaPagina )
				{
					if ( AV125TotalLinhasItens - AV66LinhasUtilizadas - 1 <= AV71MaxItensPrimeiraPg )
					{
						if ( AV66LinhasUtilizadas == AV125TotalLinhasItens )
						{
							/* Execute user subroutine: 'QUEBRA DE PAGINA' */
							S221 ();
							if (returnInSub) return;
						}
						else
						{
							if ( AV66LinhasUtilizadas == AV71MaxItensPrimeiraPg )
							{
								/* Execute user subroutine: 'QUEBRA DE PAGINA' */
								S221 ();
								if (returnInSub) return;
							}
						}
					}
					else
					{
						if ( AV66LinhasUtilizadas == AV71MaxItensPrimeiraPg )
						{
							/* Execute user subroutine: 'QUEBRA DE PAGINA' */
							S221 ();
							if (returnInSub) return;
						}
					}
				}
			}
			else if ( Convert.ToDecimal(AV76PaginaAtual) == AV100TotalPaginas )
			{
				// The item table is closed and the totals footer printed only after every item has
				// been printed and the used lines reach the total item lines.
				if ( AV244NumeroTotalItensImpressos == AV243NumeroTotalItens )
				{
					if ( AV66LinhasUtilizadas - 1 >= AV125TotalLinhasItens )
					{
						// When the separator flag is "N", this draws the closing bottom edge and
						// column lines of the item table, then sets the flag to "N".
						if ( StringUtil.StrCmp(AV89separador_iten_ret_per, "N") == 0 )
						{
							this.H9K0( false, 2) ;
							getPrinter().GxDrawLine(174, Gx_line+0, 174, Gx_line+2, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(174, Gx_line+1, 780, Gx_line+1, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+2, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+0, 6, Gx_line+2, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+2);
							AV50ImprimirSeparador = "N";
						}
						// Item fields are cleared before the footer routines run, so no stale item
						// values appear there.
						AV52ItemDescricao = "";
						AV134CFEIteQuantidade = 0;
						AV56ItemValor = 0;
						AV234ItemTotalValorStr = "";
						// Lines on the current page are the used lines, minus the first-page
						// capacity, minus the full middle pages. For example, with 75 used, a
						// first-page capacity of 20, a middle-page capacity of 30 and page 3, the
						// result is 75-20-1*30=25.
						AV57ItensPaginaAtual = (short)(AV66LinhasUtilizadas-AV71MaxItensPrimeiraPg-(AV76PaginaAtual-2)*AV70MaxItensPgMeio);
						// A negative count, possible when the first page overflowed less than
						// expected, is raised to 1.
						if ( AV57ItensPaginaAtual < 0 )
						{
							AV57ItensPaginaAtual = 1;
						}
						/* Execute user subroutine: 'IMPRIME TOTAIS RODAPE' */
						S241 ();
						if (returnInSub) return;
						S251 ();
						if (returnInSub) return;
					}
				}
			}
			else
			{
				AV57ItensPaginaAtual = (short)(AV66LinhasUtilizadas-AV71MaxItensPrimeiraPg-(AV76PaginaAtual-2)*AV70MaxItensPgMeio);
				// Because && binds tighter than ||, this breaks either when the full
				// penultimate-page condition holds or when the middle page holds exactly its
				// capacity.
				if ( AV113isPenultimaPagina && AV125TotalLinhasItens - AV66LinhasUtilizadas - 1 <= AV70MaxItensPgMeio && AV66LinhasUtilizadas == AV125TotalLinhasItens || AV57ItensPaginaAtual == AV70MaxItensPgMeio )
				{
					/* Execute user subroutine: 'QUEBRA DE PAGINA' */
					S221 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S221( )
		{
			/* 'QUEBRA DE PAGINA' Routine */
			returnInSub = false;
			// The page counter is increased before any drawing, so the header routines that follow
			// see the new page number.
			AV76PaginaAtual = (short)(AV76PaginaAtual+1);
			this.H9K0( false, 1) ;
			// A rule closes the item area, and below it the QR image and its security code are
			// drawn 161 units high.
			getPrinter().GxDrawLine(6, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+1);
			this.H9K0( false, 161) ;
			getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,0,0, 0,255,255,255) ;
			getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 146, Gx_line+145, 256, 0, 0, 0) ;
			getPrinter().GxAttris("Courier New", 8, true, false, false, false, 0, 0,0,0, 0,255,255,255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46idQrCode, "")), 17, Gx_line+145, 133, Gx_line+161, 1, 0, 0, 0) ;
			// The QR file path from S171 takes priority, and its URL form is the fallback.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV49imgQrCode)) ? AV268Imgqrcode_GXI : AV49imgQrCode);
			getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+7, 130, Gx_line+130) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+161);
			/* Execute user subroutine: 'BORDA DA PAGINA' */
			S281 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'IMPRIME CABECA PRIMEIRA PARTE' */
			S201 ();
			if (returnInSub) return;
		}

		protected void S271( )
		{
			/* 'IMPRIME CABECA SEGUNDA PARTE' Routine */
			returnInSub = false;
			// Returns to the header origin saved by S181, so the receiver heading lines up with
			// the right-hand document box.
			Gx_line = (int)(Gx_OldLine);
			// The heading for the receiver box is chosen by document kind: a final-consumer
			// ticket, an export, or the default buyer-RUT label.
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
			this.H9K0( false, 140) ;
			getPrinter().GxDrawRect(376, Gx_line+115, 779, Gx_line+140, 1, 0, 0, 0, 1, 245,245,245, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,0,0, 0,255,255,255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 382, Gx_line+119, 773, Gx_line+139, 1, 0, 0, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+140);
			// The receiver identity row is skipped only for an export whose receiver has neither a
			// document number nor a document type.
			if ( ! AV191isExportacion || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento)) || 0 != AV150SDTCFE001.gxTpr_Cfercptipdoc ) )
			{
				AV204TextoDestacado_1 = "";
				if ( 0 != AV150SDTCFE001.gxTpr_Cfercptipdoc )
				{
					// Type 4 uses its own free-text description when one is present, and every
					// other type uses the domain description.
					if ( AV150SDTCFE001.gxTpr_Cfercptipdoc == 4 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc)) )
					{
						AV204TextoDestacado_1 += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc);
					}
					else
					{
						AV204TextoDestacado_1 += gxdomaintipreceptor.getDescription(context,AV150SDTCFE001.gxTpr_Cfercptipdoc);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpcodpais)) )
					{
						AV204TextoDestacado_1 += " - ";
					}
				}
				AV204TextoDestacado_1 += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcodpais);
				AV203TextoDestacado_2 = StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento);
				// Prefix and number are joined with " - ". If the result is longer than
				// AV205MaxCharsReceptorDestacado, it is split into two framed rows, the prefix in
				// the first and the number in the second.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204TextoDestacado_1)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV203TextoDestacado_2)) )
				{
					AV94TextoDestacado = AV204TextoDestacado_1 + " - " + AV203TextoDestacado_2;
					if ( StringUtil.Len( AV94TextoDestacado) > AV205MaxCharsReceptorDestacado )
					{
						AV94TextoDestacado = AV204TextoDestacado_1;
						this.H9K0( false, 26) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+26, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(376, Gx_line+0, 376, Gx_line+26, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,0,0, 0,255,255,255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 380, Gx_line+2, 777, Gx_line+26, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+26);
						AV94TextoDestacado = AV203TextoDestacado_2;
						this.H9K0( false, 26) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+26, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(376, Gx_line+0, 376, Gx_line+26, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,0,0, 0,255,255,255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 380, Gx_line+2, 777, Gx_line+26, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+26);
					}
					else
					{
						this.H9K0( false, 26) ;
						getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+26, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(376, Gx_line+0, 376, Gx_line+26, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 14, true, false, false, false, 0, 0,0,0, 0,255,255,255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV94TextoDestacado, "")), 380, Gx_line+2, 777, Gx_line+26, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+26);
					}
				}
			}
			// pcfe027 wraps the full receiver address into lines of at most 40 characters. Each
			// line is printed in upper case in an 18-unit framed row.
			new GeneXus.Programs.pcfe027(context ).execute( AV185ReceptorEnderecoCompleto, 40, out  AV64LinhasReceptor, out  AV96textosReceptor) ;
			AV59linhaAux = 1;
			while ( AV59linhaAux <= AV64LinhasReceptor )
			{
				AV80ReceptorEndereco = StringUtil.Upper( (String)(AV96textosReceptor.Item(AV59linhaAux)));
				AV59linhaAux = (short)(AV59linhaAux+1);
				this.H9K0( false, 18) ;
				getPrinter().GxDrawLine(376, Gx_line+0, 376, Gx_line+18, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(779, Gx_line+0, 779, Gx_line+18, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 8, false, false, false, false, 0, 0,0,0, 0,255,255,255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV80ReceptorEndereco, "")), 378, Gx_line+0, 775, Gx_line+18, 1, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+18);
			}
			// The list is emptied so that a later call does not find old address lines in it.
			AV96textosReceptor.Clear();
			this.H9K0( false, 5) ;
			getPrinter().GxDrawLine(376, Gx_line+0, 779, Gx_line+0, 1, 0, 0, 0, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+5);
			// The receiver block is padded with empty 17-unit rows so that it matches the height
			// of the company block on the left. Each padding row also counts as a used line for
			// S231.
			if ( AV63LinhasCabecalho > 4 || AV150SDTCFE001.gxTpr_Cfercptipdoc == 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento)) )
			{
				// When a receiver document is present, at least three receiver lines are assumed,
				// which covers the identity and heading rows.
				if ( AV64LinhasReceptor < 3 && ( AV150SDTCFE001.gxTpr_Cfercptipdoc != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento)) ) )
				{
					AV64LinhasReceptor = 3;
				}
				// Padding continues until the receiver lines reach the header count minus 2, with
				// a limit of 8. For example, a header count of 9 and 3 receiver lines add 4 rows
				// and raise the used lines by 4.
				while ( AV64LinhasReceptor < AV63LinhasCabecalho - 2 && AV64LinhasReceptor < 8 )
				{
					this.H9K0( false, 17) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+17);
					AV64LinhasReceptor = (short)(AV64LinhasReceptor+1);
					AV66LinhasUtilizadas = (long)(AV66LinhasUtilizadas+1);
				}
			}
		}

		protected void S151( )
		{
			/* 'ENDERECOS E TELEFONES DA EMPRESA' Routine */
			returnInSub = false;
			// Company data is wrapped at 40 characters. AV63LinhasCabecalho ends as the number of
			// lines copied plus one: 5 lines give 6, and 12 lines give 9, because copying stops
			// after the eighth.
			new GeneXus.Programs.pcfe027(context ).execute( AV34dadosEmpresa, 40, out  AV61linhas, out  AV95textos) ;
			AV63LinhasCabecalho = 1;
			while ( AV61linhas >= AV63LinhasCabecalho )
			{
				if ( AV63LinhasCabecalho <= 8 )
				{
					// The wrapped list starts at index 1, and the array slots drawn by S181 run
					// from 0 to 7.
					AV35dadosEmpresaVetor[AV63LinhasCabecalho-1] = StringUtil.Upper( (String)(AV95textos.Item(AV63LinhasCabecalho)));
					AV63LinhasCabecalho = (short)(AV63LinhasCabecalho+1);
				}
				else
				{
					if (true) break;
				}
			}
		}

		protected void S141( )
		{
			/* 'CARREGA LOGOTIPO' Routine */
			returnInSub = false;
			// A stored logo file name is used as it is. Otherwise a base64 logo is written to the
			// temporary directory through pnuc290, and when neither is present the logo variables
			// are left unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
			{
				AV75Nome = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
				AV48imgLogo = AV75Nome;
				A40000imgLogo_GXI = GXDbFile.PathToUrl( AV75Nome);
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
				{
					AV252AuxTempDiretorio = AV207SDTRepImpresa.gxTpr_Tempdiretorio;
					AV253AuxEmpRepImpLogoBase64 = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
					GXt_char2 = AV75Nome;
					new GeneXus.Programs.pnuc290(context ).execute( AV252AuxTempDiretorio, AV253AuxEmpRepImpLogoBase64, out  GXt_char2) ;
					AV75Nome = GXt_char2;
					AV48imgLogo = AV75Nome;
					A40000imgLogo_GXI = GXDbFile.PathToUrl( AV75Nome);
				}
			}
		}

		protected void S261( )
		{
			/* 'PAGINACAO' Routine */
			returnInSub = false;
			// A document with one page or fewer gets an empty label, and S181 then skips the
			// page-number band. Otherwise the label reads, for example, "P. 2 / 3".
			if ( AV130TotalPaginasImpresso <= 1 )
			{
				AV77Paginacao = "";
			}
			else
			{
				AV77Paginacao = "P. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV131PaginaAtualImpresso), 4, 0)) + " / " + StringUtil.Trim( StringUtil.Str( (decimal)(AV130TotalPaginasImpresso), 5, 0));
			}
		}

		protected void S161( )
		{
			/* 'GRABA SDT TOTAIS DE LA REPRESENTACION IMPRESA' Routine */
			returnInSub = false;
			// After the current totals item is added, a new instance replaces it so that the next
			// totals are filled into a new object, not the one just added.
			AV87SDTTotaisRepImpressa.Add(AV88SDTTotaisRepImpressaItem, 0);
			AV88SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
		}
	}
}
