/*
 * Builds the synchronization response from the client's request in three passes, each walking a
 * 1-based collection up to Count inclusive. For each requested branch with a non-zero company
 * code, it reads at most one company row and fills a response branch item with status, images,
 * print settings, DGI branch codes and dynamic print parameters. It then hands each company with a
 * non-blank RUC to S128, and finally builds a cloned request that gains any stored CAE rows the
 * client did not send, passing each CAE entry to S138. The subroutines take their inputs from and
 * return results through shared AV fields set just before each call. Whenever a subroutine sets
 * returnInSub, this routine stops at once, closing cursor 9 first if it is open.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class pnuc124 : GXProcedure
	{
		protected void S181( )
		{
			// Reset before any branch item is built, so the response's reorganize flag starts
			// false each time this routine runs.
			AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isreorganizar = false;
			AV143GXV2 = 1;
			while ( AV143GXV2 <= AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Count )
			{
				AV82SDTSincronizacionPDE_Sucursal = ((SdtSDTSincronizacionPDE_Datos_Sucursal)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Item(AV143GXV2));
				// A branch entry whose company code is 0 is skipped outright, so no response item
				// is built for it and cursor 9 is never opened for it.
				if ( ! (0==AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empcodigo) )
				{
					/* Using cursor P00FB12 */
					pr_default.execute(9, new Object[] {AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empcodigo, AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados});
					// Cursor 9 is opened with the company code and the client's data version, and
					// status 101 means no row is left. The unconditional break at the end of the
					// loop body means at most one company row is turned into a response item per
					// requested branch.
					while ( (pr_default.getStatus(9) != 101) )
					{
						// Each column is copied from slot 0 of the cursor's output buffer, and
						// each n-prefixed field holds the null indicator of the nullable column
						// read just before it.
						A1EmpCodigo = P00FB12_A1EmpCodigo[0];
						A1520EmpSucVerDados = P00FB12_A1520EmpSucVerDados[0];
						n1520EmpSucVerDados = P00FB12_n1520EmpSucVerDados[0];
						A156EmpRuc = P00FB12_A156EmpRuc[0];
						A1087EmpDtaHraLimpeza = P00FB12_A1087EmpDtaHraLimpeza[0];
						n1087EmpDtaHraLimpeza = P00FB12_n1087EmpDtaHraLimpeza[0];
						A1272EmpHstRetLinks = P00FB12_A1272EmpHstRetLinks[0];
						n1272EmpHstRetLinks = P00FB12_n1272EmpHstRetLinks[0];
						A1080EmpFchHorCambiado = P00FB12_A1080EmpFchHorCambiado[0];
						n1080EmpFchHorCambiado = P00FB12_n1080EmpFchHorCambiado[0];
						A1285EmpSucStatus = P00FB12_A1285EmpSucStatus[0];
						A864EmpBase64PDF = P00FB12_A864EmpBase64PDF[0];
						n864EmpBase64PDF = P00FB12_n864EmpBase64PDF[0];
						A865EmpBase64QRCode = P00FB12_A865EmpBase64QRCode[0];
						n865EmpBase64QRCode = P00FB12_n865EmpBase64QRCode[0];
						A1050EmpRepImpLogo = P00FB12_A1050EmpRepImpLogo[0];
						n1050EmpRepImpLogo = P00FB12_n1050EmpRepImpLogo[0];
						A1005EmpEndDorraviaWeb = P00FB12_A1005EmpEndDorraviaWeb[0];
						n1005EmpEndDorraviaWeb = P00FB12_n1005EmpEndDorraviaWeb[0];
						A563EmpNomSucursal = P00FB12_A563EmpNomSucursal[0];
						A1521EmpSucVerDadLimpeza = P00FB12_A1521EmpSucVerDadLimpeza[0];
						n1521EmpSucVerDadLimpeza = P00FB12_n1521EmpSucVerDadLimpeza[0];
						A1129EmpCFEDatosAvanzados = P00FB12_A1129EmpCFEDatosAvanzados[0];
						A1202EmpValidarDadosV15 = P00FB12_A1202EmpValidarDadosV15[0];
						A840EmpImpTipo = P00FB12_A840EmpImpTipo[0];
						n840EmpImpTipo = P00FB12_n840EmpImpTipo[0];
						A1171EmpImpNvoFormato = P00FB12_A1171EmpImpNvoFormato[0];
						A1172EmpImpColCodigo = P00FB12_A1172EmpImpColCodigo[0];
						A1173EmpImpIndFaturacao = P00FB12_A1173EmpImpIndFaturacao[0];
						A1205EmpImpParceiro = P00FB12_A1205EmpImpParceiro[0];
						A1206EmpImpParSoftware = P00FB12_A1206EmpImpParSoftware[0];
						n1206EmpImpParSoftware = P00FB12_n1206EmpImpParSoftware[0];
						A1207EmpImpSitio = P00FB12_A1207EmpImpSitio[0];
						n1207EmpImpSitio = P00FB12_n1207EmpImpSitio[0];
						A1208EmpImpEmail = P00FB12_A1208EmpImpEmail[0];
						n1208EmpImpEmail = P00FB12_n1208EmpImpEmail[0];
						A1437EmpImpDadosEmissor = P00FB12_A1437EmpImpDadosEmissor[0];
						A1269EmpSucEmlImpressao = P00FB12_A1269EmpSucEmlImpressao[0];
						n1269EmpSucEmlImpressao = P00FB12_n1269EmpSucEmlImpressao[0];
						A1449EmpImpCotacao = P00FB12_A1449EmpImpCotacao[0];
						n1449EmpImpCotacao = P00FB12_n1449EmpImpCotacao[0];
						A1450EmpImpMontoTotal = P00FB12_A1450EmpImpMontoTotal[0];
						n1450EmpImpMontoTotal = P00FB12_n1450EmpImpMontoTotal[0];
						A1492EmpImpDtaVenCAE = P00FB12_A1492EmpImpDtaVenCAE[0];
						n1492EmpImpDtaVenCAE = P00FB12_n1492EmpImpDtaVenCAE[0];
						A1548EmpImpDesRecItens = P00FB12_A1548EmpImpDesRecItens[0];
						A1550EmpImpFonte = P00FB12_A1550EmpImpFonte[0];
						n1550EmpImpFonte = P00FB12_n1550EmpImpFonte[0];
						A1557EmpImpPercIVARollo = P00FB12_A1557EmpImpPercIVARollo[0];
						n1557EmpImpPercIVARollo = P00FB12_n1557EmpImpPercIVARollo[0];
						A1617EmpImpMedPagamento = P00FB12_A1617EmpImpMedPagamento[0];
						n1617EmpImpMedPagamento = P00FB12_n1617EmpImpMedPagamento[0];
						A1618EmpImpSubTotTopoHoja = P00FB12_A1618EmpImpSubTotTopoHoja[0];
						n1618EmpImpSubTotTopoHoja = P00FB12_n1618EmpImpSubTotTopoHoja[0];
						A1619EmpImpDescRecAcimaNetoHoja = P00FB12_A1619EmpImpDescRecAcimaNetoHoja[0];
						n1619EmpImpDescRecAcimaNetoHoja = P00FB12_n1619EmpImpDescRecAcimaNetoHoja[0];
						A1620EmpImpSubTotTopoRollo110 = P00FB12_A1620EmpImpSubTotTopoRollo110[0];
						n1620EmpImpSubTotTopoRollo110 = P00FB12_n1620EmpImpSubTotTopoRollo110[0];
						A1621EmpImpDescRecAcimaNetoRollo110 = P00FB12_A1621EmpImpDescRecAcimaNetoRollo110[0];
						n1621EmpImpDescRecAcimaNetoRollo110 = P00FB12_n1621EmpImpDescRecAcimaNetoRollo110[0];
						A1626EmpImpDestacarAdenda = P00FB12_A1626EmpImpDestacarAdenda[0];
						n1626EmpImpDestacarAdenda = P00FB12_n1626EmpImpDestacarAdenda[0];
						A1631EmpImpAdendaAbajoTot = P00FB12_A1631EmpImpAdendaAbajoTot[0];
						A2187EmpImpValorPesoVuelto = P00FB12_A2187EmpImpValorPesoVuelto[0];
						A1638EmpImpMontoTotalA5 = P00FB12_A1638EmpImpMontoTotalA5[0];
						A1639EmpImpSubTotTopoA5 = P00FB12_A1639EmpImpSubTotTopoA5[0];
						A1640EmpImpDescRecAcimaNetoA5 = P00FB12_A1640EmpImpDescRecAcimaNetoA5[0];
						A1694EmpImpDadosEmissorA5 = P00FB12_A1694EmpImpDadosEmissorA5[0];
						// Key values go into AV fields because the subroutines called below and
						// the dynamic-parameter key read them from there rather than from the
						// cursor fields.
						AV26EmpCodigo = A1EmpCodigo;
						AV19EmpRuc = A156EmpRuc;
						AV56EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
						AV57EmpHstRetLinks = A1272EmpHstRetLinks;
						AV61EmpFchHorCambiado = A1080EmpFchHorCambiado;
						AV13SDTSincronizacionPDERetorno_Sucursal = new SdtSDTSincronizacionPDERetorno_SucursalItem(context);
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc = AV19EmpRuc;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo = AV26EmpCodigo;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucstatus = A1285EmpSucStatus;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64pdf = A864EmpBase64PDF;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64qrcode = A865EmpBase64QRCode;
						AV15RepCodigo = A1050EmpRepImpLogo;
						// The out value is zeroed before pnuc389 runs, and its result for this
						// company and AV125DataHoje becomes the DGI branch code of the response
						// item.
						GXt_int3 = 0;
						new pnuc389(context ).execute(  A1EmpCodigo,  AV125DataHoje, out  GXt_int3) ;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcoddgisucursal = GXt_int3;
						/* Execute user subroutine: 'BUSCAREPBASE' */
						S148 ();
						// S148 signals an abort through returnInSub; cursor 9 is closed before
						// returning so the open read is not left behind. The same check follows
						// every subroutine call in this loop.
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						// AV16RepBase64 is the result of S148, which ran after AV15RepCodigo was
						// taken from the company's logo column.
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emprepimplogo = AV16RepBase64;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empnomsucursal = A563EmpNomSucursal;
						AV90EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
						// The clean-base flag needs both a newer server version and a non-zero
						// client version. Example: server 5 and client 3 give true; server 5 and
						// client 0 give false; server 5 and client 5 give false.
						if ( (AV90EmpSucVerDadLimpeza>AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados) && ! (0==AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados) )
						{
							AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Isemplimparbase = true;
						}
						else
						{
							AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Isemplimparbase = false;
						}
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcfedatosavanzados = A1129EmpCFEDatosAvanzados;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empvalidardadosv15 = A1202EmpValidarDadosV15;
						// A blank or spaces-only stored value is replaced by AV45WsvDireccion, so
						// the client always gets some address here. Example: "   " trims to empty
						// and takes the fallback value.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57EmpHstRetLinks)) )
						{
							AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV57EmpHstRetLinks;
						}
						else
						{
							AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV45WsvDireccion;
						}
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimptipo = A840EmpImpTipo;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpsitio = A1207EmpImpSitio;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpemail = A1208EmpImpEmail;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucemlimpressao = A1269EmpSucEmlImpressao;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
						/* Execute user subroutine: 'BUSCARSERIENUMERO' */
						S168 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						// Both keys come from S168, which must run before these assignments.
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveacesso = AV59EmpChaveAcesso;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveparceiro = AV58EmpChaveParceiro;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdtavencae = A1492EmpImpDtaVenCAE;
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucverdados = A1520EmpSucVerDados;
						// Cleared before cursor 10 is read so the item holds only the DGI codes
						// found in this read.
						AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Clear();
						/* Using cursor P00FB13 */
						pr_default.execute(10, new Object[] {A1EmpCodigo});
						// Cursor 10 returns every DGI branch-code row of the company, and each row
						// becomes one new entry in the item's list, in the order the cursor
						// delivers them.
						while ( (pr_default.getStatus(10) != 101) )
						{
							A1691EmpSucSequencial = P00FB13_A1691EmpSucSequencial[0];
							A1687EmpSucCodDGI = P00FB13_A1687EmpSucCodDGI[0];
							A1688EmpSucFechaVigencia = P00FB13_A1688EmpSucFechaVigencia[0];
							n1688EmpSucFechaVigencia = P00FB13_n1688EmpSucFechaVigencia[0];
							AV124SDT_Sucursal_CodigoDGI = new SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI(context);
							AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
							AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
							AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
							AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Add(AV124SDT_Sucursal_CodigoDGI, 0);
							pr_default.readNext(10);
						}
						pr_default.close(10);
						// The item is appended to the response before the dynamic-parameter calls,
						// so an abort in any of them still leaves this item in the response.
						AV8SDTSincronizacionPDERetorno.gxTpr_Sucursal.Add(AV13SDTSincronizacionPDERetorno_Sucursal, 0);
						// Set as soon as one branch row has been found and added to the response.
						AV38isSincronizar = true;
						// Each S178 call takes four shared inputs: type 2, the company code as
						// text, the field name and its trimmed value. Example: code 42 is
						// formatted by Str to ten right-aligned characters and then trimmed to
						// "42". The key is rebuilt before every call in the same way, so each call
						// gets the same key whatever the one before it did.
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						AV112AuxParDinamicoCampo = "EmpImpDesRecItens";
						// Trim drops spaces on both sides of the stored value, so padded column
						// values reach S178 without their padding.
						AV113AuxParDinamicoValor = StringUtil.Trim( A1548EmpImpDesRecItens);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same four-field setup as above, now for the font setting; only the field
						// name and value change.
						AV112AuxParDinamicoCampo = "EmpImpFonte";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1550EmpImpFonte);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the roll IVA-percentage setting.
						AV112AuxParDinamicoCampo = "EmpImpPercIVARollo";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1557EmpImpPercIVARollo);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the payment-method setting.
						AV112AuxParDinamicoCampo = "EmpImpMedPagamento";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1617EmpImpMedPagamento);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the sheet subtotal-at-top setting.
						AV112AuxParDinamicoCampo = "EmpImpSubTotTopoHoja";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1618EmpImpSubTotTopoHoja);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the sheet discount/surcharge-above-net setting.
						AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoHoja";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1619EmpImpDescRecAcimaNetoHoja);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the Rollo110 subtotal-at-top setting.
						AV112AuxParDinamicoCampo = "EmpImpSubTotTopoRollo110";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1620EmpImpSubTotTopoRollo110);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the Rollo110 discount/surcharge-above-net setting.
						AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoRollo110";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1621EmpImpDescRecAcimaNetoRollo110);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the highlight-adenda setting.
						AV112AuxParDinamicoCampo = "EmpImpDestacarAdenda";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1626EmpImpDestacarAdenda);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the adenda-below-total setting.
						AV112AuxParDinamicoCampo = "EmpImpAdendaAbajoTot";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1631EmpImpAdendaAbajoTot);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the peso change-value setting.
						AV112AuxParDinamicoCampo = "EmpImpValorPesoVuelto";
						AV113AuxParDinamicoValor = StringUtil.Trim( A2187EmpImpValorPesoVuelto);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the A5 total-amount setting.
						AV112AuxParDinamicoCampo = "EmpImpMontoTotalA5";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1638EmpImpMontoTotalA5);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the A5 subtotal-at-top setting.
						AV112AuxParDinamicoCampo = "EmpImpSubTotTopoA5";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1639EmpImpSubTotTopoA5);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Same setup for the A5 discount/surcharge-above-net setting.
						AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoA5";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1640EmpImpDescRecAcimaNetoA5);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						AV108AuxTipoParametroDinamico = 2;
						AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
						// Last parameter call for this company, for the A5 issuer-data setting.
						AV112AuxParDinamicoCampo = "EmpImpDadosEmissorA5";
						AV113AuxParDinamicoValor = StringUtil.Trim( A1694EmpImpDadosEmissorA5);
						/* Execute user subroutine: 'GETPARDINAMICO' */
						S178 ();
						if ( returnInSub )
						{
							pr_default.close(9);
							if (true) return;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// Reached after the break and also when cursor 9 finds no row, so the cursor
					// is closed on both paths before the next branch entry is read.
					pr_default.close(9);
				}
				AV143GXV2 = (int)(AV143GXV2+1);
			}
			// Second pass: company data is processed only after every branch item has been built.
			AV146GXV3 = 1;
			while ( AV146GXV3 <= AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas.Count )
			{
				AV80SDTSincronizacionPDE_Empresa = ((SdtSDTSincronizacionPDE_Datos_Empresa)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas.Item(AV146GXV3));
				// Companies with a blank or spaces-only RUC are skipped and never reach S128.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80SDTSincronizacionPDE_Empresa.gxTpr_Empruc)) )
				{
					AV19EmpRuc = AV80SDTSincronizacionPDE_Empresa.gxTpr_Empruc;
					// The client's company and certificate data versions are handed to S128
					// through these shared fields, together with the RUC set just before them.
					AV77EntradaEmpVerDados = AV80SDTSincronizacionPDE_Empresa.gxTpr_Empverdados;
					AV75EntradaCerVerDados = AV80SDTSincronizacionPDE_Empresa.gxTpr_Cerverdados;
					/* Execute user subroutine: 'DADOSEMPRESA' */
					S128 ();
					if ( returnInSub )
					{
						// S128 asked to stop, so the routine returns; no cursor is open at this
						// point.
						if (returnInSub) return;
					}
				}
				AV146GXV3 = (int)(AV146GXV3+1);
			}
			AV93AuxCaeSDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
			// The freshly created object is replaced by the clone at once. New CAE entries are
			// added to the clone, while the duplicate check below reads the CAE list of AV69.
			AV93AuxCaeSDTSincronizacionPDE = (SdtSDTSincronizacionPDE)(AV69SDTSincronizacionPDE.Clone());
			AV147GXV4 = 1;
			while ( AV147GXV4 <= AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas.Count )
			{
				AV94AuxSDTSincronizacionPDE_Empresa = ((SdtSDTSincronizacionPDE_Datos_Empresa)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas.Item(AV147GXV4));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94AuxSDTSincronizacionPDE_Empresa.gxTpr_Empruc)) )
				{
					/* Using cursor P00FB14 */
					pr_default.execute(11, new Object[] {AV94AuxSDTSincronizacionPDE_Empresa.gxTpr_Empruc});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A469CAERuc = P00FB14_A469CAERuc[0];
						A30CAESeq = P00FB14_A30CAESeq[0];
						AV97AuxCAERuc = A469CAERuc;
						AV98AuxCAESeq = A30CAESeq;
						// Each stored CAE row starts as unsynchronized until a request entry with
						// the same RUC and sequence is found.
						AV99isCaeNaoSincronizado = true;
						AV149GXV5 = 1;
						// Linear search of the request's CAE entries, stopping at the first match
						// on both RUC and sequence. The cost grows with stored rows times request
						// entries.
						while ( AV149GXV5 <= AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Count )
						{
							AV95AuxSDTSincronizacionPDE_CAE = ((SdtSDTSincronizacionPDE_Datos_CAE)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Item(AV149GXV5));
							if ( ( StringUtil.StrCmp(AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Empruc, AV97AuxCAERuc) == 0 ) && ( AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Caeseq == AV98AuxCAESeq ) )
							{
								AV99isCaeNaoSincronizado = false;
								if (true) break;
							}
							AV149GXV5 = (int)(AV149GXV5+1);
						}
						// Example: the request holds CAE (R1, 1) and the database holds sequences
						// 1 and 2 for R1, so only (R1, 2) is added, with data version 0.
						if ( AV99isCaeNaoSincronizado )
						{
							AV95AuxSDTSincronizacionPDE_CAE = new SdtSDTSincronizacionPDE_Datos_CAE(context);
							AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Empruc = AV97AuxCAERuc;
							AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Caeseq = AV98AuxCAESeq;
							AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Caeverdados = 0;
							AV93AuxCaeSDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Add(AV95AuxSDTSincronizacionPDE_CAE, 0);
						}
						pr_default.readNext(11);
					}
					pr_default.close(11);
				}
				AV147GXV4 = (int)(AV147GXV4+1);
			}
			AV150GXV6 = 1;
			// Walks the clone's CAE list, which holds the entries cloned from the request plus
			// those appended above, and passes sequence, data version and RUC to S138 through
			// shared fields.
			while ( AV150GXV6 <= AV93AuxCaeSDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Count )
			{
				AV81SDTSincronizacionPDE_CAE = ((SdtSDTSincronizacionPDE_Datos_CAE)AV93AuxCaeSDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Item(AV150GXV6));
				AV84EntradaCAESeq = AV81SDTSincronizacionPDE_CAE.gxTpr_Caeseq;
				AV74EntradaCAEVerDados = AV81SDTSincronizacionPDE_CAE.gxTpr_Caeverdados;
				AV83CAERuc = AV81SDTSincronizacionPDE_CAE.gxTpr_Empruc;
				/* Execute user subroutine: 'DADOSCAE' */
				S138 ();
				if ( returnInSub )
				{
					// S138 asked to stop, so the remaining CAE entries are not processed.
					if (returnInSub) return;
				}
				AV150GXV6 = (int)(AV150GXV6+1);
			}
		}
	}
}
