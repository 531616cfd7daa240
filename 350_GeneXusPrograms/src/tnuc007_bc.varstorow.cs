/*
 * Copies one record's working values from this handler's fields into an SdtTNUC007 object.
 * VarsToRow7 works in three passes: the current values held in the A-prefixed fields, then the
 * Z-prefixed fields into the matching _Z properties, then the n-prefixed flags into the _N
 * properties as shorts. The mode is written both before and after those passes. KeyVarsToRow7
 * copies only the key, Empcodigo, and leaves the rest of the object as it was. Both methods only
 * read the handler's fields and write to the object passed in, so neither changes the handler's
 * own state.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Drawing;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.I18N;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Fills obj7 by plain property assignment and reads nothing back from it, so every
		/// property assigned here ends up mirroring the handler's fields whatever obj7 held before.
		/// The order is mode, current values, Z values, null flags, then mode again. If obj7 is
		/// null, a NullReferenceException is thrown at the first assignment, before any property is
		/// set.
		/// </summary>
		public void VarsToRow7( SdtTNUC007 obj7 )
		{
			// This is the first of two writes of Gx_mode. The second is the method's last
			// statement, so the value left in the mode property comes from that later write, after
			// every other setter has run.
			obj7.gxTpr_Mode = Gx_mode;
			// These are the current values: one assignment per column, from the A-prefixed field
			// with the same column name. No conversion happens in this block, so each field's type
			// must already match its property's type; changing a field's type means changing the
			// property too.
			obj7.gxTpr_Empnomcomercial = A2EmpNomComercial;
			obj7.gxTpr_Empruc = A156EmpRuc;
			obj7.gxTpr_Emptelefone = A560EmpTelefone;
			obj7.gxTpr_Emptelefone2 = A561EmpTelefone2;
			obj7.gxTpr_Empcoddgisucursal = A157EmpCodDGISucursal;
			obj7.gxTpr_Empnomsucursal = A563EmpNomSucursal;
			obj7.gxTpr_Empcidade = A564EmpCidade;
			obj7.gxTpr_Empdepartamento = A565EmpDepartamento;
			obj7.gxTpr_Empdomfiscal = A566EmpDomFiscal;
			obj7.gxTpr_Emplimitecae = A158EmpLimiteCAE;
			obj7.gxTpr_Emptxtlimitecae = A159EmpTxtLimiteCAE;
			obj7.gxTpr_Empemailresponsavel = A160EmpEmailResponsavel;
			obj7.gxTpr_Emplogo = A271EmpLogo;
			obj7.gxTpr_Emplogotipo = A272EmpLogoTipo;
			obj7.gxTpr_Empwebrepcodlogo = A1052EmpWebRepCodLogo;
			obj7.gxTpr_Emprepimplogo = A1050EmpRepImpLogo;
			obj7.gxTpr_Emprepimplogotipo = A1051EmpRepImpLogoTipo;
			obj7.gxTpr_Empwebrepcodrepimplogo = A1053EmpWebRepCodRepImpLogo;
			obj7.gxTpr_Empweblogo = A1010EmpWebLogo;
			obj7.gxTpr_Empweblogotipo = A1011EmpWebLogoTipo;
			obj7.gxTpr_Empwebrepcodweblogo = A1054EmpWebRepCodWebLogo;
			obj7.gxTpr_Empformaenvio = A387EmpFormaEnvio;
			obj7.gxTpr_Empformaenvioold = A1538EmpFormaEnvioOld;
			obj7.gxTpr_Empchaveacesso = A507EmpChaveAcesso;
			obj7.gxTpr_Empimppadrao = A839EmpImpPadrao;
			obj7.gxTpr_Empimptipo = A840EmpImpTipo;
			obj7.gxTpr_Empdirpdf = A843EmpDirPDF;
			obj7.gxTpr_Empgerdirpdf = A844EmpGerDirPDF;
			obj7.gxTpr_Empbase64qrcode = A865EmpBase64QRCode;
			obj7.gxTpr_Empfrmretxmlee = A964EmpFrmRetXMLEE;
			obj7.gxTpr_Empdirxml = A965EmpDirXML;
			obj7.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb;
			obj7.gxTpr_Emphstinvweb = A1049EmpHstInvWeb;
			obj7.gxTpr_Empwebcodigo = A1007EmpWebCodigo;
			obj7.gxTpr_Empfchhorcambiado = A1080EmpFchHorCambiado;
			obj7.gxTpr_Empdtahralimpeza = A1087EmpDtaHraLimpeza;
			obj7.gxTpr_Empemiinfadicional = A1199EmpEmiInfAdicional;
			obj7.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
			obj7.gxTpr_Empimpsitio = A1207EmpImpSitio;
			obj7.gxTpr_Empimpemail = A1208EmpImpEmail;
			obj7.gxTpr_Empultcodbarcasa = A1250EmpUltCodBarCasa;
			obj7.gxTpr_Empultcodbarcodempresa = A1251EmpUltCodBarCodEmpresa;
			obj7.gxTpr_Empultcodbarcuenta = A1252EmpUltCodBarCuenta;
			obj7.gxTpr_Empultcodbarmora = A1253EmpUltCodBarMora;
			obj7.gxTpr_Empsucemlimpressao = A1269EmpSucEmlImpressao;
			obj7.gxTpr_Emphstretlinks = A1272EmpHstRetLinks;
			obj7.gxTpr_Empsucverdadlimpeza = A1521EmpSucVerDadLimpeza;
			obj7.gxTpr_Empimpmedpagamento = A1617EmpImpMedPagamento;
			obj7.gxTpr_Empcerfchvencimiento = A1652EmpCerFchVencimiento;
			// Emppersonalizacionadenda is copied here and gets an _N flag below, but the Z block
			// has no assignment for it. This method therefore writes no _Z value for this column.
			obj7.gxTpr_Emppersonalizacionadenda = A1653EmpPersonalizacionAdenda;
			obj7.gxTpr_Emppersonalizacionidcompra = A1654EmpPersonalizacionIDCompra;
			obj7.gxTpr_Emppersotpooperacion = A1840EmpPersoTpoOperacion;
			obj7.gxTpr_Emppersomntbruto = A1841EmpPersoMntBruto;
			obj7.gxTpr_Empmigradanube = A1902EmpMigradaNube;
			obj7.gxTpr_Emppersonalizacionmoneda = A2105EmpPersonalizacionMoneda;
			// Base64PDF's current value is set here, after the personalization columns, while its
			// Z value sits next to Base64QRCode. The order differs from block to block, so match a
			// column across the three blocks by its name, not by its position.
			obj7.gxTpr_Empbase64pdf = A864EmpBase64PDF;
			obj7.gxTpr_Empwebsincronizar = A1006EmpWebSincronizar;
			obj7.gxTpr_Empwebsncticket = A1012EmpWebSncTicket;
			obj7.gxTpr_Empwebsncfactura = A1013EmpWebSncFactura;
			obj7.gxTpr_Empwebsncremito = A1014EmpWebSncRemito;
			obj7.gxTpr_Empwebsncresguardo = A1015EmpWebSncResguardo;
			obj7.gxTpr_Empwebsncboleta = A1459EmpWebSncBoleta;
			obj7.gxTpr_Empcfedatosavanzados = A1129EmpCFEDatosAvanzados;
			obj7.gxTpr_Empvalidardadosv15 = A1202EmpValidarDadosV15;
			obj7.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato;
			obj7.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
			obj7.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
			obj7.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
			obj7.gxTpr_Empsucstatus = A1285EmpSucStatus;
			obj7.gxTpr_Empintxmladenda = A1407EmpIntXMLAdenda;
			obj7.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
			obj7.gxTpr_Empimpdadosemissora5 = A1694EmpImpDadosEmissorA5;
			obj7.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
			obj7.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
			obj7.gxTpr_Empimpdtavencae = A1492EmpImpDtaVenCAE;
			obj7.gxTpr_Empsucverdados = A1520EmpSucVerDados;
			obj7.gxTpr_Empimpdesrecitens = A1548EmpImpDesRecItens;
			obj7.gxTpr_Empimpfonte = A1550EmpImpFonte;
			obj7.gxTpr_Empimppercivarollo = A1557EmpImpPercIVARollo;
			obj7.gxTpr_Empimpsubtottopohoja = A1618EmpImpSubTotTopoHoja;
			obj7.gxTpr_Empimpdescrecacimanetohoja = A1619EmpImpDescRecAcimaNetoHoja;
			obj7.gxTpr_Empimpsubtottoporollo110 = A1620EmpImpSubTotTopoRollo110;
			obj7.gxTpr_Empimpdescrecacimanetorollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
			obj7.gxTpr_Empimpdestacaradenda = A1626EmpImpDestacarAdenda;
			obj7.gxTpr_Empimpadendaabajotot = A1631EmpImpAdendaAbajoTot;
			obj7.gxTpr_Empimpmontototala5 = A1638EmpImpMontoTotalA5;
			obj7.gxTpr_Empimpsubtottopoa5 = A1639EmpImpSubTotTopoA5;
			obj7.gxTpr_Empimpdescrecacimanetoa5 = A1640EmpImpDescRecAcimaNetoA5;
			obj7.gxTpr_Empcasaprincipal = A2132EmpCasaPrincipal;
			obj7.gxTpr_Empimpvalorpesovuelto = A2187EmpImpValorPesoVuelto;
			// The key column is copied late in the block rather than first. KeyVarsToRow7 makes
			// this same assignment on its own.
			obj7.gxTpr_Empcodigo = A1EmpCodigo;
			// In the second block, each Z-prefixed field goes to the same column's property with
			// the _Z suffix. It starts with the key and covers every data column from the first
			// block except Emppersonalizacionadenda.
			obj7.gxTpr_Empcodigo_Z = Z1EmpCodigo;
			obj7.gxTpr_Empnomcomercial_Z = Z2EmpNomComercial;
			obj7.gxTpr_Empruc_Z = Z156EmpRuc;
			obj7.gxTpr_Emptelefone_Z = Z560EmpTelefone;
			obj7.gxTpr_Emptelefone2_Z = Z561EmpTelefone2;
			obj7.gxTpr_Empcoddgisucursal_Z = Z157EmpCodDGISucursal;
			obj7.gxTpr_Empnomsucursal_Z = Z563EmpNomSucursal;
			obj7.gxTpr_Empcidade_Z = Z564EmpCidade;
			obj7.gxTpr_Empdepartamento_Z = Z565EmpDepartamento;
			obj7.gxTpr_Empdomfiscal_Z = Z566EmpDomFiscal;
			obj7.gxTpr_Emplimitecae_Z = Z158EmpLimiteCAE;
			obj7.gxTpr_Emptxtlimitecae_Z = Z159EmpTxtLimiteCAE;
			obj7.gxTpr_Empemailresponsavel_Z = Z160EmpEmailResponsavel;
			obj7.gxTpr_Emplogo_Z = Z271EmpLogo;
			obj7.gxTpr_Emplogotipo_Z = Z272EmpLogoTipo;
			obj7.gxTpr_Empwebrepcodlogo_Z = Z1052EmpWebRepCodLogo;
			obj7.gxTpr_Emprepimplogo_Z = Z1050EmpRepImpLogo;
			obj7.gxTpr_Emprepimplogotipo_Z = Z1051EmpRepImpLogoTipo;
			obj7.gxTpr_Empwebrepcodrepimplogo_Z = Z1053EmpWebRepCodRepImpLogo;
			obj7.gxTpr_Empweblogo_Z = Z1010EmpWebLogo;
			obj7.gxTpr_Empweblogotipo_Z = Z1011EmpWebLogoTipo;
			obj7.gxTpr_Empwebrepcodweblogo_Z = Z1054EmpWebRepCodWebLogo;
			obj7.gxTpr_Empformaenvio_Z = Z387EmpFormaEnvio;
			obj7.gxTpr_Empformaenvioold_Z = Z1538EmpFormaEnvioOld;
			obj7.gxTpr_Empchaveacesso_Z = Z507EmpChaveAcesso;
			obj7.gxTpr_Empimppadrao_Z = Z839EmpImpPadrao;
			obj7.gxTpr_Empimptipo_Z = Z840EmpImpTipo;
			obj7.gxTpr_Empdirpdf_Z = Z843EmpDirPDF;
			obj7.gxTpr_Empgerdirpdf_Z = Z844EmpGerDirPDF;
			obj7.gxTpr_Empbase64pdf_Z = Z864EmpBase64PDF;
			obj7.gxTpr_Empbase64qrcode_Z = Z865EmpBase64QRCode;
			obj7.gxTpr_Empfrmretxmlee_Z = Z964EmpFrmRetXMLEE;
			obj7.gxTpr_Empdirxml_Z = Z965EmpDirXML;
			obj7.gxTpr_Empenddorraviaweb_Z = Z1005EmpEndDorraviaWeb;
			obj7.gxTpr_Emphstinvweb_Z = Z1049EmpHstInvWeb;
			// Websincronizar and the Websnc columns get current and Z values, but none of them has
			// a null flag in the third block.
			obj7.gxTpr_Empwebsincronizar_Z = Z1006EmpWebSincronizar;
			obj7.gxTpr_Empwebcodigo_Z = Z1007EmpWebCodigo;
			obj7.gxTpr_Empwebsncticket_Z = Z1012EmpWebSncTicket;
			obj7.gxTpr_Empwebsncfactura_Z = Z1013EmpWebSncFactura;
			obj7.gxTpr_Empwebsncremito_Z = Z1014EmpWebSncRemito;
			obj7.gxTpr_Empwebsncresguardo_Z = Z1015EmpWebSncResguardo;
			obj7.gxTpr_Empwebsncboleta_Z = Z1459EmpWebSncBoleta;
			obj7.gxTpr_Empfchhorcambiado_Z = Z1080EmpFchHorCambiado;
			obj7.gxTpr_Empdtahralimpeza_Z = Z1087EmpDtaHraLimpeza;
			obj7.gxTpr_Empcfedatosavanzados_Z = Z1129EmpCFEDatosAvanzados;
			obj7.gxTpr_Empemiinfadicional_Z = Z1199EmpEmiInfAdicional;
			obj7.gxTpr_Empvalidardadosv15_Z = Z1202EmpValidarDadosV15;
			obj7.gxTpr_Empimpnvoformato_Z = Z1171EmpImpNvoFormato;
			obj7.gxTpr_Empimpcolcodigo_Z = Z1172EmpImpColCodigo;
			obj7.gxTpr_Empimpindfaturacao_Z = Z1173EmpImpIndFaturacao;
			obj7.gxTpr_Empimpparceiro_Z = Z1205EmpImpParceiro;
			obj7.gxTpr_Empimpparsoftware_Z = Z1206EmpImpParSoftware;
			obj7.gxTpr_Empimpsitio_Z = Z1207EmpImpSitio;
			obj7.gxTpr_Empimpemail_Z = Z1208EmpImpEmail;
			obj7.gxTpr_Empultcodbarcasa_Z = Z1250EmpUltCodBarCasa;
			obj7.gxTpr_Empultcodbarcodempresa_Z = Z1251EmpUltCodBarCodEmpresa;
			obj7.gxTpr_Empultcodbarcuenta_Z = Z1252EmpUltCodBarCuenta;
			obj7.gxTpr_Empultcodbarmora_Z = Z1253EmpUltCodBarMora;
			obj7.gxTpr_Empsucemlimpressao_Z = Z1269EmpSucEmlImpressao;
			obj7.gxTpr_Emphstretlinks_Z = Z1272EmpHstRetLinks;
			obj7.gxTpr_Empsucstatus_Z = Z1285EmpSucStatus;
			obj7.gxTpr_Empintxmladenda_Z = Z1407EmpIntXMLAdenda;
			obj7.gxTpr_Empimpdadosemissor_Z = Z1437EmpImpDadosEmissor;
			obj7.gxTpr_Empimpdadosemissora5_Z = Z1694EmpImpDadosEmissorA5;
			obj7.gxTpr_Empimpcotacao_Z = Z1449EmpImpCotacao;
			obj7.gxTpr_Empimpmontototal_Z = Z1450EmpImpMontoTotal;
			obj7.gxTpr_Empimpdtavencae_Z = Z1492EmpImpDtaVenCAE;
			obj7.gxTpr_Empsucverdados_Z = Z1520EmpSucVerDados;
			obj7.gxTpr_Empsucverdadlimpeza_Z = Z1521EmpSucVerDadLimpeza;
			obj7.gxTpr_Empimpdesrecitens_Z = Z1548EmpImpDesRecItens;
			obj7.gxTpr_Empimpfonte_Z = Z1550EmpImpFonte;
			obj7.gxTpr_Empimppercivarollo_Z = Z1557EmpImpPercIVARollo;
			obj7.gxTpr_Empimpmedpagamento_Z = Z1617EmpImpMedPagamento;
			obj7.gxTpr_Empimpsubtottopohoja_Z = Z1618EmpImpSubTotTopoHoja;
			obj7.gxTpr_Empimpdescrecacimanetohoja_Z = Z1619EmpImpDescRecAcimaNetoHoja;
			obj7.gxTpr_Empimpsubtottoporollo110_Z = Z1620EmpImpSubTotTopoRollo110;
			obj7.gxTpr_Empimpdescrecacimanetorollo110_Z = Z1621EmpImpDescRecAcimaNetoRollo110;
			obj7.gxTpr_Empimpdestacaradenda_Z = Z1626EmpImpDestacarAdenda;
			obj7.gxTpr_Empimpadendaabajotot_Z = Z1631EmpImpAdendaAbajoTot;
			obj7.gxTpr_Empimpmontototala5_Z = Z1638EmpImpMontoTotalA5;
			obj7.gxTpr_Empimpsubtottopoa5_Z = Z1639EmpImpSubTotTopoA5;
			obj7.gxTpr_Empimpdescrecacimanetoa5_Z = Z1640EmpImpDescRecAcimaNetoA5;
			obj7.gxTpr_Empcerfchvencimiento_Z = Z1652EmpCerFchVencimiento;
			obj7.gxTpr_Emppersonalizacionidcompra_Z = Z1654EmpPersonalizacionIDCompra;
			obj7.gxTpr_Emppersotpooperacion_Z = Z1840EmpPersoTpoOperacion;
			obj7.gxTpr_Emppersomntbruto_Z = Z1841EmpPersoMntBruto;
			obj7.gxTpr_Empmigradanube_Z = Z1902EmpMigradaNube;
			obj7.gxTpr_Emppersonalizacionmoneda_Z = Z2105EmpPersonalizacionMoneda;
			obj7.gxTpr_Empcasaprincipal_Z = Z2132EmpCasaPrincipal;
			obj7.gxTpr_Empimpvalorpesovuelto_Z = Z2187EmpImpValorPesoVuelto;
			// In the third block, null indicators are written only for columns that have an
			// n-prefixed field, including the key. Columns such as Empnomcomercial, Empruc and
			// Empformaenvio get no _N value here. Convert.ToInt16 plus the short cast turn each
			// flag into the short the property takes; for a bool flag, true gives 1 and false
			// gives 0.
			obj7.gxTpr_Empcodigo_N = (short)(Convert.ToInt16(n1EmpCodigo));
			obj7.gxTpr_Emptelefone_N = (short)(Convert.ToInt16(n560EmpTelefone));
			obj7.gxTpr_Emptelefone2_N = (short)(Convert.ToInt16(n561EmpTelefone2));
			obj7.gxTpr_Empcoddgisucursal_N = (short)(Convert.ToInt16(n157EmpCodDGISucursal));
			obj7.gxTpr_Emplimitecae_N = (short)(Convert.ToInt16(n158EmpLimiteCAE));
			obj7.gxTpr_Emptxtlimitecae_N = (short)(Convert.ToInt16(n159EmpTxtLimiteCAE));
			obj7.gxTpr_Empemailresponsavel_N = (short)(Convert.ToInt16(n160EmpEmailResponsavel));
			obj7.gxTpr_Emplogo_N = (short)(Convert.ToInt16(n271EmpLogo));
			obj7.gxTpr_Emplogotipo_N = (short)(Convert.ToInt16(n272EmpLogoTipo));
			obj7.gxTpr_Empwebrepcodlogo_N = (short)(Convert.ToInt16(n1052EmpWebRepCodLogo));
			obj7.gxTpr_Emprepimplogo_N = (short)(Convert.ToInt16(n1050EmpRepImpLogo));
			obj7.gxTpr_Emprepimplogotipo_N = (short)(Convert.ToInt16(n1051EmpRepImpLogoTipo));
			obj7.gxTpr_Empwebrepcodrepimplogo_N = (short)(Convert.ToInt16(n1053EmpWebRepCodRepImpLogo));
			obj7.gxTpr_Empweblogo_N = (short)(Convert.ToInt16(n1010EmpWebLogo));
			obj7.gxTpr_Empweblogotipo_N = (short)(Convert.ToInt16(n1011EmpWebLogoTipo));
			obj7.gxTpr_Empwebrepcodweblogo_N = (short)(Convert.ToInt16(n1054EmpWebRepCodWebLogo));
			// Empformaenvioold has a null flag, but Empformaenvio, copied in the same place in the
			// other blocks, does not. When adding a flagged column, check each block separately.
			obj7.gxTpr_Empformaenvioold_N = (short)(Convert.ToInt16(n1538EmpFormaEnvioOld));
			obj7.gxTpr_Empimppadrao_N = (short)(Convert.ToInt16(n839EmpImpPadrao));
			obj7.gxTpr_Empimptipo_N = (short)(Convert.ToInt16(n840EmpImpTipo));
			obj7.gxTpr_Empdirpdf_N = (short)(Convert.ToInt16(n843EmpDirPDF));
			obj7.gxTpr_Empgerdirpdf_N = (short)(Convert.ToInt16(n844EmpGerDirPDF));
			obj7.gxTpr_Empbase64pdf_N = (short)(Convert.ToInt16(n864EmpBase64PDF));
			obj7.gxTpr_Empbase64qrcode_N = (short)(Convert.ToInt16(n865EmpBase64QRCode));
			obj7.gxTpr_Empfrmretxmlee_N = (short)(Convert.ToInt16(n964EmpFrmRetXMLEE));
			obj7.gxTpr_Empdirxml_N = (short)(Convert.ToInt16(n965EmpDirXML));
			obj7.gxTpr_Empenddorraviaweb_N = (short)(Convert.ToInt16(n1005EmpEndDorraviaWeb));
			obj7.gxTpr_Emphstinvweb_N = (short)(Convert.ToInt16(n1049EmpHstInvWeb));
			obj7.gxTpr_Empwebcodigo_N = (short)(Convert.ToInt16(n1007EmpWebCodigo));
			obj7.gxTpr_Empfchhorcambiado_N = (short)(Convert.ToInt16(n1080EmpFchHorCambiado));
			obj7.gxTpr_Empdtahralimpeza_N = (short)(Convert.ToInt16(n1087EmpDtaHraLimpeza));
			obj7.gxTpr_Empemiinfadicional_N = (short)(Convert.ToInt16(n1199EmpEmiInfAdicional));
			obj7.gxTpr_Empimpparsoftware_N = (short)(Convert.ToInt16(n1206EmpImpParSoftware));
			obj7.gxTpr_Empimpsitio_N = (short)(Convert.ToInt16(n1207EmpImpSitio));
			obj7.gxTpr_Empimpemail_N = (short)(Convert.ToInt16(n1208EmpImpEmail));
			obj7.gxTpr_Empultcodbarcasa_N = (short)(Convert.ToInt16(n1250EmpUltCodBarCasa));
			obj7.gxTpr_Empultcodbarcodempresa_N = (short)(Convert.ToInt16(n1251EmpUltCodBarCodEmpresa));
			obj7.gxTpr_Empultcodbarcuenta_N = (short)(Convert.ToInt16(n1252EmpUltCodBarCuenta));
			obj7.gxTpr_Empultcodbarmora_N = (short)(Convert.ToInt16(n1253EmpUltCodBarMora));
			obj7.gxTpr_Empsucemlimpressao_N = (short)(Convert.ToInt16(n1269EmpSucEmlImpressao));
			obj7.gxTpr_Emphstretlinks_N = (short)(Convert.ToInt16(n1272EmpHstRetLinks));
			obj7.gxTpr_Empimpcotacao_N = (short)(Convert.ToInt16(n1449EmpImpCotacao));
			obj7.gxTpr_Empimpmontototal_N = (short)(Convert.ToInt16(n1450EmpImpMontoTotal));
			obj7.gxTpr_Empimpdtavencae_N = (short)(Convert.ToInt16(n1492EmpImpDtaVenCAE));
			obj7.gxTpr_Empsucverdados_N = (short)(Convert.ToInt16(n1520EmpSucVerDados));
			obj7.gxTpr_Empsucverdadlimpeza_N = (short)(Convert.ToInt16(n1521EmpSucVerDadLimpeza));
			obj7.gxTpr_Empimpfonte_N = (short)(Convert.ToInt16(n1550EmpImpFonte));
			obj7.gxTpr_Empimppercivarollo_N = (short)(Convert.ToInt16(n1557EmpImpPercIVARollo));
			obj7.gxTpr_Empimpmedpagamento_N = (short)(Convert.ToInt16(n1617EmpImpMedPagamento));
			obj7.gxTpr_Empimpsubtottopohoja_N = (short)(Convert.ToInt16(n1618EmpImpSubTotTopoHoja));
			obj7.gxTpr_Empimpdescrecacimanetohoja_N = (short)(Convert.ToInt16(n1619EmpImpDescRecAcimaNetoHoja));
			obj7.gxTpr_Empimpsubtottoporollo110_N = (short)(Convert.ToInt16(n1620EmpImpSubTotTopoRollo110));
			obj7.gxTpr_Empimpdescrecacimanetorollo110_N = (short)(Convert.ToInt16(n1621EmpImpDescRecAcimaNetoRollo110));
			obj7.gxTpr_Empimpdestacaradenda_N = (short)(Convert.ToInt16(n1626EmpImpDestacarAdenda));
			obj7.gxTpr_Empcerfchvencimiento_N = (short)(Convert.ToInt16(n1652EmpCerFchVencimiento));
			obj7.gxTpr_Emppersonalizacionadenda_N = (short)(Convert.ToInt16(n1653EmpPersonalizacionAdenda));
			obj7.gxTpr_Emppersonalizacionidcompra_N = (short)(Convert.ToInt16(n1654EmpPersonalizacionIDCompra));
			obj7.gxTpr_Emppersotpooperacion_N = (short)(Convert.ToInt16(n1840EmpPersoTpoOperacion));
			obj7.gxTpr_Emppersomntbruto_N = (short)(Convert.ToInt16(n1841EmpPersoMntBruto));
			obj7.gxTpr_Empmigradanube_N = (short)(Convert.ToInt16(n1902EmpMigradaNube));
			obj7.gxTpr_Emppersonalizacionmoneda_N = (short)(Convert.ToInt16(n2105EmpPersonalizacionMoneda));
			// This second write of Gx_mode runs after all column, Z and null-flag properties have
			// been set. Dropping the first write would leave the mode unwritten by this method
			// while those setters run; dropping this one would mean the last property written is
			// no longer the mode.
			obj7.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the key column into obj7. The other columns' current values, their _Z and _N
		/// properties, and the mode are left as obj7 already held them. A null obj7 throws
		/// NullReferenceException.
		/// </summary>
		public void KeyVarsToRow7( SdtTNUC007 obj7 )
		{
			// A1EmpCodigo is copied as it stands. Unlike VarsToRow7, this method writes neither
			// Empcodigo_Z nor Empcodigo_N, so the key's null flag in obj7 is not refreshed here.
			obj7.gxTpr_Empcodigo = A1EmpCodigo;
		}
	}
}
