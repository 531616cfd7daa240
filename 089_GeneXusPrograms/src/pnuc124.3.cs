/*
 * Builds the synchronization reply for branch, company and CAE data from the request object
 * AV69SDTSincronizacionPDE, as one routine of the pnuc124 procedure. For each requested branch
 * with a nonzero company code it reads one row from cursor 9, copies its columns into a new return
 * item, attaches the branch's DGI codes from cursor 10, and sends the remaining printing options
 * through S178 as field/value pairs. Companies with a nonblank RUC are then handed one at a time
 * to S128 through shared fields. CAE rows found in the database but absent from the request are
 * appended to a clone of the request, and every CAE in that clone is handed to S138. The called
 * routines share state only through instance fields, and any of them can raise returnInSub, which
 * makes this routine stop at once, closing cursor 9 first whenever it is open.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pnuc124 : GXProcedure
   {
      /// <summary>
      /// returnInSub is set to false on entry, so only a flag raised during this run can end it
      /// early. The flag is left true on every early return so that the caller can see it and stop
      /// as well.
      /// </summary>
      protected void S191( )
      {
         /* 'PRENCHE_SINCRONIZACAO_PDE' Routine */
         returnInSub = false;
         // The reorganize flag in the reply header is cleared here, and no statement in this
         // routine sets it again.
         AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isreorganizar = false;
         // AV142GXV2 is a 1-based index over the request's branch list. Count is read again on
         // every test, so the bound is the size of the list at the moment each test runs.
         AV142GXV2 = 1;
         while ( AV142GXV2 <= ((GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Sucursal>)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais).Count )
         {
            // Item is addressed with the 1-based index, so the first branch is Item(1) and the
            // last is Item(Count).
            AV82SDTSincronizacionPDE_Sucursal = (SdtSDTSincronizacionPDE_Datos_Sucursal)((SdtSDTSincronizacionPDE_Datos_Sucursal)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Item(AV142GXV2));
            // Branch entries whose company code is 0 are skipped entirely: no cursor is opened and
            // nothing is added to the reply for them.
            if ( ! (0==AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empcodigo) )
            {
               /* Using cursor P00FB12 */
               pr_default.execute(9, new Object[] {AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empcodigo, AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados});
               // Cursor 9 is opened with the entry's company code and data version. A status of
               // 101 ends the loop, so an empty result adds no reply item for this branch.
               while ( (pr_default.getStatus(9) != 101) )
               {
                  // Each column of the current row lands in an A-prefixed field, and the
                  // n-prefixed fields receive the matching null indicators of nullable columns.
                  // Only this first row is ever used, because the loop breaks unconditionally at
                  // its end.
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
                  A2542EmpImpQuaIndFaturacao = P00FB12_A2542EmpImpQuaIndFaturacao[0];
                  n2542EmpImpQuaIndFaturacao = P00FB12_n2542EmpImpQuaIndFaturacao[0];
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
                  A2282EmpImpQtdPreServico = P00FB12_A2282EmpImpQtdPreServico[0];
                  n2282EmpImpQtdPreServico = P00FB12_n2282EmpImpQtdPreServico[0];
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
                  A2225EmpImpPercIVAA4 = P00FB12_A2225EmpImpPercIVAA4[0];
                  n2225EmpImpPercIVAA4 = P00FB12_n2225EmpImpPercIVAA4[0];
                  A2286EmpImpCFEInfAdicional = P00FB12_A2286EmpImpCFEInfAdicional[0];
                  n2286EmpImpCFEInfAdicional = P00FB12_n2286EmpImpCFEInfAdicional[0];
                  A2287EmpImpEmiInfAdicional = P00FB12_A2287EmpImpEmiInfAdicional[0];
                  n2287EmpImpEmiInfAdicional = P00FB12_n2287EmpImpEmiInfAdicional[0];
                  A2288EmpImpRcpInfAdiRecep = P00FB12_A2288EmpImpRcpInfAdiRecep[0];
                  n2288EmpImpRcpInfAdiRecep = P00FB12_n2288EmpImpRcpInfAdiRecep[0];
                  A2290EmpImpCFEIteDescricao = P00FB12_A2290EmpImpCFEIteDescricao[0];
                  n2290EmpImpCFEIteDescricao = P00FB12_n2290EmpImpCFEIteDescricao[0];
                  A2289EmpImpIteRetPercInfoAdicional = P00FB12_A2289EmpImpIteRetPercInfoAdicional[0];
                  n2289EmpImpIteRetPercInfoAdicional = P00FB12_n2289EmpImpIteRetPercInfoAdicional[0];
                  A2291EmpImpRolloCodigo = P00FB12_A2291EmpImpRolloCodigo[0];
                  n2291EmpImpRolloCodigo = P00FB12_n2291EmpImpRolloCodigo[0];
                  A2292EmpImpFormatoDecimales = P00FB12_A2292EmpImpFormatoDecimales[0];
                  n2292EmpImpFormatoDecimales = P00FB12_n2292EmpImpFormatoDecimales[0];
                  A2293EmpImpSinalDescRec = P00FB12_A2293EmpImpSinalDescRec[0];
                  n2293EmpImpSinalDescRec = P00FB12_n2293EmpImpSinalDescRec[0];
                  A2314EmpImpValCFEReferencia = P00FB12_A2314EmpImpValCFEReferencia[0];
                  n2314EmpImpValCFEReferencia = P00FB12_n2314EmpImpValCFEReferencia[0];
                  A2434EmpImpColCodigoA5 = P00FB12_A2434EmpImpColCodigoA5[0];
                  n2434EmpImpColCodigoA5 = P00FB12_n2434EmpImpColCodigoA5[0];
                  // Company code, RUC, cleanup timestamp, link host and change timestamp are
                  // copied into AV fields. AV26EmpCodigo is reused further down to build the key
                  // of every type-2 dynamic parameter.
                  AV26EmpCodigo = A1EmpCodigo;
                  AV19EmpRuc = A156EmpRuc;
                  AV56EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
                  AV57EmpHstRetLinks = A1272EmpHstRetLinks;
                  AV61EmpFchHorCambiado = A1080EmpFchHorCambiado;
                  // A fresh return item is created for every branch row, so no property of the
                  // previous branch carries over into it.
                  AV13SDTSincronizacionPDERetorno_Sucursal = new SdtSDTSincronizacionPDERetorno_SucursalItem(context);
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empruc = AV19EmpRuc;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcodigo = AV26EmpCodigo;
                  // Status, PDF and QR code values go into the item exactly as they were read from
                  // the row.
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucstatus = A1285EmpSucStatus;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64pdf = A864EmpBase64PDF;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empbase64qrcode = A865EmpBase64QRCode;
                  // AV15RepCodigo is loaded before S148 runs, and AV16RepBase64 is read into the
                  // item right after it returns. These three steps must stay in this order.
                  AV15RepCodigo = A1050EmpRepImpLogo;
                  GXt_int3 = 0;
                  // GXt_int3 is reset to 0 and then receives the out value of pnuc389 for this
                  // company code and AV125DataHoje. That value becomes the item's DGI branch code.
                  new pnuc389(context ).execute(  A1EmpCodigo,  AV125DataHoje, out  GXt_int3) ;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcoddgisucursal = GXt_int3;
                  S148( ) ;
                  if ( returnInSub )
                  {
                     // On an early exit the open cursor 9 is closed before returning, and
                     // returnInSub stays true so that the caller also stops. Every later check in
                     // this loop repeats the same three steps.
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Logo, web address and branch name are set after S148 returns, so only the logo
                  // value depends on that call.
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emprepimplogo = AV16RepBase64;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empnomsucursal = A563EmpNomSucursal;
                  AV90EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
                  // The cleanup flag is raised only when the stored cleanup version is newer than
                  // the version the client sent and that client version is nonzero. For example,
                  // stored 5 with client 3 gives true, and stored 5 with client 5 gives false. A
                  // client version of 0 gives false whatever is stored.
                  if ( ( AV90EmpSucVerDadLimpeza > AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados ) && ( 0 != AV82SDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados ) )
                  {
                     AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Isemplimparbase = true;
                  }
                  else
                  {
                     AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Isemplimparbase = false;
                  }
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empcfedatosavanzados = A1129EmpCFEDatosAvanzados;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empvalidardadosv15 = A1202EmpValidarDadosV15;
                  // RTrim makes an all-space host count as empty. In that case AV45WsvDireccion is
                  // sent instead, so the item's link host is never taken from a blank column.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57EmpHstRetLinks)) )
                  {
                     AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV57EmpHstRetLinks;
                  }
                  else
                  {
                     AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Emphstretlinks = AV45WsvDireccion;
                  }
                  // These printing settings are copied straight from the row into the item, one
                  // property per column, with no conversion or default.
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimptipo = A840EmpImpTipo;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpquaindfaturacao = A2542EmpImpQuaIndFaturacao;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpsitio = A1207EmpImpSitio;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpemail = A1208EmpImpEmail;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucemlimpressao = A1269EmpSucEmlImpressao;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpqtdpreservico = A2282EmpImpQtdPreServico;
                  // S168 sits between the printing fields and the two key fields.
                  // AV59EmpChaveAcesso and AV58EmpChaveParceiro are read into the item only after
                  // it returns.
                  S168( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveacesso = AV59EmpChaveAcesso;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empchaveparceiro = AV58EmpChaveParceiro;
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empimpdtavencae = A1492EmpImpDtaVenCAE;
                  // The item carries back the data version stored in the row
                  // (A1520EmpSucVerDados), not the version that came in with the request.
                  AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Empsucverdados = A1520EmpSucVerDados;
                  ((GXBaseList<SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI>)AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi).Clear();
                  /* Using cursor P00FB13 */
                  pr_default.execute(10, new Object[] {A1EmpCodigo});
                  // The item's DGI code list is emptied, and cursor 10 then fills it with one
                  // entry per row for this company code, each holding a sequence, a DGI code and
                  // an effective date. An empty result leaves the list empty.
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A1691EmpSucSequencial = P00FB13_A1691EmpSucSequencial[0];
                     A1687EmpSucCodDGI = P00FB13_A1687EmpSucCodDGI[0];
                     A1688EmpSucFechaVigencia = P00FB13_A1688EmpSucFechaVigencia[0];
                     n1688EmpSucFechaVigencia = P00FB13_n1688EmpSucFechaVigencia[0];
                     // Each row gets a newly created entry object, whose three fields are set
                     // before it is added to the list.
                     AV124SDT_Sucursal_CodigoDGI = new SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI(context);
                     AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
                     AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
                     AV124SDT_Sucursal_CodigoDGI.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
                     AV13SDTSincronizacionPDERetorno_Sucursal.gxTpr_Codigossucursaldgi.Add(AV124SDT_Sucursal_CodigoDGI, 0);
                     pr_default.readNext(10);
                  }
                  // Cursor 10 is closed before the item goes into the reply, while cursor 9 stays
                  // open around the whole inner loop.
                  pr_default.close(10);
                  // The finished item is added to the reply's branch list only once its DGI codes
                  // are in place. AV38isSincronizar becomes true as soon as any branch row has
                  // been found.
                  AV8SDTSincronizacionPDERetorno.gxTpr_Sucursal.Add(AV13SDTSincronizacionPDERetorno_Sucursal, 0);
                  AV38isSincronizar = true;
                  // The options below have no property on the return item; in this routine they
                  // leave only through S178. Each is sent as a type-2 dynamic parameter: the key
                  // is the company code, the field is the option's name as a literal, and the
                  // value is the trimmed column text.
                  AV108AuxTipoParametroDinamico = 2;
                  // Str with length 10 and 0 decimals pads the code on the left, and Trim removes
                  // the padding, so a company code of 42 becomes the key "42".
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpDesRecItens";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1548EmpImpDesRecItens);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The key is rebuilt before each call even though AV26EmpCodigo has not changed.
                  // All four fields are therefore set in full before every call, and no call
                  // depends on what the fields held after the previous one.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpFonte";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1550EmpImpFonte);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Every group has the same shape: four assignments, the call, then the
                  // returnInSub check that closes cursor 9. A new option needs a complete group,
                  // including that check, so that an early exit still releases the cursor.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpPercIVARollo";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1557EmpImpPercIVARollo);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Trim removes blanks on both sides, so a value made only of spaces goes out as
                  // an empty string. The field name is a fixed literal and is passed as written.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpMedPagamento";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1617EmpImpMedPagamento);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The calls run in this fixed order, which follows neither column number nor
                  // name. S178 therefore receives the options in exactly this sequence for every
                  // branch.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpSubTotTopoHoja";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1618EmpImpSubTotTopoHoja);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoHoja";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1619EmpImpDescRecAcimaNetoHoja);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The check follows straight after each call, so no later group runs once the
                  // flag is raised. For example, a flag raised while EmpImpFonte is sent skips
                  // every later option, S188, SocProdutosBmsCore and all remaining branches.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpSubTotTopoRollo110";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1620EmpImpSubTotTopoRollo110);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoRollo110";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1621EmpImpDescRecAcimaNetoRollo110);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The reply item was already added to the reply list before these calls began.
                  // An early exit at this point therefore still leaves this branch's item in
                  // AV8SDTSincronizacionPDERetorno.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpDestacarAdenda";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1626EmpImpDestacarAdenda);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpAdendaAbajoTot";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1631EmpImpAdendaAbajoTot);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The type is set to 2 again in every group and changes to 4 only for the final
                  // parameter after S188.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpValorPesoVuelto";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2187EmpImpValorPesoVuelto);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpMontoTotalA5";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1638EmpImpMontoTotalA5);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The four AV fields are overwritten group by group, so after this block they
                  // hold only the last parameter sent.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpSubTotTopoA5";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1639EmpImpSubTotTopoA5);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpDescRecAcimaNetoA5";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1640EmpImpDescRecAcimaNetoA5);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Every value here comes from the A fields of the single cursor-9 row. The
                  // request entry influences these values only through the parameters the cursor
                  // was opened with.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpDadosEmissorA5";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A1694EmpImpDadosEmissorA5);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpPercIVAA4";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2225EmpImpPercIVAA4);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // Nullable and non-nullable columns are treated alike here: each is trimmed and
                  // sent, and its n-prefixed null flag plays no part.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpCFEInfAdicional";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2286EmpImpCFEInfAdicional);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpEmiInfAdicional";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2287EmpImpEmiInfAdicional);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpRcpInfAdiRecep";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2288EmpImpRcpInfAdiRecep);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The field literal and its source column are the only parts that differ from
                  // the neighbouring groups. This group pairs EmpImpCFEIteDescricao with
                  // A2290EmpImpCFEIteDescricao.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpCFEIteDescricao";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2290EmpImpCFEIteDescricao);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpIteRetPercInfoAdicional";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2289EmpImpIteRetPercInfoAdicional);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpRolloCodigo";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2291EmpImpRolloCodigo);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpFormatoDecimales";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2292EmpImpFormatoDecimales);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpSinalDescRec";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2293EmpImpSinalDescRec);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpValCFEReferencia";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2314EmpImpValCFEReferencia);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // This is the last type-2 group; after it the key is no longer taken from the
                  // company code.
                  AV108AuxTipoParametroDinamico = 2;
                  AV111AuxParDinamicoChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCodigo), 10, 0));
                  AV112AuxParDinamicoCampo = "EmpImpColCodigoA5";
                  AV113AuxParDinamicoValor = StringUtil.Trim( A2434EmpImpColCodigoA5);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // S188 runs only after all type-2 parameters have been sent, and its own
                  // returnInSub check also closes cursor 9.
                  S188( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The final parameter uses type 4 with an empty key, so it is not tied to this
                  // company code. Its value comes from AV132SocProdutosBmsCore, which no statement
                  // in this routine assigns.
                  AV108AuxTipoParametroDinamico = 4;
                  AV111AuxParDinamicoChave = "";
                  AV112AuxParDinamicoCampo = "SocProdutosBmsCore";
                  AV113AuxParDinamicoValor = StringUtil.Trim( AV132SocProdutosBmsCore);
                  S178( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(9);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The unconditional break ends the cursor loop after its first row, so each
                  // requested branch yields at most one reply item, and readNext is never called
                  // on cursor 9.
                  if (true) break;
               }
               // Cursor 9 is closed here on the normal path. Early exits close it at their own
               // return points instead, so it is released on every path that opened it.
               pr_default.close(9);
            }
            // The index advances for skipped entries too, so an entry with company code 0 never
            // stalls the loop.
            AV142GXV2 = (int)(AV142GXV2+1);
         }
         // Second pass: for each company entry with a nonblank RUC, the RUC, the company data
         // version and the certificate data version are copied into shared fields before S128
         // runs. Entries whose RUC is blank or all spaces are skipped.
         AV145GXV3 = 1;
         while ( AV145GXV3 <= ((GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Empresa>)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas).Count )
         {
            AV80SDTSincronizacionPDE_Empresa = (SdtSDTSincronizacionPDE_Datos_Empresa)((SdtSDTSincronizacionPDE_Datos_Empresa)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas.Item(AV145GXV3));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80SDTSincronizacionPDE_Empresa.gxTpr_Empruc)) )
            {
               AV19EmpRuc = AV80SDTSincronizacionPDE_Empresa.gxTpr_Empruc;
               AV77EntradaEmpVerDados = AV80SDTSincronizacionPDE_Empresa.gxTpr_Empverdados;
               AV75EntradaCerVerDados = AV80SDTSincronizacionPDE_Empresa.gxTpr_Cerverdados;
               S128( ) ;
               // No cursor is open at this point, so an early exit only needs to return.
               if (returnInSub) return;
            }
            AV145GXV3 = (int)(AV145GXV3+1);
         }
         AV93AuxCaeSDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
         // The extra CAE entries are added to AV93AuxCaeSDTSincronizacionPDE, which is built by
         // Clone of the request. The membership checks below read the request's own CAE list, and
         // the last pass walks this object instead.
         AV93AuxCaeSDTSincronizacionPDE = (SdtSDTSincronizacionPDE)(AV69SDTSincronizacionPDE.Clone());
         AV146GXV4 = 1;
         // Third pass: for every company entry with a nonblank RUC, cursor 11 lists the CAE rows
         // stored for that RUC. Each row is then checked against the CAE entries the client sent.
         while ( AV146GXV4 <= ((GXBaseCollection<SdtSDTSincronizacionPDE_Datos_Empresa>)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas).Count )
         {
            AV94AuxSDTSincronizacionPDE_Empresa = (SdtSDTSincronizacionPDE_Datos_Empresa)((SdtSDTSincronizacionPDE_Datos_Empresa)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Empresas.Item(AV146GXV4));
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
                  // The flag starts true and is cleared only when an entry with the same RUC
                  // (exact StrCmp) and the same sequence is found; the break stops the search at
                  // the first match. For example, a row with sequence 7 and request entries 3 and
                  // 7 for that RUC clears the flag at the second entry.
                  AV99isCaeNaoSincronizado = true;
                  AV148GXV5 = 1;
                  while ( AV148GXV5 <= ((GXBaseCollection<SdtSDTSincronizacionPDE_Datos_CAE>)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes).Count )
                  {
                     AV95AuxSDTSincronizacionPDE_CAE = (SdtSDTSincronizacionPDE_Datos_CAE)((SdtSDTSincronizacionPDE_Datos_CAE)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Item(AV148GXV5));
                     if ( ( StringUtil.StrCmp(AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Empruc, AV97AuxCAERuc) == 0 ) && ( AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Caeseq == AV98AuxCAESeq ) )
                     {
                        AV99isCaeNaoSincronizado = false;
                        if (true) break;
                     }
                     AV148GXV5 = (int)(AV148GXV5+1);
                  }
                  if ( AV99isCaeNaoSincronizado )
                  {
                     // A row the client did not send is appended to the clone with data version 0.
                     // The last pass then handles it in the same way as the entries that came from
                     // the client.
                     AV95AuxSDTSincronizacionPDE_CAE = new SdtSDTSincronizacionPDE_Datos_CAE(context);
                     AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Empruc = AV97AuxCAERuc;
                     AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Caeseq = AV98AuxCAESeq;
                     AV95AuxSDTSincronizacionPDE_CAE.gxTpr_Caeverdados = 0;
                     AV93AuxCaeSDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Add(AV95AuxSDTSincronizacionPDE_CAE, 0);
                  }
                  // readNext moves cursor 11 to the next row. When its status reaches 101 the loop
                  // ends, and the cursor is closed before the next company is looked at.
                  pr_default.readNext(11);
               }
               pr_default.close(11);
            }
            AV146GXV4 = (int)(AV146GXV4+1);
         }
         AV149GXV6 = 1;
         // Last pass: every CAE in the clone, whether sent by the client or added above, has its
         // sequence, data version and RUC copied into shared fields and is handed to S138. With no
         // CAEs at all, S138 is not called.
         while ( AV149GXV6 <= ((GXBaseCollection<SdtSDTSincronizacionPDE_Datos_CAE>)AV93AuxCaeSDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes).Count )
         {
            AV81SDTSincronizacionPDE_CAE = (SdtSDTSincronizacionPDE_Datos_CAE)((SdtSDTSincronizacionPDE_Datos_CAE)AV93AuxCaeSDTSincronizacionPDE.gxTpr_Datos.gxTpr_Caes.Item(AV149GXV6));
            AV84EntradaCAESeq = AV81SDTSincronizacionPDE_CAE.gxTpr_Caeseq;
            AV74EntradaCAEVerDados = AV81SDTSincronizacionPDE_CAE.gxTpr_Caeverdados;
            AV83CAERuc = AV81SDTSincronizacionPDE_CAE.gxTpr_Empruc;
            S138( ) ;
            // As in the second pass, no cursor is open here, so returning is enough when S138
            // raises the flag.
            if (returnInSub) return;
            AV149GXV6 = (int)(AV149GXV6+1);
         }
      }
   }
}
