/*
 * Declares the instance state of pnuc203, a GXProcedure subclass: scalar fields of many types,
 * arrays grouped under P00LK-numbered prefixes, typed collections, image and file objects, a data
 * store pair, and SdtSDTRegistroEmpresa request and SdtSDTRegistroEmpresaRetorno return
 * structures. Every field is a private, non-readonly instance field. Any method of the class can
 * read or overwrite them, and their values stay between calls on the same instance. None has an
 * initializer, so each starts at its type's default until code assigns it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.SD;
using GeneXus.Support;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class pnuc203 : GXProcedure
	{
		/// <summary>
		/// AV23ErrorCode and the other short fields hold values from -32768 to 32767. An unassigned
		/// short reads as 0, so a zero alone cannot tell a field that was never set from one that
		/// was set to zero.
		/// </summary>
		short AV23ErrorCode ;
		short AV324GXLvl114 ;
		short AV326GXLvl193 ;
		short AV329GXLvl558 ;
		short AV332GXLvl608 ;
		short AV333GXLvl635 ;
		short AV172CountSuc ;
		short AV48auxContador ;
		short AV117ErroSucursais ;
		short AV38SucCodSucursal ;
		/// <summary>
		/// A1687EmpSucCodDGI is short, and so are the P00LK13, P00LK16, P00LK17, P00LK18, P00LK19,
		/// P00LK51 and P00LK52 arrays with the same suffix. Values therefore move between them
		/// without a cast, and a wider type for one would need the others widened too.
		/// </summary>
		short A1687EmpSucCodDGI ;
		short AV343GXLvl1092 ;
		short AV344GXLvl1112 ;
		short AV347GXLvl1199 ;
		short AV349GXLvl1230 ;
		short AV352GXLvl1365 ;
		short A1285EmpSucStatus ;
		/// <summary>
		/// OV298auxEmpSucStatus and AV298auxEmpSucStatus share a number and a type, as do
		/// OV280AntigoStatusEmpresa and AV280AntigoStatusEmpresa further down. Each O-and-AV pair
		/// can be assigned or compared directly without conversion.
		/// </summary>
		short OV298auxEmpSucStatus ;
		short AV298auxEmpSucStatus ;
		short AV353GXLvl1392 ;
		short AV62EmpSucStatus ;
		short AV263NovoAmbienteLicenca ;
		short AV355GXLvl1792 ;
		short AV356GXLvl1812 ;
		short AV357GXLvl1842 ;
		short AV358GXLvl1920 ;
		short AV360GXLvl1954 ;
		short AV361GXLvl1973 ;
		short AV245ConfIntAccion ;
		short AV150EmpImpTipo ;
		/// <summary>
		/// A840EmpImpTipo (short) sits beside AV150EmpImpTipo (also short) and is matched by the
		/// short[] P00LK34_A840EmpImpTipo and the bool n840EmpImpTipo.
		/// </summary>
		short A840EmpImpTipo ;
		short A277EmpResAno ;
		short A1558EmpResMes ;
		short A1863EmpResDia ;
		short A1363EmpCFERecConfirmacao ;
		short A979EmpEmailArchivos ;
		short A980EmpEmlEntAuthMethod ;
		short A1286EmpStatus ;
		short A2089EmpEmlEntMailKitAuth ;
		short A497EsqAmbiente ;
		short A1536ReqArqTipo ;
		short A194RepTipo ;
		short A245CerRepTipo ;
		short A175CerType ;
		short A985CerDiaNotLimite ;
		short AV78BrancoCFETipo ;
		short AV155EmpCodDGISucursal ;
		short A451EmpAmbiente ;
		short GXt_int5 ;
		short AV265AmbienteLicenca ;
		short AV154CountUsers ;
		/// <summary>
		/// cV154CountUsers and AV154CountUsers are both short, matching the element type of the
		/// short[] P00LK63_AV154CountUsers. That array is the only one whose suffix names an AV
		/// field instead of an A field.
		/// </summary>
		short cV154CountUsers ;
		short AV189EmptyRepTipCFE ;
		short AV258LicErrorCode ;
		short AV181EmpStatusLicCriptografada ;
		short OV280AntigoStatusEmpresa ;
		short AV280AntigoStatusEmpresa ;
		short AV282ValEmpAmbiente ;
		/// <summary>
		/// The int fields hold values up to 2,147,483,647 and start at 0. They include a numbered
		/// run of GXV fields (AV328GXV1 through AV390GXV20) and several GX_INS fields, each ending
		/// in a different number.
		/// </summary>
		int AV328GXV1 ;
		int GX_INS207 ;
		int AV331GXV2 ;
		int GX_INS292 ;
		int AV334GXV3 ;
		int AV335GXV4 ;
		int AV336GXV5 ;
		int AV337GXV6 ;
		int AV338GXV7 ;
		int AV339GXV8 ;
		int AV340GXV9 ;
		int AV341GXV10 ;
		int AV345GXV11 ;
		int AV350GXV12 ;
		int AV354GXV13 ;
		int GX_INS100 ;
		int GX_INS26 ;
		int GX_INS64 ;
		int GX_INS120 ;
		int AV370GXV14 ;
		int GX_INS7 ;
		/// <summary>
		/// A158EmpLimiteCAE is the only A-prefixed int field and is paired by number with the bool
		/// n158EmpLimiteCAE.
		/// </summary>
		int A158EmpLimiteCAE ;
		int AV371GXV15 ;
		int AV372GXV16 ;
		int AV375GXV17 ;
		int AV378GXV18 ;
		int AV379GXV19 ;
		int GX_INS69 ;
		int GX_INS70 ;
		int AV98TamanhoMaximo ;
		int AV188EmptyRepCAESeq ;
		int AV191EmptyRepCFENumero ;
		int AV390GXV20 ;
		/// <summary>
		/// The long fields are 64-bit. All the code-like fields, such as A1EmpCodigo,
		/// AV100EmpCodigo, A1590WLbEmpCodigo, AV134UsrCodigo and A491UsrCodigo, are long, so a
		/// value copied between any two of them is never narrowed.
		/// </summary>
		long A1879MigSec ;
		long A1EmpCodigo ;
		long A169ProCodigo ;
		long A173CerSequencial ;
		long A1409WLbCodigo ;
		/// <summary>
		/// W1409WLbCodigo matches A1409WLbCodigo in type, and W2188SolSequencial matches
		/// A2188SolSequencial. Each W field can take a copy of its A partner unchanged.
		/// </summary>
		long W1409WLbCodigo ;
		long A1590WLbEmpCodigo ;
		long AV100EmpCodigo ;
		long A1574SocSequencial ;
		long A2188SolSequencial ;
		long W2188SolSequencial ;
		long A1691EmpSucSequencial ;
		long AV134UsrCodigo ;
		long A8PerCodigo ;
		long A491UsrCodigo ;
		long A276EmpResNumero ;
		long A981EmpEmailTimeout ;
		long AV75EsqCodigo ;
		long A184EsqCodigo ;
		long A250EsqWsvCodigo ;
		long A466WsvAssGestao ;
		long A465WsvAssAdmin ;
		long A467WsvAssFirma ;
		long A1177EsqDgiCnsWsvCodigo ;
		long A240EmpEsqCodigo ;
		long AV248RepCodigo ;
		long A193RepCodigo ;
		long AV153CerSequencial ;
		long A244CerRepCodigo ;
		long A1580EmpModComercial ;
		long AV185EmptyRepIdLote ;
		long AV93EmpLogo ;
		long AV95EmpRepImpLogo ;
		long AV96EmpWebLogo ;
		/// <summary>
		/// GXt_int4 is long, while GXt_int5 is short. The GXt_ scratch fields differ in type (bool,
		/// string, DateTime, long, short, Guid), so each can only receive values of its own type.
		/// </summary>
		long GXt_int4 ;
		long A1010EmpWebLogo ;
		long A1050EmpRepImpLogo ;
		long A271EmpLogo ;
		/// <summary>
		/// The decimal fields use base-10 arithmetic, so values such as 0.1 are stored exactly.
		/// A2190SolCodProduto matches the decimal[] arrays P00LK9_A2190SolCodProduto and
		/// P00LK11_A2190SolCodProduto.
		/// </summary>
		decimal A2190SolCodProduto ;
		decimal A186EsqVerSobre ;
		decimal A187EsqVerCFE ;
		decimal A188EsqVerConsulta ;
		decimal A189EsqVerReporte ;
		decimal A559EsqVerAnulacao ;
		/// <summary>
		/// String fields start as null, not as an empty string. A call such as Trim() or Length on
		/// one that was never assigned throws NullReferenceException.
		/// </summary>
		string scmdbuf ;
		string A156EmpRuc ;
		string A1882MigRuc ;
		string Gx_emsg ;
		string A1361RepEmiRuc ;
		string AV107EmpChvCript ;
		string AV264ModeloComercial ;
		string AV192EmptyEmpRuc ;
		string AV209EmptyRepEmiRuc ;
		string GXt_char2 ;
		/// <summary>
		/// DateTime fields start at DateTime.MinValue unless assigned. A comparison against a real
		/// date therefore finds an unset field earlier than any date it is compared with.
		/// </summary>
		DateTime AV69CerFchVencimiento ;
		DateTime GXt_dtime3 ;
		DateTime A984CerFchVencimiento ;
		/// <summary>
		/// AV277dataUltimaConsultaLicenca, A2196EmpSolDtaInativacao and A1688EmpSucFechaVigencia
		/// are DateTime. They match the DateTime[] arrays P00LK11_A2196EmpSolDtaInativacao,
		/// P00LK18_A1688EmpSucFechaVigencia and P00LK20_A1688EmpSucFechaVigencia.
		/// </summary>
		DateTime AV277dataUltimaConsultaLicenca ;
		DateTime A2196EmpSolDtaInativacao ;
		DateTime AV270SucCodFechaVigencia ;
		DateTime A1688EmpSucFechaVigencia ;
		DateTime AV74EmptyDate ;
		/// <summary>
		/// Bool fields start as false, so a flag that was never set reads the same as one
		/// explicitly cleared.
		/// </summary>
		bool AV253isLimpaBase ;
		bool AV300isNuvem ;
		bool GXt_boolean1 ;
		bool returnInSub ;
		bool AV116isCancelaProcesso ;
		bool AV52isErroDadosEmpresa ;
		bool AV22isValid ;
		bool AV126isEmpresaExiste ;
		bool AV299isExisteMigracao ;
		/// <summary>
		/// Each n-prefixed bool shares its number and suffix with an A field of any type. For
		/// example, n1EmpCodigo goes with the long A1EmpCodigo, n1688EmpSucFechaVigencia with the
		/// DateTime A1688EmpSucFechaVigencia, and n840EmpImpTipo with the short A840EmpImpTipo. The
		/// result is one separate bool kept beside each such value.
		/// </summary>
		bool n1EmpCodigo ;
		bool AV283isNumeric ;
		bool AV50isErroCertificado ;
		bool AV252isJaExisteApodo ;
		bool n174CerID ;
		bool AV214isTemProducao ;
		bool AV53isErroSucursais ;
		bool AV285isNumeric2 ;
		bool AV49isIgual ;
		bool n1688EmpSucFechaVigencia ;
		/// <summary>
		/// A1902EmpMigradaNube and n1902EmpMigradaNube are both bool, unlike most A-and-n pairs, so
		/// the compiler will not catch one being used in place of the other. AV297EmpMigradaNube is
		/// a third bool of the same name.
		/// </summary>
		bool A1902EmpMigradaNube ;
		bool n1902EmpMigradaNube ;
		bool AV297EmpMigradaNube ;
		bool AV279isCalculaSolLic ;
		bool AV281isSucessoSolicitacao ;
		bool AV56isErroUsuario ;
		bool AV54isErroLicenciamento ;
		bool n8PerCodigo ;
		bool n1405UsrChaveParceiro ;
		bool AV308isUsrNovo ;
		bool AV303isFazerConfIntegracao ;
		bool AV246isErroDadosImpressao ;
		bool AV182isTemWL ;
		bool n964EmpFrmRetXMLEE ;
		bool n865EmpBase64QRCode ;
		bool n1272EmpHstRetLinks ;
		bool n864EmpBase64PDF ;
		bool n840EmpImpTipo ;
		bool n1621EmpImpDescRecAcimaNetoRollo110 ;
		bool n1620EmpImpSubTotTopoRollo110 ;
		bool n1557EmpImpPercIVARollo ;
		bool n1619EmpImpDescRecAcimaNetoHoja ;
		bool n1618EmpImpSubTotTopoHoja ;
		bool n1450EmpImpMontoTotal ;
		bool n1550EmpImpFonte ;
		bool n1626EmpImpDestacarAdenda ;
		bool n1617EmpImpMedPagamento ;
		bool n1449EmpImpCotacao ;
		bool n1208EmpImpEmail ;
		bool n1207EmpImpSitio ;
		bool n1206EmpImpParSoftware ;
		bool n277EmpResAno ;
		bool n1558EmpResMes ;
		bool n1863EmpResDia ;
		bool n869EmpEmailResponsavelRUT ;
		bool n1363EmpCFERecConfirmacao ;
		bool n562EmpGirMonEmissor ;
		bool n276EmpResNumero ;
		bool n979EmpEmailArchivos ;
		bool n1500EmpContriExonerado ;
		bool n1501EmpNormaExoneracion ;
		bool n1507EmpIvaAlDia ;
		/// <summary>
		/// A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1932EmpEmisionConector and
		/// A1933EmpEmisionBD are four bools with no n partner. They match bool[] arrays in both
		/// P00LK39 and P00LK41, which list them in opposite orders, and the AV304 to AV307 bools of
		/// the same names.
		/// </summary>
		bool A1930EmpEmisionDigitacion ;
		bool A1931EmpEmisionWS ;
		bool A1932EmpEmisionConector ;
		bool A1933EmpEmisionBD ;
		bool A997RutWebSincronizar ;
		bool A1942EmpEmailIsGoogle ;
		bool A1943EmpEmailIsOAuth ;
		bool A1948EmpEmlIsGoogle ;
		bool A1949EmpEmlIsOAuth ;
		bool n2089EmpEmlEntMailKitAuth ;
		bool n466WsvAssGestao ;
		bool n465WsvAssAdmin ;
		bool n467WsvAssFirma ;
		bool n1177EsqDgiCnsWsvCodigo ;
		bool n240EmpEsqCodigo ;
		/// <summary>
		/// AV304EmpEmisionDigitacion to AV307EmpEmisionBD appear here in descending number order.
		/// The name after the number, not the position, ties each one to its A1930 to A1933
		/// counterpart.
		/// </summary>
		bool AV307EmpEmisionBD ;
		bool AV306EmpEmisionConector ;
		bool AV305EmpEmisionWS ;
		bool AV304EmpEmisionDigitacion ;
		bool n1361RepEmiRuc ;
		bool n1535ReqArqBase64 ;
		bool n1536ReqArqTipo ;
		bool n1318RepNomeCompleto ;
		bool n181EmpSenhaCert ;
		bool n180CerAtivoInativo ;
		bool n245CerRepTipo ;
		bool n244CerRepCodigo ;
		bool n175CerType ;
		bool n179CerX509Certificate ;
		bool n984CerFchVencimiento ;
		bool n1066CerIssuerName ;
		bool n1067CerSerialNumber ;
		bool n1602CerRequerenteDoc ;
		bool n985CerDiaNotLimite ;
		bool n1269EmpSucEmlImpressao ;
		bool n160EmpEmailResponsavel ;
		bool n1199EmpEmiInfAdicional ;
		bool n560EmpTelefone ;
		bool n561EmpTelefone2 ;
		bool n158EmpLimiteCAE ;
		bool A1006EmpWebSincronizar ;
		bool A1012EmpWebSncTicket ;
		bool A1013EmpWebSncFactura ;
		bool A1014EmpWebSncRemito ;
		bool A1015EmpWebSncResguardo ;
		bool A1459EmpWebSncBoleta ;
		bool n1492EmpImpDtaVenCAE ;
		bool n1580EmpModComercial ;
		bool AV202isLicencaValida ;
		bool AV164UsrAtivo ;
		bool AV313UsrEmailConfirmado ;
		bool n1711UsrSal ;
		bool A18UsrAtivo ;
		bool A2096UsrEmailConfirmado ;
		bool n2096UsrEmailConfirmado ;
		bool A21UsrCorporativo ;
		bool A1001UsrWebSincronizar ;
		bool A1003UsrWebEliminar ;
		bool n1010EmpWebLogo ;
		bool n1050EmpRepImpLogo ;
		bool n271EmpLogo ;
		bool AV135isCadLicDefault ;
		bool AV255isLimpaBaseParm ;
		bool n1005EmpEndDorraviaWeb ;
		/// <summary>
		/// From here on, string fields again start as null. A1535ReqArqBase64 and
		/// AV186EmptyConteudoArquivo are plain strings, not byte arrays.
		/// </summary>
		string A1535ReqArqBase64 ;
		string AV186EmptyConteudoArquivo ;
		string AV44PK ;
		string AV261EmpPK ;
		string AV24ErrorDsc ;
		string AV284auxVarchar ;
		string A508EmpChaveParceiro ;
		string AV288EmpRazonSocial ;
		string A174CerID ;
		string AV41Senha ;
		string AV211CerErrorDsc ;
		string AV106AuxRUC ;
		string AV68CerX509Certificate ;
		string AV70CerIssuerName ;
		string AV71CerSerialNumber ;
		string AV213CerRequerenteDoc ;
		string A1411WLbStatus ;
		string A2199WLbVincularEmpresas ;
		string A1410WLbChaveParceiro ;
		string AV321SolNomSoftware ;
		string A1575SocClaveSocio ;
		string A2189SolNomSoftware ;
		string A2195EmpSolStatus ;
		string AV286SucNomComercial ;
		string AV287EmpSucApodo ;
		string A563EmpNomSucursal ;
		string AV271EmpNomSucursal ;
		string A1405UsrChaveParceiro ;
		string A486UsrEmail ;
		string A1404UsrTipo ;
		string AV136EmpIntXMLAdenda ;
		string AV137EmpCFEDatosAvanzados ;
		string AV138EmpBase64PDF ;
		string AV139EmpHstRetLinks ;
		string AV140EmpFormaEnvio ;
		string AV141EmpBase64QRCode ;
		string AV142EmpValidarDadosV15 ;
		string AV143EmpFrmRetXMLEE ;
		string AV296WsvDireccionDorraVia ;
		string A964EmpFrmRetXMLEE ;
		string A1202EmpValidarDadosV15 ;
		string A865EmpBase64QRCode ;
		string A387EmpFormaEnvio ;
		string A1272EmpHstRetLinks ;
		string A864EmpBase64PDF ;
		string A1129EmpCFEDatosAvanzados ;
		string A1407EmpIntXMLAdenda ;
		/// <summary>
		/// OV138EmpBase64PDF, OV137EmpCFEDatosAvanzados, OV136EmpIntXMLAdenda and
		/// OV142EmpValidarDadosV15 each match an AV field of the same number and name, all strings.
		/// </summary>
		string OV138EmpBase64PDF ;
		string OV137EmpCFEDatosAvanzados ;
		string OV136EmpIntXMLAdenda ;
		string OV142EmpValidarDadosV15 ;
		string AV146EmpImpParceiro ;
		string AV147EmpImpEmail ;
		string AV148EmpImpParSoftware ;
		string AV149EmpImpSitio ;
		string AV184EmpImpCotacao ;
		string AV222EmpImpMedPagamento ;
		string AV223EmpImpDestacarAdenda ;
		string AV145EmpImpColCodigo ;
		string AV151EmpImpIndFaturacao ;
		string AV152EmpImpNvoFormato ;
		string AV244EmpImpDesRecItens ;
		string AV230EmpImpFonte ;
		string AV183EmpImpMontoTotal ;
		string AV231EmpImpDadosEmissor ;
		string AV215EmpImpSubTotTopoHoja ;
		string AV216EmpImpDescRecAcimaNetoHoja ;
		string AV232EmpImpDescRecAcimaNetoA5 ;
		string AV233EmpImpMontoTotalA5 ;
		string AV234EmpImpSubTotTopoA5 ;
		string AV275EmpImpDadosEmissorA5 ;
		string AV235EmpImpAdendaAbajoTot ;
		string AV203EmpImpPercIVARollo ;
		string AV218EmpImpDescRecAcimaNetoRollo110 ;
		string AV217EmpImpSubTotTopoRollo110 ;
		string A1621EmpImpDescRecAcimaNetoRollo110 ;
		string A1620EmpImpSubTotTopoRollo110 ;
		string A1557EmpImpPercIVARollo ;
		string A1631EmpImpAdendaAbajoTot ;
		string A1694EmpImpDadosEmissorA5 ;
		string A1640EmpImpDescRecAcimaNetoA5 ;
		string A1639EmpImpSubTotTopoA5 ;
		string A1638EmpImpMontoTotalA5 ;
		string A1619EmpImpDescRecAcimaNetoHoja ;
		string A1618EmpImpSubTotTopoHoja ;
		string A1437EmpImpDadosEmissor ;
		string A1548EmpImpDesRecItens ;
		string A1450EmpImpMontoTotal ;
		string A1173EmpImpIndFaturacao ;
		string A1172EmpImpColCodigo ;
		string A1550EmpImpFonte ;
		string A1171EmpImpNvoFormato ;
		string A1626EmpImpDestacarAdenda ;
		string A1617EmpImpMedPagamento ;
		string A1449EmpImpCotacao ;
		string A1208EmpImpEmail ;
		string A1207EmpImpSitio ;
		string A1206EmpImpParSoftware ;
		string A1205EmpImpParceiro ;
		/// <summary>
		/// This run of OV...EmpImp strings each has an AV...EmpImp string with the same number,
		/// such as OV235EmpImpAdendaAbajoTot and AV235EmpImpAdendaAbajoTot. Adding a new
		/// AV...EmpImp field does not by itself create its OV partner.
		/// </summary>
		string OV235EmpImpAdendaAbajoTot ;
		string OV145EmpImpColCodigo ;
		string OV231EmpImpDadosEmissor ;
		string OV275EmpImpDadosEmissorA5 ;
		string OV232EmpImpDescRecAcimaNetoA5 ;
		string OV216EmpImpDescRecAcimaNetoHoja ;
		string OV218EmpImpDescRecAcimaNetoRollo110 ;
		string OV244EmpImpDesRecItens ;
		string OV223EmpImpDestacarAdenda ;
		string OV230EmpImpFonte ;
		string OV151EmpImpIndFaturacao ;
		string OV183EmpImpMontoTotal ;
		string OV233EmpImpMontoTotalA5 ;
		string OV152EmpImpNvoFormato ;
		string OV146EmpImpParceiro ;
		string OV234EmpImpSubTotTopoA5 ;
		string OV215EmpImpSubTotTopoHoja ;
		string OV217EmpImpSubTotTopoRollo110 ;
		string A810EmpRazSocial ;
		string A869EmpEmailResponsavelRUT ;
		string A562EmpGirMonEmissor ;
		string A1175EmpSite ;
		string A1284EmpVldNumReferencia ;
		string A1500EmpContriExonerado ;
		string A1501EmpNormaExoneracion ;
		string A1507EmpIvaAlDia ;
		string A1941EmpEmailEstado ;
		string A1947EmpEmlEstado ;
		string AV12ParDirArquivos ;
		string A185EsqAtivoInativo ;
		string A450EsqDescricao ;
		string AV247EmpNomComercial ;
		string A190EsqArquivoSobre ;
		string A191EsqArquivoReporte ;
		string A192EsqArquivoCFE ;
		string A489EsqArquivoCAE ;
		string A558EsqArquivoAnulacao ;
		string A826EsqArquivoAceitacao ;
		string A1318RepNomeCompleto ;
		string A181EmpSenhaCert ;
		string A180CerAtivoInativo ;
		string A182CerUsaSistemaFirma ;
		string A179CerX509Certificate ;
		string A1066CerIssuerName ;
		string A1067CerSerialNumber ;
		string A1602CerRequerenteDoc ;
		string A564EmpCidade ;
		string A1269EmpSucEmlImpressao ;
		string A160EmpEmailResponsavel ;
		string A565EmpDepartamento ;
		string A566EmpDomFiscal ;
		string A1199EmpEmiInfAdicional ;
		string A2EmpNomComercial ;
		string A560EmpTelefone ;
		string A561EmpTelefone2 ;
		string A2132EmpCasaPrincipal ;
		string AV249EmpChaveAcesso ;
		string A507EmpChaveAcesso ;
		string A1492EmpImpDtaVenCAE ;
		string A2187EmpImpValorPesoVuelto ;
		string A1435EmpStatusLicenca ;
		string AV314Exception ;
		string A24UsrNome ;
		string A25UsrSenha ;
		string AV310UsrEmail ;
		string AV160Key ;
		string AV87FilePath ;
		string AV88Ext ;
		string AV89EmpLogoFile ;
		string AV90EmpRepImpLogoFile ;
		string AV91EmpWebLogoFile ;
		string AV187EmptyRepNomeCompleto ;
		string AV190EmptyRepCFESerie ;
		string AV259LicErrorDsc ;
		string A1005EmpEndDorraviaWeb ;
		string AV289WsvDireccionWeb ;
		string AV316AuxEmpRazSocial ;
		/// <summary>
		/// AV309UsrSal, AV311GUID, AV276sal, A1711UsrSal and GXt_guid6 are Guid values that start
		/// at Guid.Empty. A1711UsrSal matches the Guid[] P00LK56_A1711UsrSal and the bool
		/// n1711UsrSal.
		/// </summary>
		Guid AV309UsrSal ;
		Guid AV311GUID ;
		Guid AV276sal ;
		Guid A1711UsrSal ;
		Guid GXt_guid6 ;
		/// <summary>
		/// AV81Blob and AV173BlobImg are declared as string, so whatever they carry is held as text
		/// rather than as a byte array.
		/// </summary>
		string AV81Blob ;
		string AV173BlobImg ;
		/// <summary>
		/// Both GxSimpleCollection&lt;short&gt; fields start null and must be constructed before
		/// Add or enumeration. The short element type of AV37SucCodSucursalCollection matches
		/// AV38SucCodSucursal.
		/// </summary>
		GeneXus.Utils.GxSimpleCollection<short> AV37SucCodSucursalCollection ;
		GeneXus.Utils.GxSimpleCollection<short> AV77CollectionNotCodigo ;
		/// <summary>
		/// GxImage, AV206LogoGxImage, AV207LogRepImpGxImage and AV208LogWebGxImage share the type
		/// SdtGxImage. GxImageResizeTypes is a separate type and starts null like them.
		/// </summary>
		SdtGxImage GxImage ;
		/// <summary>
		/// dsDefault and pr_default are interface-typed data store references. They start null, so
		/// any access to them before assignment throws NullReferenceException.
		/// </summary>
		GeneXus.Data.IGxDataStore dsDefault ;
		GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// The P00LK arrays are grouped by the text before the underscore, from P00LK2 to P00LK78.
		/// Each array is null until assigned. Its element type matches the scalar field named after
		/// the underscore; for example, P00LK4_A169ProCodigo is long[] like A169ProCodigo, and
		/// P00LK2_A156EmpRuc is string[] like A156EmpRuc.
		/// </summary>
		string[] P00LK2_A156EmpRuc ;
		string[] P00LK3_A1882MigRuc ;
		long[] P00LK3_A1879MigSec ;
		/// <summary>
		/// Inside a group, A-and-n pairs recur as arrays: P00LK4_A1EmpCodigo is long[] and
		/// P00LK4_n1EmpCodigo is bool[]. Together they hold one value array and one bool array for
		/// the same suffix.
		/// </summary>
		long[] P00LK4_A1EmpCodigo ;
		bool[] P00LK4_n1EmpCodigo ;
		string[] P00LK4_A508EmpChaveParceiro ;
		string[] P00LK4_A156EmpRuc ;
		long[] P00LK4_A169ProCodigo ;
		string[] P00LK5_A174CerID ;
		bool[] P00LK5_n174CerID ;
		string[] P00LK5_A156EmpRuc ;
		long[] P00LK5_A173CerSequencial ;
		string[] P00LK6_A174CerID ;
		bool[] P00LK6_n174CerID ;
		string[] P00LK6_A156EmpRuc ;
		long[] P00LK6_A173CerSequencial ;
		long[] P00LK7_A1409WLbCodigo ;
		string[] P00LK7_A1411WLbStatus ;
		string[] P00LK7_A2199WLbVincularEmpresas ;
		string[] P00LK7_A1410WLbChaveParceiro ;
		long[] P00LK9_A1574SocSequencial ;
		long[] P00LK9_A2188SolSequencial ;
		string[] P00LK9_A1575SocClaveSocio ;
		decimal[] P00LK9_A2190SolCodProduto ;
		string[] P00LK9_A2189SolNomSoftware ;
		long[] P00LK11_A2188SolSequencial ;
		decimal[] P00LK11_A2190SolCodProduto ;
		string[] P00LK11_A156EmpRuc ;
		string[] P00LK11_A2195EmpSolStatus ;
		DateTime[] P00LK11_A2196EmpSolDtaInativacao ;
		/// <summary>
		/// The EmpSucCodDGI, EmpCodigo and EmpSucSequencial suffixes recur together in P00LK13,
		/// P00LK17, P00LK19, P00LK51 and P00LK52. Those groups declare arrays of identical types
		/// for those three suffixes.
		/// </summary>
		short[] P00LK13_A1687EmpSucCodDGI ;
		string[] P00LK13_A156EmpRuc ;
		long[] P00LK13_A1EmpCodigo ;
		bool[] P00LK13_n1EmpCodigo ;
		long[] P00LK13_A1691EmpSucSequencial ;
		long[] P00LK14_A1EmpCodigo ;
		bool[] P00LK14_n1EmpCodigo ;
		string[] P00LK14_A156EmpRuc ;
		long[] P00LK15_A1EmpCodigo ;
		bool[] P00LK15_n1EmpCodigo ;
		string[] P00LK15_A508EmpChaveParceiro ;
		long[] P00LK15_A169ProCodigo ;
		long[] P00LK16_A1EmpCodigo ;
		bool[] P00LK16_n1EmpCodigo ;
		short[] P00LK16_A1687EmpSucCodDGI ;
		string[] P00LK16_A156EmpRuc ;
		string[] P00LK16_A563EmpNomSucursal ;
		long[] P00LK16_A1691EmpSucSequencial ;
		short[] P00LK17_A1687EmpSucCodDGI ;
		long[] P00LK17_A1EmpCodigo ;
		bool[] P00LK17_n1EmpCodigo ;
		long[] P00LK17_A1691EmpSucSequencial ;
		DateTime[] P00LK18_A1688EmpSucFechaVigencia ;
		bool[] P00LK18_n1688EmpSucFechaVigencia ;
		short[] P00LK18_A1687EmpSucCodDGI ;
		long[] P00LK18_A1EmpCodigo ;
		bool[] P00LK18_n1EmpCodigo ;
		long[] P00LK18_A1691EmpSucSequencial ;
		short[] P00LK19_A1687EmpSucCodDGI ;
		long[] P00LK19_A1EmpCodigo ;
		bool[] P00LK19_n1EmpCodigo ;
		long[] P00LK19_A1691EmpSucSequencial ;
		DateTime[] P00LK20_A1688EmpSucFechaVigencia ;
		bool[] P00LK20_n1688EmpSucFechaVigencia ;
		long[] P00LK20_A1EmpCodigo ;
		bool[] P00LK20_n1EmpCodigo ;
		string[] P00LK20_A563EmpNomSucursal ;
		long[] P00LK20_A1691EmpSucSequencial ;
		long[] P00LK21_A1EmpCodigo ;
		bool[] P00LK21_n1EmpCodigo ;
		string[] P00LK21_A156EmpRuc ;
		bool[] P00LK21_A1902EmpMigradaNube ;
		bool[] P00LK21_n1902EmpMigradaNube ;
		short[] P00LK21_A1285EmpSucStatus ;
		long[] P00LK22_A1EmpCodigo ;
		bool[] P00LK22_n1EmpCodigo ;
		string[] P00LK22_A508EmpChaveParceiro ;
		long[] P00LK22_A169ProCodigo ;
		long[] P00LK23_A8PerCodigo ;
		bool[] P00LK23_n8PerCodigo ;
		string[] P00LK23_A156EmpRuc ;
		string[] P00LK24_A1405UsrChaveParceiro ;
		bool[] P00LK24_n1405UsrChaveParceiro ;
		string[] P00LK24_A486UsrEmail ;
		string[] P00LK24_A1404UsrTipo ;
		long[] P00LK24_A491UsrCodigo ;
		long[] P00LK25_A491UsrCodigo ;
		long[] P00LK25_A1EmpCodigo ;
		bool[] P00LK25_n1EmpCodigo ;
		string[] P00LK25_A486UsrEmail ;
		string[] P00LK26_A486UsrEmail ;
		long[] P00LK26_A491UsrCodigo ;
		long[] P00LK27_A491UsrCodigo ;
		long[] P00LK27_A1EmpCodigo ;
		bool[] P00LK27_n1EmpCodigo ;
		string[] P00LK27_A486UsrEmail ;
		string[] P00LK28_A1405UsrChaveParceiro ;
		bool[] P00LK28_n1405UsrChaveParceiro ;
		string[] P00LK28_A486UsrEmail ;
		long[] P00LK28_A491UsrCodigo ;
		long[] P00LK29_A8PerCodigo ;
		bool[] P00LK29_n8PerCodigo ;
		string[] P00LK29_A156EmpRuc ;
		long[] P00LK31_A1EmpCodigo ;
		bool[] P00LK31_n1EmpCodigo ;
		string[] P00LK31_A1407EmpIntXMLAdenda ;
		string[] P00LK31_A1129EmpCFEDatosAvanzados ;
		string[] P00LK31_A864EmpBase64PDF ;
		bool[] P00LK31_n864EmpBase64PDF ;
		string[] P00LK31_A1272EmpHstRetLinks ;
		bool[] P00LK31_n1272EmpHstRetLinks ;
		string[] P00LK31_A387EmpFormaEnvio ;
		string[] P00LK31_A865EmpBase64QRCode ;
		bool[] P00LK31_n865EmpBase64QRCode ;
		string[] P00LK31_A1202EmpValidarDadosV15 ;
		string[] P00LK31_A964EmpFrmRetXMLEE ;
		bool[] P00LK31_n964EmpFrmRetXMLEE ;
		/// <summary>
		/// P00LK34 is the largest group, with one array per EmpImp field and a bool[] beside most
		/// of them. Its suffixes line up with the A...EmpImp strings and their n flags declared
		/// above.
		/// </summary>
		long[] P00LK34_A1EmpCodigo ;
		bool[] P00LK34_n1EmpCodigo ;
		string[] P00LK34_A1205EmpImpParceiro ;
		string[] P00LK34_A1208EmpImpEmail ;
		bool[] P00LK34_n1208EmpImpEmail ;
		string[] P00LK34_A1206EmpImpParSoftware ;
		bool[] P00LK34_n1206EmpImpParSoftware ;
		string[] P00LK34_A1207EmpImpSitio ;
		bool[] P00LK34_n1207EmpImpSitio ;
		string[] P00LK34_A1449EmpImpCotacao ;
		bool[] P00LK34_n1449EmpImpCotacao ;
		string[] P00LK34_A1617EmpImpMedPagamento ;
		bool[] P00LK34_n1617EmpImpMedPagamento ;
		string[] P00LK34_A1626EmpImpDestacarAdenda ;
		bool[] P00LK34_n1626EmpImpDestacarAdenda ;
		string[] P00LK34_A1171EmpImpNvoFormato ;
		string[] P00LK34_A1550EmpImpFonte ;
		bool[] P00LK34_n1550EmpImpFonte ;
		string[] P00LK34_A1172EmpImpColCodigo ;
		string[] P00LK34_A1173EmpImpIndFaturacao ;
		string[] P00LK34_A1450EmpImpMontoTotal ;
		bool[] P00LK34_n1450EmpImpMontoTotal ;
		string[] P00LK34_A1548EmpImpDesRecItens ;
		string[] P00LK34_A1437EmpImpDadosEmissor ;
		string[] P00LK34_A1618EmpImpSubTotTopoHoja ;
		bool[] P00LK34_n1618EmpImpSubTotTopoHoja ;
		string[] P00LK34_A1619EmpImpDescRecAcimaNetoHoja ;
		bool[] P00LK34_n1619EmpImpDescRecAcimaNetoHoja ;
		string[] P00LK34_A1638EmpImpMontoTotalA5 ;
		string[] P00LK34_A1639EmpImpSubTotTopoA5 ;
		string[] P00LK34_A1640EmpImpDescRecAcimaNetoA5 ;
		string[] P00LK34_A1694EmpImpDadosEmissorA5 ;
		string[] P00LK34_A1631EmpImpAdendaAbajoTot ;
		string[] P00LK34_A1557EmpImpPercIVARollo ;
		bool[] P00LK34_n1557EmpImpPercIVARollo ;
		string[] P00LK34_A1620EmpImpSubTotTopoRollo110 ;
		bool[] P00LK34_n1620EmpImpSubTotTopoRollo110 ;
		string[] P00LK34_A1621EmpImpDescRecAcimaNetoRollo110 ;
		bool[] P00LK34_n1621EmpImpDescRecAcimaNetoRollo110 ;
		short[] P00LK34_A840EmpImpTipo ;
		bool[] P00LK34_n840EmpImpTipo ;
		string[] P00LK39_A156EmpRuc ;
		string[] P00LK39_A810EmpRazSocial ;
		short[] P00LK39_A277EmpResAno ;
		bool[] P00LK39_n277EmpResAno ;
		string[] P00LK39_A869EmpEmailResponsavelRUT ;
		bool[] P00LK39_n869EmpEmailResponsavelRUT ;
		short[] P00LK39_A1363EmpCFERecConfirmacao ;
		bool[] P00LK39_n1363EmpCFERecConfirmacao ;
		string[] P00LK39_A562EmpGirMonEmissor ;
		bool[] P00LK39_n562EmpGirMonEmissor ;
		long[] P00LK39_A276EmpResNumero ;
		bool[] P00LK39_n276EmpResNumero ;
		short[] P00LK39_A1558EmpResMes ;
		bool[] P00LK39_n1558EmpResMes ;
		short[] P00LK39_A1863EmpResDia ;
		bool[] P00LK39_n1863EmpResDia ;
		string[] P00LK39_A1175EmpSite ;
		string[] P00LK39_A1284EmpVldNumReferencia ;
		string[] P00LK39_A1500EmpContriExonerado ;
		bool[] P00LK39_n1500EmpContriExonerado ;
		string[] P00LK39_A1501EmpNormaExoneracion ;
		bool[] P00LK39_n1501EmpNormaExoneracion ;
		bool[] P00LK39_A1930EmpEmisionDigitacion ;
		bool[] P00LK39_A1931EmpEmisionWS ;
		bool[] P00LK39_A1932EmpEmisionConector ;
		bool[] P00LK39_A1933EmpEmisionBD ;
		string[] P00LK41_A156EmpRuc ;
		bool[] P00LK41_A1933EmpEmisionBD ;
		bool[] P00LK41_A1932EmpEmisionConector ;
		bool[] P00LK41_A1931EmpEmisionWS ;
		bool[] P00LK41_A1930EmpEmisionDigitacion ;
		string[] P00LK44_A174CerID ;
		bool[] P00LK44_n174CerID ;
		string[] P00LK44_A156EmpRuc ;
		string[] P00LK44_A180CerAtivoInativo ;
		bool[] P00LK44_n180CerAtivoInativo ;
		long[] P00LK44_A173CerSequencial ;
		long[] P00LK47_A169ProCodigo ;
		long[] P00LK47_A1EmpCodigo ;
		bool[] P00LK47_n1EmpCodigo ;
		short[] P00LK47_A451EmpAmbiente ;
		long[] P00LK47_A1580EmpModComercial ;
		bool[] P00LK47_n1580EmpModComercial ;
		string[] P00LK47_A508EmpChaveParceiro ;
		short[] P00LK47_A1285EmpSucStatus ;
		string[] P00LK47_A1435EmpStatusLicenca ;
		long[] P00LK48_A1EmpCodigo ;
		bool[] P00LK48_n1EmpCodigo ;
		string[] P00LK48_A563EmpNomSucursal ;
		string[] P00LK48_A564EmpCidade ;
		string[] P00LK48_A1269EmpSucEmlImpressao ;
		bool[] P00LK48_n1269EmpSucEmlImpressao ;
		string[] P00LK48_A160EmpEmailResponsavel ;
		bool[] P00LK48_n160EmpEmailResponsavel ;
		string[] P00LK48_A565EmpDepartamento ;
		string[] P00LK48_A566EmpDomFiscal ;
		string[] P00LK48_A1199EmpEmiInfAdicional ;
		bool[] P00LK48_n1199EmpEmiInfAdicional ;
		string[] P00LK48_A2EmpNomComercial ;
		string[] P00LK48_A560EmpTelefone ;
		bool[] P00LK48_n560EmpTelefone ;
		string[] P00LK48_A561EmpTelefone2 ;
		bool[] P00LK48_n561EmpTelefone2 ;
		string[] P00LK48_A507EmpChaveAcesso ;
		short[] P00LK51_A1687EmpSucCodDGI ;
		long[] P00LK51_A1EmpCodigo ;
		bool[] P00LK51_n1EmpCodigo ;
		long[] P00LK51_A1691EmpSucSequencial ;
		short[] P00LK52_A1687EmpSucCodDGI ;
		long[] P00LK52_A1EmpCodigo ;
		bool[] P00LK52_n1EmpCodigo ;
		long[] P00LK52_A1691EmpSucSequencial ;
		string[] P00LK53_A486UsrEmail ;
		long[] P00LK53_A491UsrCodigo ;
		string[] P00LK56_A486UsrEmail ;
		string[] P00LK56_A24UsrNome ;
		Guid[] P00LK56_A1711UsrSal ;
		bool[] P00LK56_n1711UsrSal ;
		string[] P00LK56_A25UsrSenha ;
		bool[] P00LK56_A18UsrAtivo ;
		long[] P00LK56_A491UsrCodigo ;
		long[] P00LK59_A1EmpCodigo ;
		bool[] P00LK59_n1EmpCodigo ;
		long[] P00LK59_A491UsrCodigo ;
		long[] P00LK59_A8PerCodigo ;
		bool[] P00LK59_n8PerCodigo ;
		/// <summary>
		/// P00LK63 holds a single short[] array, unlike the other groups, which start with an
		/// A-suffixed array.
		/// </summary>
		short[] P00LK63_AV154CountUsers ;
		long[] P00LK64_A491UsrCodigo ;
		long[] P00LK64_A1EmpCodigo ;
		bool[] P00LK64_n1EmpCodigo ;
		long[] P00LK66_A491UsrCodigo ;
		long[] P00LK66_A1EmpCodigo ;
		bool[] P00LK66_n1EmpCodigo ;
		string[] P00LK68_A486UsrEmail ;
		long[] P00LK68_A491UsrCodigo ;
		long[] P00LK73_A169ProCodigo ;
		long[] P00LK73_A1EmpCodigo ;
		bool[] P00LK73_n1EmpCodigo ;
		string[] P00LK73_A1435EmpStatusLicenca ;
		short[] P00LK73_A1285EmpSucStatus ;
		long[] P00LK74_A169ProCodigo ;
		long[] P00LK74_A1EmpCodigo ;
		bool[] P00LK74_n1EmpCodigo ;
		short[] P00LK74_A451EmpAmbiente ;
		short[] P00LK74_A1285EmpSucStatus ;
		long[] P00LK75_A1EmpCodigo ;
		bool[] P00LK75_n1EmpCodigo ;
		string[] P00LK75_A1005EmpEndDorraviaWeb ;
		bool[] P00LK75_n1005EmpEndDorraviaWeb ;
		string[] P00LK75_A1272EmpHstRetLinks ;
		bool[] P00LK75_n1272EmpHstRetLinks ;
		string[] P00LK78_A156EmpRuc ;
		string[] P00LK78_A810EmpRazSocial ;
		/// <summary>
		/// aP2_SDTRegistroEmpresaRetorno and AV15SDTRegistroEmpresaRetorno share the type
		/// SdtSDTRegistroEmpresaRetorno, so either can hold a reference to the other's object.
		/// </summary>
		SdtSDTRegistroEmpresaRetorno aP2_SDTRegistroEmpresaRetorno ;
		/// <summary>
		/// The DateTime element type of AV269SucCodFechaVigenciaCollection matches
		/// AV270SucCodFechaVigencia. Like every collection here, it starts null.
		/// </summary>
		GeneXus.Utils.GxSimpleCollection<DateTime> AV269SucCodFechaVigenciaCollection ;
		/// <summary>
		/// AV267SDTDadosAntigos holds SdtSDTDadosAntigos_SDTDadosAntigosItem elements, the type of
		/// AV266SDTDadosAntigosItem. AV272SDTTNUC007CodigosSucursal likewise holds the type of
		/// AV273SDTTNUC007CodigosSucursal_Item.
		/// </summary>
		GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV267SDTDadosAntigos ;
		GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV272SDTTNUC007CodigosSucursal ;
		/// <summary>
		/// The global:: qualifier makes GxFile resolve from the global namespace rather than from
		/// any GeneXus namespace imported above or enclosing this class.
		/// </summary>
		global::GxFile AV39File ;
		SdtGxImageResizeTypes GxImageResizeTypes ;
		SdtGxImage AV206LogoGxImage ;
		SdtGxImage AV207LogRepImpGxImage ;
		SdtGxImage AV208LogWebGxImage ;
		SdtSDTRegistroEmpresaRetorno AV15SDTRegistroEmpresaRetorno ;
		/// <summary>
		/// AV33SDTRegistroEmpresaRetorno_Sucursales and
		/// AV256ParmSDTRegistroEmpresaRetorno_Sucursales have the same DatosSucursal type, so one
		/// can be assigned to the other, which copies only the reference.
		/// </summary>
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV33SDTRegistroEmpresaRetorno_Sucursales ;
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV256ParmSDTRegistroEmpresaRetorno_Sucursales ;
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem AV274SDTRegistroEmpresaRetorno_Sucursales_CodigosSucursal ;
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem AV133SDTRegistroEmpresaRetorno_Sucursales_Usuarios ;
		/// <summary>
		/// AV46SDTRegistroEmpresaRetorno_Sucursal_Erro, AV45SDTRegistroEmpresa_Sucursal_Erro and
		/// AV257SdtLicErros all use the Retorno DatosSucursal_ErrosItem type, despite AV45's name
		/// lacking Retorno.
		/// </summary>
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV46SDTRegistroEmpresaRetorno_Sucursal_Erro ;
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV45SDTRegistroEmpresa_Sucursal_Erro ;
		SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV257SdtLicErros ;
		SdtSDTRegistroEmpresaRetorno_Empresa_Solucion AV320SDTRegistroEmpresaRetorno_Soluciones ;
		/// <summary>
		/// AV16SDTRegistroEmpresaRetorno_Erros uses the company-level Empresa_ErrosItem type, which
		/// is distinct from the branch-level ErrosItem type used just above.
		/// </summary>
		SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem AV16SDTRegistroEmpresaRetorno_Erros ;
		SdtSDTBlkEmailValidacao AV312SDTBlkEmailValidacao ;
		SdtSDTDadosAntigos_SDTDadosAntigosItem AV266SDTDadosAntigosItem ;
		SdtSDTDadosCertificado AV210SDTDadosCertificado ;
		/// <summary>
		/// The SdtSDTRegistroEmpresa types from here down carry type names parallel to the Retorno
		/// ones (Empresa_DatosSucursal, CodigosSucursalItem, UsuariosItem, Solucion). Each is still
		/// a separate type, so a request object cannot be assigned to a return field without
		/// conversion.
		/// </summary>
		SdtSDTRegistroEmpresa AV8SDTRegistroEmpresa ;
		SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV27SDTRegistroEmpresa_Sucursales ;
		SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem AV268SDTRegistroEmpresa_Sucursales_Codigos_Item ;
		SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem AV55SDTRegistroEmpresa_Sucursales_Usuarios ;
		SdtSDTRegistroEmpresa_Empresa_Solucion AV319SDTRegistroEmpresa_Solucion ;
		SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV273SDTTNUC007CodigosSucursal_Item ;
	}
}
