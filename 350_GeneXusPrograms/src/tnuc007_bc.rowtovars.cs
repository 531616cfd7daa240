/*
 * Copies data between record objects and the handler's own working fields, in both directions.
 * RowToVars7 loads a whole SdtTNUC007 object into prefixed fields: A holds the current value, Z
 * the object's _Z value, O a second copy of some _Z values, and n a null flag. RowToVars215 and
 * RowToVars81 do the same for one SdtTNUC007_CodigosSucursal or SdtTNUC007_MeiosPagamento row, and
 * the VarsToRow and KeyVarsToRow methods write those fields back into a row object. Every
 * RowToVars method overwrites the one shared Gx_mode field, so whichever runs last sets the mode
 * the handler holds. The row-level modified flags nIsMod_215 and nIsMod_81 are single fields, so a
 * row's flag is only kept if VarsToRow copies it back before another row of that level is loaded.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Fills the handler's fields for the top-level record from obj7 in three passes: current
      /// values with provisional null flags, then the _Z (and some O) values, then the real null
      /// flags from the _N properties. The passes must stay in this order, because the third pass
      /// is what replaces the provisional flags. obj7 is read from and never written to.
      /// </summary>
      public void RowToVars7( SdtTNUC007 obj7 ,
                              int forceLoad )
      {
         // The mode is taken first so Gx_mode already matches obj7 while the remaining fields are
         // copied; it is assigned again from the same property at the end of the method.
         Gx_mode = obj7.gxTpr_Mode;
         // Fields such as A2EmpNomComercial and A156EmpRuc get no n flag in this method, so only
         // their value moves; a nullable field is followed by its own n flag line.
         A2EmpNomComercial = obj7.gxTpr_Empnomcomercial;
         A156EmpRuc = obj7.gxTpr_Empruc;
         A560EmpTelefone = obj7.gxTpr_Emptelefone;
         // Setting the flag to false right after the copy is only provisional: the _N pass near
         // the end of the method replaces it. For example, when obj7.gxTpr_Emptelefone_N is 1,
         // n560EmpTelefone ends up true even though the value was copied here.
         n560EmpTelefone = false;
         A561EmpTelefone2 = obj7.gxTpr_Emptelefone2;
         n561EmpTelefone2 = false;
         A157EmpCodDGISucursal = obj7.gxTpr_Empcoddgisucursal;
         n157EmpCodDGISucursal = false;
         A563EmpNomSucursal = obj7.gxTpr_Empnomsucursal;
         A564EmpCidade = obj7.gxTpr_Empcidade;
         A565EmpDepartamento = obj7.gxTpr_Empdepartamento;
         A566EmpDomFiscal = obj7.gxTpr_Empdomfiscal;
         A158EmpLimiteCAE = obj7.gxTpr_Emplimitecae;
         n158EmpLimiteCAE = false;
         A159EmpTxtLimiteCAE = obj7.gxTpr_Emptxtlimitecae;
         n159EmpTxtLimiteCAE = false;
         A160EmpEmailResponsavel = obj7.gxTpr_Empemailresponsavel;
         n160EmpEmailResponsavel = false;
         // The logo fields follow the same value-then-provisional-flag pattern; each pair is
         // independent, so a null value in one does not affect the others.
         A271EmpLogo = obj7.gxTpr_Emplogo;
         n271EmpLogo = false;
         A272EmpLogoTipo = obj7.gxTpr_Emplogotipo;
         n272EmpLogoTipo = false;
         A1052EmpWebRepCodLogo = obj7.gxTpr_Empwebrepcodlogo;
         n1052EmpWebRepCodLogo = false;
         A1050EmpRepImpLogo = obj7.gxTpr_Emprepimplogo;
         n1050EmpRepImpLogo = false;
         A1051EmpRepImpLogoTipo = obj7.gxTpr_Emprepimplogotipo;
         n1051EmpRepImpLogoTipo = false;
         A1053EmpWebRepCodRepImpLogo = obj7.gxTpr_Empwebrepcodrepimplogo;
         n1053EmpWebRepCodRepImpLogo = false;
         A1010EmpWebLogo = obj7.gxTpr_Empweblogo;
         n1010EmpWebLogo = false;
         A1011EmpWebLogoTipo = obj7.gxTpr_Empweblogotipo;
         n1011EmpWebLogoTipo = false;
         A1054EmpWebRepCodWebLogo = obj7.gxTpr_Empwebrepcodweblogo;
         n1054EmpWebRepCodWebLogo = false;
         // A387EmpFormaEnvio is copied without a null flag, while A1538EmpFormaEnvioOld right
         // after it gets one; keep this split as it is when adding or moving fields.
         A387EmpFormaEnvio = obj7.gxTpr_Empformaenvio;
         A1538EmpFormaEnvioOld = obj7.gxTpr_Empformaenvioold;
         n1538EmpFormaEnvioOld = false;
         A507EmpChaveAcesso = obj7.gxTpr_Empchaveacesso;
         A839EmpImpPadrao = obj7.gxTpr_Empimppadrao;
         n839EmpImpPadrao = false;
         A840EmpImpTipo = obj7.gxTpr_Empimptipo;
         n840EmpImpTipo = false;
         A843EmpDirPDF = obj7.gxTpr_Empdirpdf;
         n843EmpDirPDF = false;
         A844EmpGerDirPDF = obj7.gxTpr_Empgerdirpdf;
         n844EmpGerDirPDF = false;
         // A865EmpBase64QRCode is loaded here, but A864EmpBase64PDF is loaded much later, just
         // before the A1006 group; the order of independent assignments does not change the
         // result.
         A865EmpBase64QRCode = obj7.gxTpr_Empbase64qrcode;
         n865EmpBase64QRCode = false;
         A964EmpFrmRetXMLEE = obj7.gxTpr_Empfrmretxmlee;
         n964EmpFrmRetXMLEE = false;
         A965EmpDirXML = obj7.gxTpr_Empdirxml;
         n965EmpDirXML = false;
         A1005EmpEndDorraviaWeb = obj7.gxTpr_Empenddorraviaweb;
         n1005EmpEndDorraviaWeb = false;
         A1049EmpHstInvWeb = obj7.gxTpr_Emphstinvweb;
         n1049EmpHstInvWeb = false;
         A1007EmpWebCodigo = obj7.gxTpr_Empwebcodigo;
         n1007EmpWebCodigo = false;
         A1080EmpFchHorCambiado = obj7.gxTpr_Empfchhorcambiado;
         n1080EmpFchHorCambiado = false;
         A1087EmpDtaHraLimpeza = obj7.gxTpr_Empdtahralimpeza;
         n1087EmpDtaHraLimpeza = false;
         A1199EmpEmiInfAdicional = obj7.gxTpr_Empemiinfadicional;
         n1199EmpEmiInfAdicional = false;
         A1206EmpImpParSoftware = obj7.gxTpr_Empimpparsoftware;
         n1206EmpImpParSoftware = false;
         A1207EmpImpSitio = obj7.gxTpr_Empimpsitio;
         n1207EmpImpSitio = false;
         A1208EmpImpEmail = obj7.gxTpr_Empimpemail;
         n1208EmpImpEmail = false;
         A1250EmpUltCodBarCasa = obj7.gxTpr_Empultcodbarcasa;
         n1250EmpUltCodBarCasa = false;
         A1251EmpUltCodBarCodEmpresa = obj7.gxTpr_Empultcodbarcodempresa;
         n1251EmpUltCodBarCodEmpresa = false;
         A1252EmpUltCodBarCuenta = obj7.gxTpr_Empultcodbarcuenta;
         n1252EmpUltCodBarCuenta = false;
         A1253EmpUltCodBarMora = obj7.gxTpr_Empultcodbarmora;
         n1253EmpUltCodBarMora = false;
         A1269EmpSucEmlImpressao = obj7.gxTpr_Empsucemlimpressao;
         n1269EmpSucEmlImpressao = false;
         A1272EmpHstRetLinks = obj7.gxTpr_Emphstretlinks;
         n1272EmpHstRetLinks = false;
         A1521EmpSucVerDadLimpeza = obj7.gxTpr_Empsucverdadlimpeza;
         n1521EmpSucVerDadLimpeza = false;
         A1617EmpImpMedPagamento = obj7.gxTpr_Empimpmedpagamento;
         n1617EmpImpMedPagamento = false;
         A1652EmpCerFchVencimiento = obj7.gxTpr_Empcerfchvencimiento;
         n1652EmpCerFchVencimiento = false;
         A1653EmpPersonalizacionAdenda = obj7.gxTpr_Emppersonalizacionadenda;
         n1653EmpPersonalizacionAdenda = false;
         A1654EmpPersonalizacionIDCompra = obj7.gxTpr_Emppersonalizacionidcompra;
         n1654EmpPersonalizacionIDCompra = false;
         A1840EmpPersoTpoOperacion = obj7.gxTpr_Emppersotpooperacion;
         n1840EmpPersoTpoOperacion = false;
         A1841EmpPersoMntBruto = obj7.gxTpr_Emppersomntbruto;
         n1841EmpPersoMntBruto = false;
         A1902EmpMigradaNube = obj7.gxTpr_Empmigradanube;
         n1902EmpMigradaNube = false;
         A2105EmpPersonalizacionMoneda = obj7.gxTpr_Emppersonalizacionmoneda;
         n2105EmpPersonalizacionMoneda = false;
         // A864EmpBase64PDF and its flag follow the same provisional pattern, and the flag is
         // replaced by gxTpr_Empbase64pdf_N in the _N pass.
         A864EmpBase64PDF = obj7.gxTpr_Empbase64pdf;
         n864EmpBase64PDF = false;
         // From here down to A1548, fields come over as plain values without null flags, apart
         // from the few pairs in between (A1449, A1450, A1492, A1520) that get a provisional false
         // flag.
         A1006EmpWebSincronizar = obj7.gxTpr_Empwebsincronizar;
         A1012EmpWebSncTicket = obj7.gxTpr_Empwebsncticket;
         A1013EmpWebSncFactura = obj7.gxTpr_Empwebsncfactura;
         A1014EmpWebSncRemito = obj7.gxTpr_Empwebsncremito;
         A1015EmpWebSncResguardo = obj7.gxTpr_Empwebsncresguardo;
         A1459EmpWebSncBoleta = obj7.gxTpr_Empwebsncboleta;
         A1129EmpCFEDatosAvanzados = obj7.gxTpr_Empcfedatosavanzados;
         A1202EmpValidarDadosV15 = obj7.gxTpr_Empvalidardadosv15;
         A1171EmpImpNvoFormato = obj7.gxTpr_Empimpnvoformato;
         A1172EmpImpColCodigo = obj7.gxTpr_Empimpcolcodigo;
         A1173EmpImpIndFaturacao = obj7.gxTpr_Empimpindfaturacao;
         A1205EmpImpParceiro = obj7.gxTpr_Empimpparceiro;
         A1285EmpSucStatus = obj7.gxTpr_Empsucstatus;
         A1407EmpIntXMLAdenda = obj7.gxTpr_Empintxmladenda;
         A1437EmpImpDadosEmissor = obj7.gxTpr_Empimpdadosemissor;
         A1694EmpImpDadosEmissorA5 = obj7.gxTpr_Empimpdadosemissora5;
         A1449EmpImpCotacao = obj7.gxTpr_Empimpcotacao;
         n1449EmpImpCotacao = false;
         A1450EmpImpMontoTotal = obj7.gxTpr_Empimpmontototal;
         n1450EmpImpMontoTotal = false;
         A1492EmpImpDtaVenCAE = obj7.gxTpr_Empimpdtavencae;
         n1492EmpImpDtaVenCAE = false;
         A1520EmpSucVerDados = obj7.gxTpr_Empsucverdados;
         n1520EmpSucVerDados = false;
         A1548EmpImpDesRecItens = obj7.gxTpr_Empimpdesrecitens;
         // The flagged pairs from A1550 to A1626 use the same pattern; the A1631 to A2187 run
         // after them is again copied as values only.
         A1550EmpImpFonte = obj7.gxTpr_Empimpfonte;
         n1550EmpImpFonte = false;
         A1557EmpImpPercIVARollo = obj7.gxTpr_Empimppercivarollo;
         n1557EmpImpPercIVARollo = false;
         A1618EmpImpSubTotTopoHoja = obj7.gxTpr_Empimpsubtottopohoja;
         n1618EmpImpSubTotTopoHoja = false;
         A1619EmpImpDescRecAcimaNetoHoja = obj7.gxTpr_Empimpdescrecacimanetohoja;
         n1619EmpImpDescRecAcimaNetoHoja = false;
         A1620EmpImpSubTotTopoRollo110 = obj7.gxTpr_Empimpsubtottoporollo110;
         n1620EmpImpSubTotTopoRollo110 = false;
         A1621EmpImpDescRecAcimaNetoRollo110 = obj7.gxTpr_Empimpdescrecacimanetorollo110;
         n1621EmpImpDescRecAcimaNetoRollo110 = false;
         A1626EmpImpDestacarAdenda = obj7.gxTpr_Empimpdestacaradenda;
         n1626EmpImpDestacarAdenda = false;
         A1631EmpImpAdendaAbajoTot = obj7.gxTpr_Empimpadendaabajotot;
         A1638EmpImpMontoTotalA5 = obj7.gxTpr_Empimpmontototala5;
         A1639EmpImpSubTotTopoA5 = obj7.gxTpr_Empimpsubtottopoa5;
         A1640EmpImpDescRecAcimaNetoA5 = obj7.gxTpr_Empimpdescrecacimanetoa5;
         A2132EmpCasaPrincipal = obj7.gxTpr_Empcasaprincipal;
         A2187EmpImpValorPesoVuelto = obj7.gxTpr_Empimpvalorpesovuelto;
         // The A1EmpCodigo value is copied after all the other current values, and its provisional
         // null flag is set here; n1EmpCodigo is replaced first in the _N pass.
         A1EmpCodigo = obj7.gxTpr_Empcodigo;
         n1EmpCodigo = false;
         // Second pass: each Z field takes the matching _Z property of obj7, so Z and A hold
         // separate copies of the object's two value sets and can differ after loading.
         Z1EmpCodigo = obj7.gxTpr_Empcodigo_Z;
         Z2EmpNomComercial = obj7.gxTpr_Empnomcomercial_Z;
         // For five fields (O2, O156, O157, O160, O387) the O field is set from the same _Z
         // property as its Z field, so right after this method O and Z hold equal values for them.
         O2EmpNomComercial = obj7.gxTpr_Empnomcomercial_Z;
         Z156EmpRuc = obj7.gxTpr_Empruc_Z;
         O156EmpRuc = obj7.gxTpr_Empruc_Z;
         Z560EmpTelefone = obj7.gxTpr_Emptelefone_Z;
         Z561EmpTelefone2 = obj7.gxTpr_Emptelefone2_Z;
         Z157EmpCodDGISucursal = obj7.gxTpr_Empcoddgisucursal_Z;
         O157EmpCodDGISucursal = obj7.gxTpr_Empcoddgisucursal_Z;
         Z563EmpNomSucursal = obj7.gxTpr_Empnomsucursal_Z;
         Z564EmpCidade = obj7.gxTpr_Empcidade_Z;
         Z565EmpDepartamento = obj7.gxTpr_Empdepartamento_Z;
         Z566EmpDomFiscal = obj7.gxTpr_Empdomfiscal_Z;
         Z158EmpLimiteCAE = obj7.gxTpr_Emplimitecae_Z;
         Z159EmpTxtLimiteCAE = obj7.gxTpr_Emptxtlimitecae_Z;
         Z160EmpEmailResponsavel = obj7.gxTpr_Empemailresponsavel_Z;
         O160EmpEmailResponsavel = obj7.gxTpr_Empemailresponsavel_Z;
         Z271EmpLogo = obj7.gxTpr_Emplogo_Z;
         Z272EmpLogoTipo = obj7.gxTpr_Emplogotipo_Z;
         Z1052EmpWebRepCodLogo = obj7.gxTpr_Empwebrepcodlogo_Z;
         Z1050EmpRepImpLogo = obj7.gxTpr_Emprepimplogo_Z;
         Z1051EmpRepImpLogoTipo = obj7.gxTpr_Emprepimplogotipo_Z;
         Z1053EmpWebRepCodRepImpLogo = obj7.gxTpr_Empwebrepcodrepimplogo_Z;
         Z1010EmpWebLogo = obj7.gxTpr_Empweblogo_Z;
         Z1011EmpWebLogoTipo = obj7.gxTpr_Empweblogotipo_Z;
         Z1054EmpWebRepCodWebLogo = obj7.gxTpr_Empwebrepcodweblogo_Z;
         Z387EmpFormaEnvio = obj7.gxTpr_Empformaenvio_Z;
         O387EmpFormaEnvio = obj7.gxTpr_Empformaenvio_Z;
         Z1538EmpFormaEnvioOld = obj7.gxTpr_Empformaenvioold_Z;
         Z507EmpChaveAcesso = obj7.gxTpr_Empchaveacesso_Z;
         Z839EmpImpPadrao = obj7.gxTpr_Empimppadrao_Z;
         Z840EmpImpTipo = obj7.gxTpr_Empimptipo_Z;
         Z843EmpDirPDF = obj7.gxTpr_Empdirpdf_Z;
         Z844EmpGerDirPDF = obj7.gxTpr_Empgerdirpdf_Z;
         // Z864EmpBase64PDF sits here between the PDF and QR code fields, not in the A864
         // position, because this block follows the _Z property order rather than the first pass.
         Z864EmpBase64PDF = obj7.gxTpr_Empbase64pdf_Z;
         Z865EmpBase64QRCode = obj7.gxTpr_Empbase64qrcode_Z;
         Z964EmpFrmRetXMLEE = obj7.gxTpr_Empfrmretxmlee_Z;
         Z965EmpDirXML = obj7.gxTpr_Empdirxml_Z;
         Z1005EmpEndDorraviaWeb = obj7.gxTpr_Empenddorraviaweb_Z;
         Z1049EmpHstInvWeb = obj7.gxTpr_Emphstinvweb_Z;
         // The web sync flags (A1006, A1012 to A1015, A1459) have Z copies here but no n flags
         // anywhere in this method.
         Z1006EmpWebSincronizar = obj7.gxTpr_Empwebsincronizar_Z;
         Z1007EmpWebCodigo = obj7.gxTpr_Empwebcodigo_Z;
         Z1012EmpWebSncTicket = obj7.gxTpr_Empwebsncticket_Z;
         Z1013EmpWebSncFactura = obj7.gxTpr_Empwebsncfactura_Z;
         Z1014EmpWebSncRemito = obj7.gxTpr_Empwebsncremito_Z;
         Z1015EmpWebSncResguardo = obj7.gxTpr_Empwebsncresguardo_Z;
         Z1459EmpWebSncBoleta = obj7.gxTpr_Empwebsncboleta_Z;
         Z1080EmpFchHorCambiado = obj7.gxTpr_Empfchhorcambiado_Z;
         Z1087EmpDtaHraLimpeza = obj7.gxTpr_Empdtahralimpeza_Z;
         Z1129EmpCFEDatosAvanzados = obj7.gxTpr_Empcfedatosavanzados_Z;
         Z1199EmpEmiInfAdicional = obj7.gxTpr_Empemiinfadicional_Z;
         Z1202EmpValidarDadosV15 = obj7.gxTpr_Empvalidardadosv15_Z;
         Z1171EmpImpNvoFormato = obj7.gxTpr_Empimpnvoformato_Z;
         Z1172EmpImpColCodigo = obj7.gxTpr_Empimpcolcodigo_Z;
         Z1173EmpImpIndFaturacao = obj7.gxTpr_Empimpindfaturacao_Z;
         Z1205EmpImpParceiro = obj7.gxTpr_Empimpparceiro_Z;
         Z1206EmpImpParSoftware = obj7.gxTpr_Empimpparsoftware_Z;
         Z1207EmpImpSitio = obj7.gxTpr_Empimpsitio_Z;
         Z1208EmpImpEmail = obj7.gxTpr_Empimpemail_Z;
         Z1250EmpUltCodBarCasa = obj7.gxTpr_Empultcodbarcasa_Z;
         Z1251EmpUltCodBarCodEmpresa = obj7.gxTpr_Empultcodbarcodempresa_Z;
         Z1252EmpUltCodBarCuenta = obj7.gxTpr_Empultcodbarcuenta_Z;
         Z1253EmpUltCodBarMora = obj7.gxTpr_Empultcodbarmora_Z;
         Z1269EmpSucEmlImpressao = obj7.gxTpr_Empsucemlimpressao_Z;
         Z1272EmpHstRetLinks = obj7.gxTpr_Emphstretlinks_Z;
         Z1285EmpSucStatus = obj7.gxTpr_Empsucstatus_Z;
         Z1407EmpIntXMLAdenda = obj7.gxTpr_Empintxmladenda_Z;
         Z1437EmpImpDadosEmissor = obj7.gxTpr_Empimpdadosemissor_Z;
         Z1694EmpImpDadosEmissorA5 = obj7.gxTpr_Empimpdadosemissora5_Z;
         // Z copies for the fields loaded without flags in the first pass (such as A1548) sit next
         // to those for flagged ones; a Z line does not depend on whether the field is nullable.
         Z1449EmpImpCotacao = obj7.gxTpr_Empimpcotacao_Z;
         Z1450EmpImpMontoTotal = obj7.gxTpr_Empimpmontototal_Z;
         Z1492EmpImpDtaVenCAE = obj7.gxTpr_Empimpdtavencae_Z;
         Z1520EmpSucVerDados = obj7.gxTpr_Empsucverdados_Z;
         Z1521EmpSucVerDadLimpeza = obj7.gxTpr_Empsucverdadlimpeza_Z;
         Z1548EmpImpDesRecItens = obj7.gxTpr_Empimpdesrecitens_Z;
         Z1550EmpImpFonte = obj7.gxTpr_Empimpfonte_Z;
         Z1557EmpImpPercIVARollo = obj7.gxTpr_Empimppercivarollo_Z;
         Z1617EmpImpMedPagamento = obj7.gxTpr_Empimpmedpagamento_Z;
         Z1618EmpImpSubTotTopoHoja = obj7.gxTpr_Empimpsubtottopohoja_Z;
         Z1619EmpImpDescRecAcimaNetoHoja = obj7.gxTpr_Empimpdescrecacimanetohoja_Z;
         Z1620EmpImpSubTotTopoRollo110 = obj7.gxTpr_Empimpsubtottoporollo110_Z;
         Z1621EmpImpDescRecAcimaNetoRollo110 = obj7.gxTpr_Empimpdescrecacimanetorollo110_Z;
         Z1626EmpImpDestacarAdenda = obj7.gxTpr_Empimpdestacaradenda_Z;
         Z1631EmpImpAdendaAbajoTot = obj7.gxTpr_Empimpadendaabajotot_Z;
         Z1638EmpImpMontoTotalA5 = obj7.gxTpr_Empimpmontototala5_Z;
         Z1639EmpImpSubTotTopoA5 = obj7.gxTpr_Empimpsubtottopoa5_Z;
         Z1640EmpImpDescRecAcimaNetoA5 = obj7.gxTpr_Empimpdescrecacimanetoa5_Z;
         Z1652EmpCerFchVencimiento = obj7.gxTpr_Empcerfchvencimiento_Z;
         Z1654EmpPersonalizacionIDCompra = obj7.gxTpr_Emppersonalizacionidcompra_Z;
         Z1840EmpPersoTpoOperacion = obj7.gxTpr_Emppersotpooperacion_Z;
         Z1841EmpPersoMntBruto = obj7.gxTpr_Emppersomntbruto_Z;
         Z1902EmpMigradaNube = obj7.gxTpr_Empmigradanube_Z;
         Z2105EmpPersonalizacionMoneda = obj7.gxTpr_Emppersonalizacionmoneda_Z;
         Z2132EmpCasaPrincipal = obj7.gxTpr_Empcasaprincipal_Z;
         Z2187EmpImpValorPesoVuelto = obj7.gxTpr_Empimpvalorpesovuelto_Z;
         // Third pass: each _N property is turned into a bool with Convert.ToBoolean, so 0 gives
         // false and any nonzero value gives true. For example, _N = 1 gives true and _N = 0 gives
         // false. This replaces every provisional false set in the first pass for the fields
         // listed below.
         n1EmpCodigo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empcodigo_N));
         n560EmpTelefone = (bool)(Convert.ToBoolean(obj7.gxTpr_Emptelefone_N));
         n561EmpTelefone2 = (bool)(Convert.ToBoolean(obj7.gxTpr_Emptelefone2_N));
         n157EmpCodDGISucursal = (bool)(Convert.ToBoolean(obj7.gxTpr_Empcoddgisucursal_N));
         n158EmpLimiteCAE = (bool)(Convert.ToBoolean(obj7.gxTpr_Emplimitecae_N));
         n159EmpTxtLimiteCAE = (bool)(Convert.ToBoolean(obj7.gxTpr_Emptxtlimitecae_N));
         n160EmpEmailResponsavel = (bool)(Convert.ToBoolean(obj7.gxTpr_Empemailresponsavel_N));
         n271EmpLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emplogo_N));
         n272EmpLogoTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emplogotipo_N));
         n1052EmpWebRepCodLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebrepcodlogo_N));
         n1050EmpRepImpLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emprepimplogo_N));
         n1051EmpRepImpLogoTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emprepimplogotipo_N));
         n1053EmpWebRepCodRepImpLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebrepcodrepimplogo_N));
         n1010EmpWebLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empweblogo_N));
         n1011EmpWebLogoTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empweblogotipo_N));
         n1054EmpWebRepCodWebLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebrepcodweblogo_N));
         n1538EmpFormaEnvioOld = (bool)(Convert.ToBoolean(obj7.gxTpr_Empformaenvioold_N));
         n839EmpImpPadrao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimppadrao_N));
         n840EmpImpTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimptipo_N));
         n843EmpDirPDF = (bool)(Convert.ToBoolean(obj7.gxTpr_Empdirpdf_N));
         n844EmpGerDirPDF = (bool)(Convert.ToBoolean(obj7.gxTpr_Empgerdirpdf_N));
         // n864EmpBase64PDF is replaced here like the others, so the false set just before the
         // A1006 group does not survive.
         n864EmpBase64PDF = (bool)(Convert.ToBoolean(obj7.gxTpr_Empbase64pdf_N));
         n865EmpBase64QRCode = (bool)(Convert.ToBoolean(obj7.gxTpr_Empbase64qrcode_N));
         n964EmpFrmRetXMLEE = (bool)(Convert.ToBoolean(obj7.gxTpr_Empfrmretxmlee_N));
         n965EmpDirXML = (bool)(Convert.ToBoolean(obj7.gxTpr_Empdirxml_N));
         n1005EmpEndDorraviaWeb = (bool)(Convert.ToBoolean(obj7.gxTpr_Empenddorraviaweb_N));
         n1049EmpHstInvWeb = (bool)(Convert.ToBoolean(obj7.gxTpr_Emphstinvweb_N));
         n1007EmpWebCodigo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebcodigo_N));
         n1080EmpFchHorCambiado = (bool)(Convert.ToBoolean(obj7.gxTpr_Empfchhorcambiado_N));
         n1087EmpDtaHraLimpeza = (bool)(Convert.ToBoolean(obj7.gxTpr_Empdtahralimpeza_N));
         n1199EmpEmiInfAdicional = (bool)(Convert.ToBoolean(obj7.gxTpr_Empemiinfadicional_N));
         n1206EmpImpParSoftware = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpparsoftware_N));
         n1207EmpImpSitio = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsitio_N));
         n1208EmpImpEmail = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpemail_N));
         n1250EmpUltCodBarCasa = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarcasa_N));
         n1251EmpUltCodBarCodEmpresa = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarcodempresa_N));
         n1252EmpUltCodBarCuenta = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarcuenta_N));
         n1253EmpUltCodBarMora = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarmora_N));
         n1269EmpSucEmlImpressao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empsucemlimpressao_N));
         n1272EmpHstRetLinks = (bool)(Convert.ToBoolean(obj7.gxTpr_Emphstretlinks_N));
         // The flags for A1449 through A1626 are replaced here in the same way; fields copied
         // without a flag in the first pass have no _N line in this block.
         n1449EmpImpCotacao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpcotacao_N));
         n1450EmpImpMontoTotal = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpmontototal_N));
         n1492EmpImpDtaVenCAE = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdtavencae_N));
         n1520EmpSucVerDados = (bool)(Convert.ToBoolean(obj7.gxTpr_Empsucverdados_N));
         n1521EmpSucVerDadLimpeza = (bool)(Convert.ToBoolean(obj7.gxTpr_Empsucverdadlimpeza_N));
         n1550EmpImpFonte = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpfonte_N));
         n1557EmpImpPercIVARollo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimppercivarollo_N));
         n1617EmpImpMedPagamento = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpmedpagamento_N));
         n1618EmpImpSubTotTopoHoja = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsubtottopohoja_N));
         n1619EmpImpDescRecAcimaNetoHoja = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdescrecacimanetohoja_N));
         n1620EmpImpSubTotTopoRollo110 = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsubtottoporollo110_N));
         n1621EmpImpDescRecAcimaNetoRollo110 = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdescrecacimanetorollo110_N));
         n1626EmpImpDestacarAdenda = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdestacaradenda_N));
         n1652EmpCerFchVencimiento = (bool)(Convert.ToBoolean(obj7.gxTpr_Empcerfchvencimiento_N));
         n1653EmpPersonalizacionAdenda = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionadenda_N));
         n1654EmpPersonalizacionIDCompra = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionidcompra_N));
         n1840EmpPersoTpoOperacion = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersotpooperacion_N));
         n1841EmpPersoMntBruto = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersomntbruto_N));
         n1902EmpMigradaNube = (bool)(Convert.ToBoolean(obj7.gxTpr_Empmigradanube_N));
         n2105EmpPersonalizacionMoneda = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionmoneda_N));
         // Gx_mode is set again from the same property, so it holds obj7's mode when the method
         // returns.
         Gx_mode = obj7.gxTpr_Mode;
      }

      /// <summary>
      /// Writes one CodigosSucursal row from the handler's fields and is the reverse of
      /// RowToVars215: mode, current values, Z values, null flag and modified flag all go back into
      /// obj215.
      /// </summary>
      public void VarsToRow215( SdtTNUC007_CodigosSucursal obj215 )
      {
         // The row receives the shared Gx_mode, so it carries whatever mode the handler was last
         // set to, not a mode of its own.
         obj215.gxTpr_Mode = Gx_mode;
         obj215.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
         obj215.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
         obj215.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
         obj215.gxTpr_Empsucsequencial_Z = Z1691EmpSucSequencial;
         obj215.gxTpr_Empsuccoddgi_Z = Z1687EmpSucCodDGI;
         obj215.gxTpr_Empsucfechavigencia_Z = Z1688EmpSucFechaVigencia;
         // The bool flag is stored as a short by Convert.ToInt16, true giving 1 and false giving
         // 0. RowToVars215 reads it back with Convert.ToBoolean, so a round trip keeps the flag:
         // true goes to 1 and back to true.
         obj215.gxTpr_Empsucfechavigencia_N = (short)(Convert.ToInt16(n1688EmpSucFechaVigencia));
         // nIsMod_215 is a single field for the whole level, so this copies the current row's flag
         // into the object before another row is loaded over it.
         obj215.gxTpr_Modified = nIsMod_215;
         return  ;
      }

      /// <summary>
      /// Sets only the sequence property of obj215; every other property of the row keeps whatever
      /// value it already had.
      /// </summary>
      public void KeyVarsToRow215( SdtTNUC007_CodigosSucursal obj215 )
      {
         obj215.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
         return  ;
      }

      /// <summary>
      /// Loads one CodigosSucursal row into the handler's fields, replacing whatever row was loaded
      /// there before, together with the shared Gx_mode.
      /// </summary>
      public void RowToVars215( SdtTNUC007_CodigosSucursal obj215 ,
                                int forceLoad )
      {
         Gx_mode = obj215.gxTpr_Mode;
         A1687EmpSucCodDGI = obj215.gxTpr_Empsuccoddgi;
         A1688EmpSucFechaVigencia = obj215.gxTpr_Empsucfechavigencia;
         // Provisional like the first-pass flags in RowToVars7; it is overwritten a few lines
         // below from gxTpr_Empsucfechavigencia_N.
         n1688EmpSucFechaVigencia = false;
         A1691EmpSucSequencial = obj215.gxTpr_Empsucsequencial;
         Z1691EmpSucSequencial = obj215.gxTpr_Empsucsequencial_Z;
         Z1687EmpSucCodDGI = obj215.gxTpr_Empsuccoddgi_Z;
         Z1688EmpSucFechaVigencia = obj215.gxTpr_Empsucfechavigencia_Z;
         // Convert.ToBoolean turns the stored short back into the flag: 0 means the date holds a
         // value, and any nonzero value marks it null.
         n1688EmpSucFechaVigencia = (bool)(Convert.ToBoolean(obj215.gxTpr_Empsucfechavigencia_N));
         // The row's modified flag replaces the level-wide field, so the flag of any row loaded
         // before is lost unless VarsToRow215 saved it first.
         nIsMod_215 = obj215.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Writes one MeiosPagamento row from the handler's fields; this level has no null flags, so
      /// only mode, the two current values, their Z copies and the modified flag are written.
      /// </summary>
      public void VarsToRow81( SdtTNUC007_MeiosPagamento obj81 )
      {
         // As in VarsToRow215, the row gets the shared Gx_mode, which may have been set by a load
         // at another level.
         obj81.gxTpr_Mode = Gx_mode;
         obj81.gxTpr_Empmeipagdescricao = A572EmpMeiPagDescricao;
         obj81.gxTpr_Empmeipagcodigo = A571EmpMeiPagCodigo;
         obj81.gxTpr_Empmeipagcodigo_Z = Z571EmpMeiPagCodigo;
         obj81.gxTpr_Empmeipagdescricao_Z = Z572EmpMeiPagDescricao;
         // nIsMod_81 is shared by every row of this level, so it is copied back here before
         // another MeiosPagamento row is loaded.
         obj81.gxTpr_Modified = nIsMod_81;
         return  ;
      }

      /// <summary>
      /// Sets only EmpMeiPagCodigo on obj81; the description and the other properties are left as
      /// they are.
      /// </summary>
      public void KeyVarsToRow81( SdtTNUC007_MeiosPagamento obj81 )
      {
         obj81.gxTpr_Empmeipagcodigo = A571EmpMeiPagCodigo;
         return  ;
      }

      /// <summary>
      /// Loads one MeiosPagamento row into the handler's fields and is the reverse of VarsToRow81;
      /// Gx_mode and nIsMod_81 are overwritten along with the row values.
      /// </summary>
      public void RowToVars81( SdtTNUC007_MeiosPagamento obj81 ,
                               int forceLoad )
      {
         Gx_mode = obj81.gxTpr_Mode;
         A572EmpMeiPagDescricao = obj81.gxTpr_Empmeipagdescricao;
         A571EmpMeiPagCodigo = obj81.gxTpr_Empmeipagcodigo;
         // The Z values come from the row's _Z properties, not from the A values, so the two sets
         // can differ after loading.
         Z571EmpMeiPagCodigo = obj81.gxTpr_Empmeipagcodigo_Z;
         Z572EmpMeiPagDescricao = obj81.gxTpr_Empmeipagdescricao_Z;
         // The level-wide modified flag now belongs to this row until VarsToRow81 writes it back
         // or another row is loaded.
         nIsMod_81 = obj81.gxTpr_Modified;
         return  ;
      }

   }
}
