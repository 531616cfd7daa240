/*
 * Holds the private state of the pnuc124 procedure, a partial class derived from GXProcedure:
 * scalar fields grouped by type, arrays grouped under P00FB prefixes, two data-store handles, and
 * a set of SdtSDTSincronizacionPDE and SdtSDTSincronizacionPDERetorno objects. Numeric tags tie
 * fields together across groups. For example, A1086ParFchHorCambiado, n1086ParFchHorCambiado,
 * P00FB2_A1086ParFchHorCambiado and P00FB2_n1086ParFchHorCambiado all carry the tag 1086, with
 * matching element types. Several P00FB groups repeat the same column tags, so a value from any of
 * them fits the same A-prefixed scalar without conversion. Every field is an instance member, so
 * all members of one instance share a single copy of this state.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.aws_sincronizacionpde_services;
namespace GeneXus.Programs
{
	public partial class pnuc124 : GXProcedure
	{
      /// <summary>
      /// These are 16-bit fields. A value copied from a short[] array with the same tag, such as
      /// P00FB2_A1637ParAlgoritmoFirma into A1637ParAlgoritmoFirma, keeps its type. C# arithmetic
      /// on short promotes to int, so a computed result needs a cast back before it is stored here.
      /// </summary>
      private short A1637ParAlgoritmoFirma ;
      private short AV108AuxTipoParametroDinamico ;
      /// <summary>
      /// A1868CotUIAno has the same short type as both the P00FB3_ and P00FB4_ arrays of that tag.
      /// A1869CotUIValor, further down, matches their decimal arrays, so either group can fill this
      /// one pair of scalars.
      /// </summary>
      private short A1868CotUIAno ;
      private short A1681CerDGITipo ;
      private short AV139GXLvl156 ;
      /// <summary>
      /// The stem PdeEstado appears under three prefixes, A1078, OV104 and AV104. All three are
      /// short, so a value moves between them by plain assignment.
      /// </summary>
      private short A1078PdeEstado ;
      private short OV104PdeEstado ;
      private short AV104PdeEstado ;
      /// <summary>
      /// AV10ErrorCode is a short, so any code stored in it must lie between -32768 and 32767. The
      /// field sharing its ErrorDsc stem is the string AV11ErrorDsc.
      /// </summary>
      private short AV10ErrorCode ;
      private short AV51SucursaisAtivas ;
      private short AV52TipoSincronizacao ;
      private short A1285EmpSucStatus ;
      private short A840EmpImpTipo ;
      private short A1687EmpSucCodDGI ;
      /// <summary>
      /// GXt_int3 is one of four GXt_ fields, each of a different type: GXt_dtime1 is DateTime,
      /// GXt_char2 is string, GXt_int3 is short and GXt_boolean4 is bool.
      /// </summary>
      private short GXt_int3 ;
      private short AV151GXLvl768 ;
      private short A1286EmpStatus ;
      private short A277EmpResAno ;
      private short A1558EmpResMes ;
      private short AV152GXLvl821 ;
      private short A175CerType ;
      private short AV153GXLvl924 ;
      private short AV154GXLvl1011 ;
      private short A155CAETipoCFE ;
      private short A1692CAETipoCAEEspecial ;
      private short AV156GXLvl1075 ;
      private short A1560EmpCAETpoEmissao ;
      private short AV159GXLvl1142 ;
      private short A1536ReqArqTipo ;
      private short A194RepTipo ;
      private short A497EsqAmbiente ;
      /// <summary>
      /// A40000GXC1 has the bool partner n40000GXC1. Both match P00FB9_A40000GXC1 and
      /// P00FB9_n40000GXC1, which are the only two arrays in the P00FB9 group.
      /// </summary>
      private int A40000GXC1 ;
      /// <summary>
      /// The int fields AV141GXV1 through AV164GXV9 carry the suffixes GXV1 to GXV9 in order, while
      /// their AV tags skip numbers: 141, 143, 146, 147, 149, 150, 157, 160, 164.
      /// </summary>
      private int AV141GXV1 ;
      private int AV143GXV2 ;
      private int AV146GXV3 ;
      private int AV147GXV4 ;
      private int AV149GXV5 ;
      private int AV150GXV6 ;
      /// <summary>
      /// A150CAENroIni and A151CAENroFim are int, like the P00FB19_ and P00FB21_ arrays of those
      /// tags. A500EmpCAENroIni and A501EmpCAENroFim match the int arrays of P00FB20_ and P00FB22_.
      /// Being int, each number is capped at 2,147,483,647.
      /// </summary>
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int AV157GXV7 ;
      private int AV160GXV8 ;
      private int AV164GXV9 ;
      /// <summary>
      /// These are 64-bit fields. Each A-prefixed long here shares its type with the long[] arrays
      /// of the same tag. For example, A1EmpCodigo matches the A1EmpCodigo arrays of P00FB10_,
      /// P00FB11_, P00FB12_, P00FB13_ and P00FB25_.
      /// </summary>
      private long AV9PdeCodigo ;
      /// <summary>
      /// The Entrada-named fields in this block are all long. That is the same type as the
      /// A-prefixed VerDados and CAESeq fields they share stems with, so comparisons between them
      /// need no conversion.
      /// </summary>
      private long AV78EntradaParVerDados ;
      private long AV73EntradaPdeVerDados ;
      private long A1526ParVerDados ;
      private long A224ParCodigo ;
      private long AV68ParVerDados ;
      private long A1680CerDGISeq ;
      private long A214WsvCodigo ;
      private long A1069PdeCodigo ;
      private long A1075PdeMaxSincronizacion ;
      private long A1525PdeVerDados ;
      private long AV79PDEVerDados ;
      private long A1EmpCodigo ;
      private long A1521EmpSucVerDadLimpeza ;
      private long A1050EmpRepImpLogo ;
      private long A1520EmpSucVerDados ;
      /// <summary>
      /// AV26EmpCodigo is long, like A1EmpCodigo, so a key read into one can be assigned to the
      /// other unchanged.
      /// </summary>
      private long AV26EmpCodigo ;
      private long AV90EmpSucVerDadLimpeza ;
      private long AV15RepCodigo ;
      private long AV92SDT_EmpSucVerDados ;
      private long A1691EmpSucSequencial ;
      private long AV77EntradaEmpVerDados ;
      private long AV75EntradaCerVerDados ;
      private long A30CAESeq ;
      private long AV98AuxCAESeq ;
      private long AV84EntradaCAESeq ;
      private long AV74EntradaCAEVerDados ;
      private long A1522EmpVerDados ;
      private long A276EmpResNumero ;
      private long A1524CerVerDados ;
      private long A244CerRepCodigo ;
      private long A173CerSequencial ;
      /// <summary>
      /// AV55CerSequencial shares the long type of A173CerSequencial and of the P00FB16_ and
      /// P00FB17_ arrays with tag 173.
      /// </summary>
      private long AV55CerSequencial ;
      private long AV89CerVerDados ;
      private long A148CAEId ;
      private long A1523CAEVerDados ;
      private long A1489CAECCECodigo ;
      private long AV65CAESeq ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      private long A193RepCodigo ;
      private long A240EmpEsqCodigo ;
      private long A169ProCodigo ;
      /// <summary>
      /// decimal stores base-10 values exactly, so these four fields hold amounts without binary
      /// rounding. A1081ParUICotizacion and A1656ParValToleranciaMontos match decimal arrays in
      /// P00FB2_, and A1869CotUIValor matches those in P00FB3_ and P00FB4_. AV101ParUICotizacion
      /// shares the ParUICotizacion stem.
      /// </summary>
      private decimal A1081ParUICotizacion ;
      private decimal A1656ParValToleranciaMontos ;
      private decimal AV101ParUICotizacion ;
      private decimal A1869CotUIValor ;
      /// <summary>
      /// scmdbuf is the only string field in this block with no A, AV or GXt_ prefix.
      /// </summary>
      private string scmdbuf ;
      /// <summary>
      /// A156EmpRuc matches the string arrays of seven groups: P00FB10_, P00FB12_, P00FB15_,
      /// P00FB16_, P00FB17_, P00FB18_ and P00FB24_. No other tag appears in that many groups.
      /// </summary>
      private string A156EmpRuc ;
      private string AV19EmpRuc ;
      /// <summary>
      /// AV83CAERuc, A469CAERuc and AV97AuxCAERuc are all strings. A469CAERuc matches the string
      /// arrays of P00FB14_, P00FB19_ and P00FB21_.
      /// </summary>
      private string AV83CAERuc ;
      private string A469CAERuc ;
      private string AV97AuxCAERuc ;
      private string GXt_char2 ;
      /// <summary>
      /// DateTime fields hold DateTime.MinValue until assigned. Most A-prefixed ones have an
      /// n-prefixed bool of the same tag, for example A1086ParFchHorCambiado with
      /// n1086ParFchHorCambiado. A1073PdeFchHorCambiado, A152CAEDtaAutorizacao and
      /// A153CAEDtaVencimento have no such partner.
      /// </summary>
      private DateTime AV32PdeFchHorComunicacion ;
      private DateTime A1086ParFchHorCambiado ;
      private DateTime A1765ParSincNubeFchHoraUlt ;
      /// <summary>
      /// AV42ParFchHorCambiado shares the ParFchHorCambiado stem with A1086ParFchHorCambiado.
      /// Unlike that field, it has no n-prefixed bool.
      /// </summary>
      private DateTime AV42ParFchHorCambiado ;
      private DateTime A1073PdeFchHorCambiado ;
      private DateTime GXt_dtime1 ;
      private DateTime AV50PdeFchHorCambiado ;
      private DateTime A1079PdeFchHorEliminado ;
      private DateTime A1087EmpDtaHraLimpeza ;
      private DateTime AV56EmpDtaHraLimpeza ;
      private DateTime A1080EmpFchHorCambiado ;
      private DateTime AV61EmpFchHorCambiado ;
      private DateTime A1064RutResFchHorCambiado ;
      private DateTime AV33RutResFchHorCambiado ;
      private DateTime A1061CerFchHorCambiado ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV67CerFchVencimiento ;
      /// <summary>
      /// AV53AuxCerFchHorCambiado and AV34CerFchHorCambiado both share the CerFchHorCambiado stem
      /// and DateTime type of A1061CerFchHorCambiado, so values pass between the three by plain
      /// assignment.
      /// </summary>
      private DateTime AV53AuxCerFchHorCambiado ;
      private DateTime AV34CerFchHorCambiado ;
      private DateTime AV125DataHoje ;
      private DateTime A1688EmpSucFechaVigencia ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      /// <summary>
      /// bool fields default to false. The AV-prefixed flags below are mixed in with the n-prefixed
      /// ones and returnInSub, so the tag prefix, not the position, tells them apart.
      /// </summary>
      private bool AV38isSincronizar ;
      private bool AV106isNaoAtualizaPDE ;
      private bool AV66isReorganizar ;
      /// <summary>
      /// Each n-prefixed bool repeats the tag and name of a value field and of a P00FB bool[]
      /// array. For example, n1086ParFchHorCambiado lines up with A1086ParFchHorCambiado,
      /// P00FB2_A1086ParFchHorCambiado and P00FB2_n1086ParFchHorCambiado.
      /// </summary>
      private bool n1086ParFchHorCambiado ;
      private bool n1526ParVerDados ;
      private bool n1081ParUICotizacion ;
      private bool n1084ParVerConector ;
      private bool n1842ParVerHASHNovo ;
      private bool n1085ParVerHASH ;
      private bool n1843ParVerHASHNovoSimplificado ;
      private bool n1765ParSincNubeFchHoraUlt ;
      private bool n552ParFusoHorario ;
      private bool returnInSub ;
      private bool n1000WsvDireccion ;
      private bool n1525PdeVerDados ;
      private bool n1645PdeSOInstalado ;
      private bool n1646PdeNETInstalado ;
      private bool n40000GXC1 ;
      private bool n1079PdeFchHorEliminado ;
      private bool n864EmpBase64PDF ;
      private bool n865EmpBase64QRCode ;
      private bool n1521EmpSucVerDadLimpeza ;
      private bool n1050EmpRepImpLogo ;
      private bool n1087EmpDtaHraLimpeza ;
      private bool n1272EmpHstRetLinks ;
      private bool n1005EmpEndDorraviaWeb ;
      private bool n840EmpImpTipo ;
      private bool n1206EmpImpParSoftware ;
      private bool n1207EmpImpSitio ;
      private bool n1208EmpImpEmail ;
      private bool n1269EmpSucEmlImpressao ;
      private bool n1449EmpImpCotacao ;
      private bool n1450EmpImpMontoTotal ;
      private bool n1492EmpImpDtaVenCAE ;
      private bool n1520EmpSucVerDados ;
      private bool n1550EmpImpFonte ;
      private bool n1557EmpImpPercIVARollo ;
      private bool n1617EmpImpMedPagamento ;
      private bool n1618EmpImpSubTotTopoHoja ;
      private bool n1619EmpImpDescRecAcimaNetoHoja ;
      private bool n1620EmpImpSubTotTopoRollo110 ;
      private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool n1626EmpImpDestacarAdenda ;
      private bool AV20isExist ;
      private bool n1688EmpSucFechaVigencia ;
      private bool n1080EmpFchHorCambiado ;
      private bool AV99isCaeNaoSincronizado ;
      private bool AV43IgnorarErroCertificado ;
      private bool AV88isAtualizouEmpOuCert ;
      private bool n1522EmpVerDados ;
      private bool n1064RutResFchHorCambiado ;
      private bool n276EmpResNumero ;
      private bool n277EmpResAno ;
      private bool n1500EmpContriExonerado ;
      private bool n1501EmpNormaExoneracion ;
      private bool n1507EmpIvaAlDia ;
      private bool n1558EmpResMes ;
      private bool n175CerType ;
      private bool n180CerAtivoInativo ;
      private bool n1524CerVerDados ;
      private bool n244CerRepCodigo ;
      private bool n1061CerFchHorCambiado ;
      private bool n181EmpSenhaCert ;
      private bool n984CerFchVencimiento ;
      private bool AV86isAtualizouCertificado ;
      private bool n1488CAEEspecial ;
      private bool n2155CAENormaExoneracion ;
      private bool n1523CAEVerDados ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n1489CAECCECodigo ;
      private bool n1490CAECCEDescricao ;
      private bool n1560EmpCAETpoEmissao ;
      private bool AV114isTpoEmiConector ;
      private bool AV64isExisteCAE ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private bool n240EmpEsqCodigo ;
      private bool n497EsqAmbiente ;
      private bool AV119isNaoPodeSincronizar ;
      private bool AV116isPodeAtualizar ;
      private bool GXt_boolean4 ;
      /// <summary>
      /// C# strings have no fixed length, so these Base64-named fields take text of any size that
      /// fits in memory. A1535ReqArqBase64 matches P00FB23_A1535ReqArqBase64 and has the bool
      /// partner n1535ReqArqBase64.
      /// </summary>
      private string AV16RepBase64 ;
      private string AV36CerArquivoBase64 ;
      private string A1535ReqArqBase64 ;
      /// <summary>
      /// The ParVer and ParFormato strings match string arrays of the P00FB2_ group with the same
      /// tags. A2003ParFormatoV21 and A2186ParFormatoV221 have no n-prefixed partner, while the
      /// others in this run do.
      /// </summary>
      private string A1084ParVerConector ;
      private string A1842ParVerHASHNovo ;
      private string A1085ParVerHASH ;
      private string A1843ParVerHASHNovoSimplificado ;
      private string A2003ParFormatoV21 ;
      private string A552ParFusoHorario ;
      private string A2186ParFormatoV221 ;
      /// <summary>
      /// AV40ParVerConector, AV41ParVerHASH and AV128ParVerHASHNovoSimplificado share stems with
      /// A1084ParVerConector, A1085ParVerHASH and A1843ParVerHASHNovoSimplificado. Only the
      /// A-prefixed copies have n-prefixed bools.
      /// </summary>
      private string AV40ParVerConector ;
      private string AV126VersaoLimite ;
      private string AV127VersionActual ;
      private string AV41ParVerHASH ;
      private string AV128ParVerHASHNovoSimplificado ;
      /// <summary>
      /// AV111AuxParDinamicoChave, AV112AuxParDinamicoCampo and AV113AuxParDinamicoValor are three
      /// strings with one stem. They sit beside the short AV108AuxTipoParametroDinamico and the
      /// AV107SDTSincronizacionPDERetorno_ParametrosDinamicos item declared at the end.
      /// </summary>
      private string AV111AuxParDinamicoChave ;
      private string AV112AuxParDinamicoCampo ;
      private string AV113AuxParDinamicoValor ;
      /// <summary>
      /// A1686CerDGIX509Certificate and AV123CerDGIX509Certificate hold certificate data as plain
      /// strings, not as a certificate object. The A-prefixed one matches
      /// P00FB5_A1686CerDGIX509Certificate.
      /// </summary>
      private string A1686CerDGIX509Certificate ;
      private string AV123CerDGIX509Certificate ;
      /// <summary>
      /// A1000WsvDireccion has the bool partner n1000WsvDireccion and matches
      /// P00FB6_A1000WsvDireccion. AV45WsvDireccion shares its stem but has no partner.
      /// </summary>
      private string A1000WsvDireccion ;
      private string AV45WsvDireccion ;
      private string A1273PdeFuncion ;
      private string A1070PdeApodo ;
      private string A1645PdeSOInstalado ;
      private string A1646PdeNETInstalado ;
      private string AV11ErrorDsc ;
      /// <summary>
      /// The A-prefixed Emp strings from A864EmpBase64PDF through A1694EmpImpDadosEmissorA5 all
      /// appear in both the P00FB10_ and P00FB12_ groups, so either group can fill this run of
      /// fields.
      /// </summary>
      private string A864EmpBase64PDF ;
      private string A865EmpBase64QRCode ;
      private string A1272EmpHstRetLinks ;
      private string A1005EmpEndDorraviaWeb ;
      private string A563EmpNomSucursal ;
      private string A1129EmpCFEDatosAvanzados ;
      private string A1202EmpValidarDadosV15 ;
      private string A1171EmpImpNvoFormato ;
      private string A1172EmpImpColCodigo ;
      private string A1173EmpImpIndFaturacao ;
      private string A1205EmpImpParceiro ;
      private string A1206EmpImpParSoftware ;
      private string A1207EmpImpSitio ;
      private string A1208EmpImpEmail ;
      private string A1437EmpImpDadosEmissor ;
      private string A1269EmpSucEmlImpressao ;
      private string A1449EmpImpCotacao ;
      private string A1450EmpImpMontoTotal ;
      private string A1492EmpImpDtaVenCAE ;
      private string A1548EmpImpDesRecItens ;
      private string A1550EmpImpFonte ;
      private string A1557EmpImpPercIVARollo ;
      private string A1617EmpImpMedPagamento ;
      private string A1618EmpImpSubTotTopoHoja ;
      private string A1619EmpImpDescRecAcimaNetoHoja ;
      private string A1620EmpImpSubTotTopoRollo110 ;
      private string A1621EmpImpDescRecAcimaNetoRollo110 ;
      private string A1626EmpImpDestacarAdenda ;
      private string A1631EmpImpAdendaAbajoTot ;
      private string A2187EmpImpValorPesoVuelto ;
      private string A1638EmpImpMontoTotalA5 ;
      private string A1639EmpImpSubTotTopoA5 ;
      private string A1640EmpImpDescRecAcimaNetoA5 ;
      private string A1694EmpImpDadosEmissorA5 ;
      /// <summary>
      /// AV57EmpHstRetLinks, AV59EmpChaveAcesso and AV58EmpChaveParceiro share stems with
      /// A1272EmpHstRetLinks, A507EmpChaveAcesso and A508EmpChaveParceiro. The last two of those
      /// match the P00FB25_ string arrays.
      /// </summary>
      private string AV57EmpHstRetLinks ;
      private string AV59EmpChaveAcesso ;
      private string AV58EmpChaveParceiro ;
      /// <summary>
      /// A810EmpRazSocial through A1507EmpIvaAlDia match string arrays in both the P00FB15_ and
      /// P00FB18_ groups.
      /// </summary>
      private string A810EmpRazSocial ;
      private string A1175EmpSite ;
      private string A1500EmpContriExonerado ;
      private string A1501EmpNormaExoneracion ;
      private string A1507EmpIvaAlDia ;
      /// <summary>
      /// A180CerAtivoInativo and A181EmpSenhaCert match string arrays in both P00FB16_ and
      /// P00FB17_. AV54EmpSenhaCert shares the EmpSenhaCert stem.
      /// </summary>
      private string A180CerAtivoInativo ;
      private string A181EmpSenhaCert ;
      private string AV54EmpSenhaCert ;
      private string AV37CerContrasena ;
      private string AV103DataVarchar ;
      /// <summary>
      /// A149CAESerie, A1488CAEEspecial, A2155CAENormaExoneracion and A1490CAECCEDescricao match
      /// string arrays of both P00FB19_ and P00FB21_. A525FxaApelido matches those of P00FB20_ and
      /// P00FB22_.
      /// </summary>
      private string A149CAESerie ;
      private string A1488CAEEspecial ;
      private string A2155CAENormaExoneracion ;
      private string A1490CAECCEDescricao ;
      private string A525FxaApelido ;
      /// <summary>
      /// A196RepNome, A341RepExtArquivo and A195RepArquivo match the P00FB23_ string arrays.
      /// A507EmpChaveAcesso and A508EmpChaveParceiro match P00FB25_.
      /// </summary>
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string A507EmpChaveAcesso ;
      private string A508EmpChaveParceiro ;
      private string A195RepArquivo ;
      private SdtMigrateGxCrypt AV35MigrateGxCrypt ;
      /// <summary>
      /// dsDefault and pr_default are typed by the GeneXus data-access interfaces IGxDataStore and
      /// IDataStoreProvider, which come in through the GeneXus.Data.NTier usings.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P00FB2_ arrays are the widest Par-tagged group. Each value array has the element type
      /// of the A-prefixed field with its tag, and nullable-tagged columns come with an n-prefixed
      /// bool[] right after the value array.
      /// </summary>
      private DateTime[] P00FB2_A1086ParFchHorCambiado ;
      private bool[] P00FB2_n1086ParFchHorCambiado ;
      private long[] P00FB2_A1526ParVerDados ;
      private bool[] P00FB2_n1526ParVerDados ;
      private decimal[] P00FB2_A1081ParUICotizacion ;
      private bool[] P00FB2_n1081ParUICotizacion ;
      private string[] P00FB2_A1084ParVerConector ;
      private bool[] P00FB2_n1084ParVerConector ;
      private string[] P00FB2_A1842ParVerHASHNovo ;
      private bool[] P00FB2_n1842ParVerHASHNovo ;
      private string[] P00FB2_A1085ParVerHASH ;
      private bool[] P00FB2_n1085ParVerHASH ;
      private string[] P00FB2_A1843ParVerHASHNovoSimplificado ;
      private bool[] P00FB2_n1843ParVerHASHNovoSimplificado ;
      private short[] P00FB2_A1637ParAlgoritmoFirma ;
      private string[] P00FB2_A2003ParFormatoV21 ;
      private decimal[] P00FB2_A1656ParValToleranciaMontos ;
      private DateTime[] P00FB2_A1765ParSincNubeFchHoraUlt ;
      private bool[] P00FB2_n1765ParSincNubeFchHoraUlt ;
      private string[] P00FB2_A552ParFusoHorario ;
      private bool[] P00FB2_n552ParFusoHorario ;
      private string[] P00FB2_A2186ParFormatoV221 ;
      private long[] P00FB2_A224ParCodigo ;
      /// <summary>
      /// The P00FB3_ and P00FB4_ groups declare the same two columns with the same types: short for
      /// tag 1868 and decimal for tag 1869.
      /// </summary>
      private short[] P00FB3_A1868CotUIAno ;
      private decimal[] P00FB3_A1869CotUIValor ;
      private short[] P00FB4_A1868CotUIAno ;
      private decimal[] P00FB4_A1869CotUIValor ;
      /// <summary>
      /// The P00FB5_ group pairs a short, a string and a long column, matching A1681CerDGITipo,
      /// A1686CerDGIX509Certificate and A1680CerDGISeq.
      /// </summary>
      private short[] P00FB5_A1681CerDGITipo ;
      private string[] P00FB5_A1686CerDGIX509Certificate ;
      private long[] P00FB5_A1680CerDGISeq ;
      /// <summary>
      /// The P00FB6_ group holds the long tag 214 and the string tag 1000, with an n-prefixed bool
      /// array for the string only.
      /// </summary>
      private long[] P00FB6_A214WsvCodigo ;
      private string[] P00FB6_A1000WsvDireccion ;
      private bool[] P00FB6_n1000WsvDireccion ;
      /// <summary>
      /// Of the P00FB7_ columns, only tags 1525, 1645 and 1646 have n-prefixed bool arrays.
      /// PdeCodigo, PdeEstado, PdeFuncion, PdeApodo, PdeMaxSincronizacion and PdeFchHorCambiado
      /// have none.
      /// </summary>
      private long[] P00FB7_A1069PdeCodigo ;
      private short[] P00FB7_A1078PdeEstado ;
      private string[] P00FB7_A1273PdeFuncion ;
      private string[] P00FB7_A1070PdeApodo ;
      private long[] P00FB7_A1075PdeMaxSincronizacion ;
      private long[] P00FB7_A1525PdeVerDados ;
      private bool[] P00FB7_n1525PdeVerDados ;
      private string[] P00FB7_A1645PdeSOInstalado ;
      private bool[] P00FB7_n1645PdeSOInstalado ;
      private string[] P00FB7_A1646PdeNETInstalado ;
      private bool[] P00FB7_n1646PdeNETInstalado ;
      private DateTime[] P00FB7_A1073PdeFchHorCambiado ;
      /// <summary>
      /// The P00FB9_ group has one int column and its bool partner, matching A40000GXC1 and
      /// n40000GXC1.
      /// </summary>
      private int[] P00FB9_A40000GXC1 ;
      private bool[] P00FB9_n40000GXC1 ;
      /// <summary>
      /// The P00FB10_ group covers the Emp columns shared with P00FB12_, plus
      /// A1079PdeFchHorEliminado and A1069PdeCodigo, which P00FB12_ does not declare.
      /// </summary>
      private long[] P00FB10_A1EmpCodigo ;
      private DateTime[] P00FB10_A1079PdeFchHorEliminado ;
      private bool[] P00FB10_n1079PdeFchHorEliminado ;
      private long[] P00FB10_A1069PdeCodigo ;
      private string[] P00FB10_A156EmpRuc ;
      private short[] P00FB10_A1285EmpSucStatus ;
      private string[] P00FB10_A864EmpBase64PDF ;
      private bool[] P00FB10_n864EmpBase64PDF ;
      private string[] P00FB10_A865EmpBase64QRCode ;
      private bool[] P00FB10_n865EmpBase64QRCode ;
      private long[] P00FB10_A1521EmpSucVerDadLimpeza ;
      private bool[] P00FB10_n1521EmpSucVerDadLimpeza ;
      private long[] P00FB10_A1050EmpRepImpLogo ;
      private bool[] P00FB10_n1050EmpRepImpLogo ;
      private DateTime[] P00FB10_A1087EmpDtaHraLimpeza ;
      private bool[] P00FB10_n1087EmpDtaHraLimpeza ;
      private string[] P00FB10_A1272EmpHstRetLinks ;
      private bool[] P00FB10_n1272EmpHstRetLinks ;
      private string[] P00FB10_A1005EmpEndDorraviaWeb ;
      private bool[] P00FB10_n1005EmpEndDorraviaWeb ;
      private string[] P00FB10_A563EmpNomSucursal ;
      private string[] P00FB10_A1129EmpCFEDatosAvanzados ;
      private string[] P00FB10_A1202EmpValidarDadosV15 ;
      private short[] P00FB10_A840EmpImpTipo ;
      private bool[] P00FB10_n840EmpImpTipo ;
      private string[] P00FB10_A1171EmpImpNvoFormato ;
      private string[] P00FB10_A1172EmpImpColCodigo ;
      private string[] P00FB10_A1173EmpImpIndFaturacao ;
      private string[] P00FB10_A1205EmpImpParceiro ;
      private string[] P00FB10_A1206EmpImpParSoftware ;
      private bool[] P00FB10_n1206EmpImpParSoftware ;
      private string[] P00FB10_A1207EmpImpSitio ;
      private bool[] P00FB10_n1207EmpImpSitio ;
      private string[] P00FB10_A1208EmpImpEmail ;
      private bool[] P00FB10_n1208EmpImpEmail ;
      private string[] P00FB10_A1437EmpImpDadosEmissor ;
      private string[] P00FB10_A1269EmpSucEmlImpressao ;
      private bool[] P00FB10_n1269EmpSucEmlImpressao ;
      private string[] P00FB10_A1449EmpImpCotacao ;
      private bool[] P00FB10_n1449EmpImpCotacao ;
      private string[] P00FB10_A1450EmpImpMontoTotal ;
      private bool[] P00FB10_n1450EmpImpMontoTotal ;
      private string[] P00FB10_A1492EmpImpDtaVenCAE ;
      private bool[] P00FB10_n1492EmpImpDtaVenCAE ;
      private long[] P00FB10_A1520EmpSucVerDados ;
      private bool[] P00FB10_n1520EmpSucVerDados ;
      private string[] P00FB10_A1548EmpImpDesRecItens ;
      private string[] P00FB10_A1550EmpImpFonte ;
      private bool[] P00FB10_n1550EmpImpFonte ;
      private string[] P00FB10_A1557EmpImpPercIVARollo ;
      private bool[] P00FB10_n1557EmpImpPercIVARollo ;
      private string[] P00FB10_A1617EmpImpMedPagamento ;
      private bool[] P00FB10_n1617EmpImpMedPagamento ;
      private string[] P00FB10_A1618EmpImpSubTotTopoHoja ;
      private bool[] P00FB10_n1618EmpImpSubTotTopoHoja ;
      private string[] P00FB10_A1619EmpImpDescRecAcimaNetoHoja ;
      private bool[] P00FB10_n1619EmpImpDescRecAcimaNetoHoja ;
      private string[] P00FB10_A1620EmpImpSubTotTopoRollo110 ;
      private bool[] P00FB10_n1620EmpImpSubTotTopoRollo110 ;
      private string[] P00FB10_A1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool[] P00FB10_n1621EmpImpDescRecAcimaNetoRollo110 ;
      private string[] P00FB10_A1626EmpImpDestacarAdenda ;
      private bool[] P00FB10_n1626EmpImpDestacarAdenda ;
      private string[] P00FB10_A1631EmpImpAdendaAbajoTot ;
      private string[] P00FB10_A2187EmpImpValorPesoVuelto ;
      private string[] P00FB10_A1638EmpImpMontoTotalA5 ;
      private string[] P00FB10_A1639EmpImpSubTotTopoA5 ;
      private string[] P00FB10_A1640EmpImpDescRecAcimaNetoA5 ;
      private string[] P00FB10_A1694EmpImpDadosEmissorA5 ;
      /// <summary>
      /// The P00FB11_ and P00FB13_ groups declare the same four columns, tags 1, 1691, 1687 and
      /// 1688, in the same order and types, with a bool partner only for 1688.
      /// </summary>
      private long[] P00FB11_A1EmpCodigo ;
      private long[] P00FB11_A1691EmpSucSequencial ;
      private short[] P00FB11_A1687EmpSucCodDGI ;
      private DateTime[] P00FB11_A1688EmpSucFechaVigencia ;
      private bool[] P00FB11_n1688EmpSucFechaVigencia ;
      /// <summary>
      /// The P00FB12_ group lists the same Emp columns as P00FB10_ in a different order. It adds
      /// A1080EmpFchHorCambiado and leaves out A1079PdeFchHorEliminado and A1069PdeCodigo.
      /// </summary>
      private long[] P00FB12_A1EmpCodigo ;
      private long[] P00FB12_A1520EmpSucVerDados ;
      private bool[] P00FB12_n1520EmpSucVerDados ;
      private string[] P00FB12_A156EmpRuc ;
      private DateTime[] P00FB12_A1087EmpDtaHraLimpeza ;
      private bool[] P00FB12_n1087EmpDtaHraLimpeza ;
      private string[] P00FB12_A1272EmpHstRetLinks ;
      private bool[] P00FB12_n1272EmpHstRetLinks ;
      private DateTime[] P00FB12_A1080EmpFchHorCambiado ;
      private bool[] P00FB12_n1080EmpFchHorCambiado ;
      private short[] P00FB12_A1285EmpSucStatus ;
      private string[] P00FB12_A864EmpBase64PDF ;
      private bool[] P00FB12_n864EmpBase64PDF ;
      private string[] P00FB12_A865EmpBase64QRCode ;
      private bool[] P00FB12_n865EmpBase64QRCode ;
      private long[] P00FB12_A1050EmpRepImpLogo ;
      private bool[] P00FB12_n1050EmpRepImpLogo ;
      private string[] P00FB12_A1005EmpEndDorraviaWeb ;
      private bool[] P00FB12_n1005EmpEndDorraviaWeb ;
      private string[] P00FB12_A563EmpNomSucursal ;
      private long[] P00FB12_A1521EmpSucVerDadLimpeza ;
      private bool[] P00FB12_n1521EmpSucVerDadLimpeza ;
      private string[] P00FB12_A1129EmpCFEDatosAvanzados ;
      private string[] P00FB12_A1202EmpValidarDadosV15 ;
      private short[] P00FB12_A840EmpImpTipo ;
      private bool[] P00FB12_n840EmpImpTipo ;
      private string[] P00FB12_A1171EmpImpNvoFormato ;
      private string[] P00FB12_A1172EmpImpColCodigo ;
      private string[] P00FB12_A1173EmpImpIndFaturacao ;
      private string[] P00FB12_A1205EmpImpParceiro ;
      private string[] P00FB12_A1206EmpImpParSoftware ;
      private bool[] P00FB12_n1206EmpImpParSoftware ;
      private string[] P00FB12_A1207EmpImpSitio ;
      private bool[] P00FB12_n1207EmpImpSitio ;
      private string[] P00FB12_A1208EmpImpEmail ;
      private bool[] P00FB12_n1208EmpImpEmail ;
      private string[] P00FB12_A1437EmpImpDadosEmissor ;
      private string[] P00FB12_A1269EmpSucEmlImpressao ;
      private bool[] P00FB12_n1269EmpSucEmlImpressao ;
      private string[] P00FB12_A1449EmpImpCotacao ;
      private bool[] P00FB12_n1449EmpImpCotacao ;
      private string[] P00FB12_A1450EmpImpMontoTotal ;
      private bool[] P00FB12_n1450EmpImpMontoTotal ;
      private string[] P00FB12_A1492EmpImpDtaVenCAE ;
      private bool[] P00FB12_n1492EmpImpDtaVenCAE ;
      private string[] P00FB12_A1548EmpImpDesRecItens ;
      private string[] P00FB12_A1550EmpImpFonte ;
      private bool[] P00FB12_n1550EmpImpFonte ;
      private string[] P00FB12_A1557EmpImpPercIVARollo ;
      private bool[] P00FB12_n1557EmpImpPercIVARollo ;
      private string[] P00FB12_A1617EmpImpMedPagamento ;
      private bool[] P00FB12_n1617EmpImpMedPagamento ;
      private string[] P00FB12_A1618EmpImpSubTotTopoHoja ;
      private bool[] P00FB12_n1618EmpImpSubTotTopoHoja ;
      private string[] P00FB12_A1619EmpImpDescRecAcimaNetoHoja ;
      private bool[] P00FB12_n1619EmpImpDescRecAcimaNetoHoja ;
      private string[] P00FB12_A1620EmpImpSubTotTopoRollo110 ;
      private bool[] P00FB12_n1620EmpImpSubTotTopoRollo110 ;
      private string[] P00FB12_A1621EmpImpDescRecAcimaNetoRollo110 ;
      private bool[] P00FB12_n1621EmpImpDescRecAcimaNetoRollo110 ;
      private string[] P00FB12_A1626EmpImpDestacarAdenda ;
      private bool[] P00FB12_n1626EmpImpDestacarAdenda ;
      private string[] P00FB12_A1631EmpImpAdendaAbajoTot ;
      private string[] P00FB12_A2187EmpImpValorPesoVuelto ;
      private string[] P00FB12_A1638EmpImpMontoTotalA5 ;
      private string[] P00FB12_A1639EmpImpSubTotTopoA5 ;
      private string[] P00FB12_A1640EmpImpDescRecAcimaNetoA5 ;
      private string[] P00FB12_A1694EmpImpDadosEmissorA5 ;
      private long[] P00FB13_A1EmpCodigo ;
      private long[] P00FB13_A1691EmpSucSequencial ;
      private short[] P00FB13_A1687EmpSucCodDGI ;
      private DateTime[] P00FB13_A1688EmpSucFechaVigencia ;
      private bool[] P00FB13_n1688EmpSucFechaVigencia ;
      /// <summary>
      /// The P00FB14_ group holds only the string tag 469 and the long tag 30, both shared with the
      /// P00FB19_ and P00FB21_ groups.
      /// </summary>
      private string[] P00FB14_A469CAERuc ;
      private long[] P00FB14_A30CAESeq ;
      /// <summary>
      /// The P00FB15_ and P00FB18_ groups share the same Emp columns, but only P00FB15_ includes
      /// A1558EmpResMes and its bool partner. The two groups also order A1522EmpVerDados
      /// differently.
      /// </summary>
      private string[] P00FB15_A156EmpRuc ;
      private long[] P00FB15_A1522EmpVerDados ;
      private bool[] P00FB15_n1522EmpVerDados ;
      private DateTime[] P00FB15_A1064RutResFchHorCambiado ;
      private bool[] P00FB15_n1064RutResFchHorCambiado ;
      private string[] P00FB15_A810EmpRazSocial ;
      private short[] P00FB15_A1286EmpStatus ;
      private long[] P00FB15_A276EmpResNumero ;
      private bool[] P00FB15_n276EmpResNumero ;
      private short[] P00FB15_A277EmpResAno ;
      private bool[] P00FB15_n277EmpResAno ;
      private string[] P00FB15_A1175EmpSite ;
      private string[] P00FB15_A1500EmpContriExonerado ;
      private bool[] P00FB15_n1500EmpContriExonerado ;
      private string[] P00FB15_A1501EmpNormaExoneracion ;
      private bool[] P00FB15_n1501EmpNormaExoneracion ;
      private string[] P00FB15_A1507EmpIvaAlDia ;
      private bool[] P00FB15_n1507EmpIvaAlDia ;
      private short[] P00FB15_A1558EmpResMes ;
      private bool[] P00FB15_n1558EmpResMes ;
      /// <summary>
      /// The P00FB16_ and P00FB17_ groups declare the same nine Cer-related columns, with only
      /// their order differing: P00FB17_ places tag 1524 last.
      /// </summary>
      private short[] P00FB16_A175CerType ;
      private bool[] P00FB16_n175CerType ;
      private string[] P00FB16_A180CerAtivoInativo ;
      private bool[] P00FB16_n180CerAtivoInativo ;
      private string[] P00FB16_A156EmpRuc ;
      private long[] P00FB16_A1524CerVerDados ;
      private bool[] P00FB16_n1524CerVerDados ;
      private long[] P00FB16_A244CerRepCodigo ;
      private bool[] P00FB16_n244CerRepCodigo ;
      private DateTime[] P00FB16_A1061CerFchHorCambiado ;
      private bool[] P00FB16_n1061CerFchHorCambiado ;
      private string[] P00FB16_A181EmpSenhaCert ;
      private bool[] P00FB16_n181EmpSenhaCert ;
      private long[] P00FB16_A173CerSequencial ;
      private DateTime[] P00FB16_A984CerFchVencimiento ;
      private bool[] P00FB16_n984CerFchVencimiento ;
      private short[] P00FB17_A175CerType ;
      private bool[] P00FB17_n175CerType ;
      private string[] P00FB17_A180CerAtivoInativo ;
      private bool[] P00FB17_n180CerAtivoInativo ;
      private string[] P00FB17_A156EmpRuc ;
      private long[] P00FB17_A244CerRepCodigo ;
      private bool[] P00FB17_n244CerRepCodigo ;
      private DateTime[] P00FB17_A1061CerFchHorCambiado ;
      private bool[] P00FB17_n1061CerFchHorCambiado ;
      private string[] P00FB17_A181EmpSenhaCert ;
      private bool[] P00FB17_n181EmpSenhaCert ;
      private long[] P00FB17_A173CerSequencial ;
      private DateTime[] P00FB17_A984CerFchVencimiento ;
      private bool[] P00FB17_n984CerFchVencimiento ;
      private long[] P00FB17_A1524CerVerDados ;
      private bool[] P00FB17_n1524CerVerDados ;
      private string[] P00FB18_A156EmpRuc ;
      private DateTime[] P00FB18_A1064RutResFchHorCambiado ;
      private bool[] P00FB18_n1064RutResFchHorCambiado ;
      private string[] P00FB18_A810EmpRazSocial ;
      private short[] P00FB18_A1286EmpStatus ;
      private long[] P00FB18_A276EmpResNumero ;
      private bool[] P00FB18_n276EmpResNumero ;
      private short[] P00FB18_A277EmpResAno ;
      private bool[] P00FB18_n277EmpResAno ;
      private string[] P00FB18_A1175EmpSite ;
      private string[] P00FB18_A1500EmpContriExonerado ;
      private bool[] P00FB18_n1500EmpContriExonerado ;
      private string[] P00FB18_A1501EmpNormaExoneracion ;
      private bool[] P00FB18_n1501EmpNormaExoneracion ;
      private string[] P00FB18_A1507EmpIvaAlDia ;
      private bool[] P00FB18_n1507EmpIvaAlDia ;
      private long[] P00FB18_A1522EmpVerDados ;
      private bool[] P00FB18_n1522EmpVerDados ;
      /// <summary>
      /// The P00FB19_ and P00FB21_ groups declare the same CAE columns. The only difference is that
      /// P00FB21_ moves tag 1523 up to third place.
      /// </summary>
      private long[] P00FB19_A1463CCECodigo ;
      private long[] P00FB19_A30CAESeq ;
      private string[] P00FB19_A469CAERuc ;
      private long[] P00FB19_A148CAEId ;
      private short[] P00FB19_A155CAETipoCFE ;
      private string[] P00FB19_A149CAESerie ;
      private int[] P00FB19_A150CAENroIni ;
      private int[] P00FB19_A151CAENroFim ;
      private DateTime[] P00FB19_A152CAEDtaAutorizacao ;
      private DateTime[] P00FB19_A153CAEDtaVencimento ;
      private string[] P00FB19_A1488CAEEspecial ;
      private bool[] P00FB19_n1488CAEEspecial ;
      private string[] P00FB19_A2155CAENormaExoneracion ;
      private bool[] P00FB19_n2155CAENormaExoneracion ;
      private long[] P00FB19_A1523CAEVerDados ;
      private bool[] P00FB19_n1523CAEVerDados ;
      private short[] P00FB19_A1692CAETipoCAEEspecial ;
      private bool[] P00FB19_n1692CAETipoCAEEspecial ;
      private long[] P00FB19_A1489CAECCECodigo ;
      private bool[] P00FB19_n1489CAECCECodigo ;
      private string[] P00FB19_A1490CAECCEDescricao ;
      private bool[] P00FB19_n1490CAECCEDescricao ;
      /// <summary>
      /// The P00FB20_ and P00FB22_ groups declare the same seven columns in the same order, with a
      /// bool partner only for tag 1560.
      /// </summary>
      private long[] P00FB20_A30CAESeq ;
      private short[] P00FB20_A1560EmpCAETpoEmissao ;
      private bool[] P00FB20_n1560EmpCAETpoEmissao ;
      private long[] P00FB20_A523FxaCodigo ;
      private string[] P00FB20_A525FxaApelido ;
      private long[] P00FB20_A1382FsuEmpCodigo ;
      private int[] P00FB20_A500EmpCAENroIni ;
      private int[] P00FB20_A501EmpCAENroFim ;
      private long[] P00FB21_A1463CCECodigo ;
      private long[] P00FB21_A30CAESeq ;
      private long[] P00FB21_A1523CAEVerDados ;
      private bool[] P00FB21_n1523CAEVerDados ;
      private string[] P00FB21_A469CAERuc ;
      private long[] P00FB21_A148CAEId ;
      private short[] P00FB21_A155CAETipoCFE ;
      private string[] P00FB21_A149CAESerie ;
      private int[] P00FB21_A150CAENroIni ;
      private int[] P00FB21_A151CAENroFim ;
      private DateTime[] P00FB21_A152CAEDtaAutorizacao ;
      private DateTime[] P00FB21_A153CAEDtaVencimento ;
      private string[] P00FB21_A1488CAEEspecial ;
      private bool[] P00FB21_n1488CAEEspecial ;
      private string[] P00FB21_A2155CAENormaExoneracion ;
      private bool[] P00FB21_n2155CAENormaExoneracion ;
      private short[] P00FB21_A1692CAETipoCAEEspecial ;
      private bool[] P00FB21_n1692CAETipoCAEEspecial ;
      private long[] P00FB21_A1489CAECCECodigo ;
      private bool[] P00FB21_n1489CAECCECodigo ;
      private string[] P00FB21_A1490CAECCEDescricao ;
      private bool[] P00FB21_n1490CAECCEDescricao ;
      private long[] P00FB22_A30CAESeq ;
      private short[] P00FB22_A1560EmpCAETpoEmissao ;
      private bool[] P00FB22_n1560EmpCAETpoEmissao ;
      private long[] P00FB22_A523FxaCodigo ;
      private string[] P00FB22_A525FxaApelido ;
      private long[] P00FB22_A1382FsuEmpCodigo ;
      private int[] P00FB22_A500EmpCAENroIni ;
      private int[] P00FB22_A501EmpCAENroFim ;
      /// <summary>
      /// The P00FB23_ group holds the Rep and ReqArq columns. A193RepCodigo and A194RepTipo have no
      /// n-prefixed partner.
      /// </summary>
      private long[] P00FB23_A193RepCodigo ;
      private string[] P00FB23_A196RepNome ;
      private bool[] P00FB23_n196RepNome ;
      private string[] P00FB23_A341RepExtArquivo ;
      private bool[] P00FB23_n341RepExtArquivo ;
      private short[] P00FB23_A1536ReqArqTipo ;
      private bool[] P00FB23_n1536ReqArqTipo ;
      private string[] P00FB23_A1535ReqArqBase64 ;
      private bool[] P00FB23_n1535ReqArqBase64 ;
      private short[] P00FB23_A194RepTipo ;
      private string[] P00FB23_A195RepArquivo ;
      private bool[] P00FB23_n195RepArquivo ;
      /// <summary>
      /// The P00FB24_ group has the long tag 240, the string tag 156 and the short tag 497, with
      /// bool partners for 240 and 497 only.
      /// </summary>
      private long[] P00FB24_A240EmpEsqCodigo ;
      private bool[] P00FB24_n240EmpEsqCodigo ;
      private string[] P00FB24_A156EmpRuc ;
      private short[] P00FB24_A497EsqAmbiente ;
      private bool[] P00FB24_n497EsqAmbiente ;
      /// <summary>
      /// The P00FB25_ group holds tags 169, 1, 507 and 508, and none of them has a bool partner.
      /// </summary>
      private long[] P00FB25_A169ProCodigo ;
      private long[] P00FB25_A1EmpCodigo ;
      private string[] P00FB25_A507EmpChaveAcesso ;
      private string[] P00FB25_A508EmpChaveParceiro ;
      /// <summary>
      /// aP1_SDTSincronizacionPDERetorno has the same type as AV8SDTSincronizacionPDERetorno, and
      /// aP2_isSincronizar has the same type as AV38isSincronizar, so values pass between each pair
      /// by assignment.
      /// </summary>
      private SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno ;
      private bool aP2_isSincronizar ;
      /// <summary>
      /// Most of these SDT fields come in pairs of one type, a main one and an Aux one, for example
      /// AV80SDTSincronizacionPDE_Empresa and AV94AuxSDTSincronizacionPDE_Empresa. Assigning one to
      /// the other copies a reference, not the object.
      /// </summary>
      private SdtSDTSincronizacionPDE AV69SDTSincronizacionPDE ;
      private SdtSDTSincronizacionPDE AV93AuxCaeSDTSincronizacionPDE ;
      private SdtSDTSincronizacionPDE_Datos_Empresa AV80SDTSincronizacionPDE_Empresa ;
      private SdtSDTSincronizacionPDE_Datos_Empresa AV94AuxSDTSincronizacionPDE_Empresa ;
      private SdtSDTSincronizacionPDE_Datos_Sucursal AV82SDTSincronizacionPDE_Sucursal ;
      private SdtSDTSincronizacionPDE_Datos_Sucursal AV91AuxSDTSincronizacionPDE_Sucursal ;
      private SdtSDTSincronizacionPDE_Datos_CAE AV95AuxSDTSincronizacionPDE_CAE ;
      private SdtSDTSincronizacionPDE_Datos_CAE AV81SDTSincronizacionPDE_CAE ;
      /// <summary>
      /// The SdtSDTSincronizacionPDERetorno item types below carry names nested under the Retorno
      /// type: EmpresaItem, SucursalItem with CodSucDGI, CAEItem with RangoItem, and
      /// ParametrosDinamicosItem. AV28 and AV63 hold two CAEItem references.
      /// </summary>
      private SdtSDTSincronizacionPDERetorno AV8SDTSincronizacionPDERetorno ;
      private SdtSDTSincronizacionPDERetorno_EmpresaItem AV102SDTSincronizacionPDERetorno_Empresa ;
      private SdtSDTSincronizacionPDERetorno_SucursalItem AV13SDTSincronizacionPDERetorno_Sucursal ;
      private SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI AV124SDT_Sucursal_CodigoDGI ;
      private SdtSDTSincronizacionPDERetorno_CAEItem AV28SDTSincronizacionPDERetorno_CAE ;
      private SdtSDTSincronizacionPDERetorno_CAEItem AV63AuxSDTSincronizacionPDERetorno_CAE ;
      private SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem AV30SDTSincronizacionPDERetorno_CAE_Rango ;
      private SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem AV107SDTSincronizacionPDERetorno_ParametrosDinamicos ;
   }

}
