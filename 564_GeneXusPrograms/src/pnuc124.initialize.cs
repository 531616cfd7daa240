/*
 * Resets every working field of pnuc124 to an empty value, then builds the one-row buffers that
 * its data store provider fills when a statement runs. Text fields become empty strings and date
 * fields become DateTime.MinValue. The structured objects are created new against the current
 * context. Each cursor's buffers are then gathered, group by group, into an Object[][] and passed
 * with a new pnuc124__default to the DataStoreProvider kept in pr_default. The provider keeps the
 * array objects made here, so they must all exist before it is built and must not be replaced
 * afterwards, or fetched values would land in arrays the fields no longer point to.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// pnuc124's initialize, which every execute calls and no piece holds (020's and 089's eleven
   /// pieces): each declared text, date and SDT set empty but the parameters, each cursor buffer made,
   /// and the data store provider over its statements (564's pnuc124__default), the buffers in their
   /// declared order.
   /// </summary>
   public partial class pnuc124
   {
      /// <summary>
      /// Every assignment here overwrites rather than merges, so calling initialize again on the
      /// same instance discards the values of an earlier pass. The one exception is pr_default's
      /// internal state, which is also dropped because a new provider replaces the old one.
      /// </summary>
      public override void initialize( )
      {
         // The text fields are set to the empty string rather than left null, so reading one
         // before any assignment gives "" and string operations on it do not throw. The order of
         // these independent assignments has no effect, unlike the order inside the provider
         // groups further down.
         scmdbuf = "";
         // A156EmpRuc and AV19EmpRuc share a stem but are separate strings, and so are A469CAERuc
         // and AV83CAERuc. Clearing one never clears its partner, which is why each pair gets two
         // reset lines, and a new field with a matching stem needs its own line too.
         A156EmpRuc = "";
         AV19EmpRuc = "";
         AV83CAERuc = "";
         A469CAERuc = "";
         AV97AuxCAERuc = "";
         // GXt_char2, and GXt_dtime1 a few lines below, are reset like the named fields. A second
         // pass therefore starts from "" and DateTime.MinValue in them, not from the last value an
         // earlier pass left.
         GXt_char2 = "";
         // The date fields use DateTime.MinValue as their empty value. DateTime is a value type
         // and cannot be null, so code that tests whether a date has been set must compare it with
         // DateTime.MinValue. The (DateTime) cast changes nothing, because MinValue already has
         // that type.
         AV32PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
         A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         AV42ParFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1073PdeFchHorCambiado = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // A1073PdeFchHorCambiado and AV50PdeFchHorCambiado are also a pair of separate fields.
         // Both start at DateTime.MinValue, so a comparison between them right after initialize
         // finds them equal until a fetch or an assignment changes one of them.
         AV50PdeFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
         A1087EmpDtaHraLimpeza = (DateTime)(DateTime.MinValue);
         AV56EmpDtaHraLimpeza = (DateTime)(DateTime.MinValue);
         A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
         AV61EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
         AV33RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
         // A984CerFchVencimiento and AV67CerFchVencimiento both start at DateTime.MinValue. Any
         // date that is later fetched or assigned compares greater than that floor, so an ordering
         // test against either field before it is filled falls to the MinValue side.
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV67CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV53AuxCerFchHorCambiado = (DateTime)(DateTime.MinValue);
         AV34CerFchHorCambiado = (DateTime)(DateTime.MinValue);
         // AV125DataHoje is cleared to DateTime.MinValue like the rest. It holds no current-time
         // value until some other step assigns one.
         AV125DataHoje = (DateTime)(DateTime.MinValue);
         A1688EmpSucFechaVigencia = (DateTime)(DateTime.MinValue);
         A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
         A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
         // The text resets continue after the dates. The Base64 and version fields here are plain
         // strings, cleared to "" in the same way as the short codes, whatever their later length.
         AV16RepBase64 = "";
         AV36CerArquivoBase64 = "";
         A1535ReqArqBase64 = "";
         A1084ParVerConector = "";
         A1842ParVerHASHNovo = "";
         A1085ParVerHASH = "";
         A1843ParVerHASHNovoSimplificado = "";
         A2003ParFormatoV21 = "";
         A552ParFusoHorario = "";
         A2186ParFormatoV221 = "";
         AV40ParVerConector = "";
         AV126VersaoLimite = "";
         AV127VersionActual = "";
         AV41ParVerHASH = "";
         AV128ParVerHASHNovoSimplificado = "";
         // AV111AuxParDinamicoChave, AV112AuxParDinamicoCampo and AV113AuxParDinamicoValor are
         // three independent strings, each emptied separately. None of them is derived from the
         // others at this point.
         AV111AuxParDinamicoChave = "";
         AV112AuxParDinamicoCampo = "";
         AV113AuxParDinamicoValor = "";
         A1686CerDGIX509Certificate = "";
         AV123CerDGIX509Certificate = "";
         A1000WsvDireccion = "";
         AV45WsvDireccion = "";
         A1273PdeFuncion = "";
         A1070PdeApodo = "";
         A1645PdeSOInstalado = "";
         A1646PdeNETInstalado = "";
         AV11ErrorDsc = "";
         A864EmpBase64PDF = "";
         A865EmpBase64QRCode = "";
         A1272EmpHstRetLinks = "";
         A1005EmpEndDorraviaWeb = "";
         A563EmpNomSucursal = "";
         A1129EmpCFEDatosAvanzados = "";
         A1202EmpValidarDadosV15 = "";
         A1171EmpImpNvoFormato = "";
         A1172EmpImpColCodigo = "";
         A1173EmpImpIndFaturacao = "";
         A1205EmpImpParceiro = "";
         A1206EmpImpParSoftware = "";
         A1207EmpImpSitio = "";
         A1208EmpImpEmail = "";
         A1437EmpImpDadosEmissor = "";
         A1269EmpSucEmlImpressao = "";
         A1449EmpImpCotacao = "";
         A1450EmpImpMontoTotal = "";
         A1492EmpImpDtaVenCAE = "";
         A1548EmpImpDesRecItens = "";
         A1550EmpImpFonte = "";
         A1557EmpImpPercIVARollo = "";
         A1617EmpImpMedPagamento = "";
         A1618EmpImpSubTotTopoHoja = "";
         A1619EmpImpDescRecAcimaNetoHoja = "";
         A1620EmpImpSubTotTopoRollo110 = "";
         A1621EmpImpDescRecAcimaNetoRollo110 = "";
         A1626EmpImpDestacarAdenda = "";
         A1631EmpImpAdendaAbajoTot = "";
         A2187EmpImpValorPesoVuelto = "";
         A1638EmpImpMontoTotalA5 = "";
         A1639EmpImpSubTotTopoA5 = "";
         A1640EmpImpDescRecAcimaNetoA5 = "";
         A1694EmpImpDadosEmissorA5 = "";
         // AV57EmpHstRetLinks, AV59EmpChaveAcesso and AV58EmpChaveParceiro are reset in that
         // order. Their numbering is out of sequence, but the assignments are independent, so the
         // order has no effect.
         AV57EmpHstRetLinks = "";
         AV59EmpChaveAcesso = "";
         AV58EmpChaveParceiro = "";
         A810EmpRazSocial = "";
         A1175EmpSite = "";
         A1500EmpContriExonerado = "";
         A1501EmpNormaExoneracion = "";
         A1507EmpIvaAlDia = "";
         A180CerAtivoInativo = "";
         // A181EmpSenhaCert, AV54EmpSenhaCert and AV37CerContrasena are emptied like every other
         // text field. After initialize none of them keeps a value from an earlier pass until a
         // fetch or an assignment fills it again.
         A181EmpSenhaCert = "";
         AV54EmpSenhaCert = "";
         AV37CerContrasena = "";
         AV103DataVarchar = "";
         A149CAESerie = "";
         A1488CAEEspecial = "";
         A2155CAENormaExoneracion = "";
         A1490CAECCEDescricao = "";
         A525FxaApelido = "";
         A196RepNome = "";
         A341RepExtArquivo = "";
         A507EmpChaveAcesso = "";
         A508EmpChaveParceiro = "";
         A195RepArquivo = "";
         // AV35MigrateGxCrypt is created fresh with the current context, so each initialize binds
         // it to the context this instance holds at the time of the call.
         AV35MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         P00FB2_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         // Each bool buffer with an n prefix starts at false and is listed in the provider group
         // directly after the value buffer that shares its stem. Moving one apart from its value
         // buffer in the group shifts every later position in that group.
         P00FB2_n1086ParFchHorCambiado = new bool[] {false} ;
         P00FB2_A1526ParVerDados = new long[1] ;
         P00FB2_n1526ParVerDados = new bool[] {false} ;
         P00FB2_A1081ParUICotizacion = new decimal[1] ;
         P00FB2_n1081ParUICotizacion = new bool[] {false} ;
         P00FB2_A1084ParVerConector = new string[] {""} ;
         P00FB2_n1084ParVerConector = new bool[] {false} ;
         P00FB2_A1842ParVerHASHNovo = new string[] {""} ;
         P00FB2_n1842ParVerHASHNovo = new bool[] {false} ;
         P00FB2_A1085ParVerHASH = new string[] {""} ;
         P00FB2_n1085ParVerHASH = new bool[] {false} ;
         P00FB2_A1843ParVerHASHNovoSimplificado = new string[] {""} ;
         P00FB2_n1843ParVerHASHNovoSimplificado = new bool[] {false} ;
         // In the P00FB2 group, A1637ParAlgoritmoFirma, A2003ParFormatoV21,
         // A1656ParValToleranciaMontos, A2186ParFormatoV221 and A224ParCodigo have no bool
         // companion. Their group entries therefore stand alone, so a count of this group's
         // entries is not twice its number of columns.
         P00FB2_A1637ParAlgoritmoFirma = new short[1] ;
         P00FB2_A2003ParFormatoV21 = new string[] {""} ;
         P00FB2_A1656ParValToleranciaMontos = new decimal[1] ;
         P00FB2_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         P00FB2_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         P00FB2_A552ParFusoHorario = new string[] {""} ;
         P00FB2_n552ParFusoHorario = new bool[] {false} ;
         P00FB2_A2186ParFormatoV221 = new string[] {""} ;
         // P00FB2_A224ParCodigo is the last of the twenty-three entries in the first provider
         // group. Tracing by position, P00FB2_A1526ParVerDados is the third entry, so it receives
         // the first statement's third column.
         P00FB2_A224ParCodigo = new long[1] ;
         // The P00FB3 and P00FB4 buffers have the same two columns in the same order, but they are
         // distinct arrays. Each statement writes only its own slots, so reading
         // P00FB3_A1869CotUIValor never shows the row that P00FB4 fetched, and the reverse holds
         // too.
         P00FB3_A1868CotUIAno = new short[1] ;
         P00FB3_A1869CotUIValor = new decimal[1] ;
         P00FB4_A1868CotUIAno = new short[1] ;
         P00FB4_A1869CotUIValor = new decimal[1] ;
         // The three P00FB5 buffers form the fourth group, in the order A1681CerDGITipo,
         // A1686CerDGIX509Certificate, A1680CerDGISeq. The group lists them in that same order,
         // and the provider relies on that match.
         P00FB5_A1681CerDGITipo = new short[1] ;
         P00FB5_A1686CerDGIX509Certificate = new string[] {""} ;
         P00FB5_A1680CerDGISeq = new long[1] ;
         // The P00FB6 buffers pair A1000WsvDireccion with its bool companion, while A214WsvCodigo
         // stands alone. The group keeps the order code, address, flag.
         P00FB6_A214WsvCodigo = new long[1] ;
         P00FB6_A1000WsvDireccion = new string[] {""} ;
         P00FB6_n1000WsvDireccion = new bool[] {false} ;
         // The P00FB7 group has twelve entries. A1073PdeFchHorCambiado is last and has no bool
         // companion, whereas A1525PdeVerDados, A1645PdeSOInstalado and A1646PdeNETInstalado each
         // sit directly before theirs.
         P00FB7_A1069PdeCodigo = new long[1] ;
         P00FB7_A1078PdeEstado = new short[1] ;
         P00FB7_A1273PdeFuncion = new string[] {""} ;
         P00FB7_A1070PdeApodo = new string[] {""} ;
         P00FB7_A1075PdeMaxSincronizacion = new long[1] ;
         P00FB7_A1525PdeVerDados = new long[1] ;
         P00FB7_n1525PdeVerDados = new bool[] {false} ;
         P00FB7_A1645PdeSOInstalado = new string[] {""} ;
         P00FB7_n1645PdeSOInstalado = new bool[] {false} ;
         P00FB7_A1646PdeNETInstalado = new string[] {""} ;
         P00FB7_n1646PdeNETInstalado = new bool[] {false} ;
         P00FB7_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00FB9_A40000GXC1 = new int[1] ;
         P00FB9_n40000GXC1 = new bool[] {false} ;
         // The P00FB10 group is the widest, with seventy entries. It shares most columns with
         // P00FB12 but in a different order: P00FB10 has A1079PdeFchHorEliminado and
         // A1069PdeCodigo near the front, while P00FB12 has A1520EmpSucVerDados second and
         // A1080EmpFchHorCambiado instead. A list copied from one group into the other would put
         // values in the wrong buffers.
         P00FB10_A1EmpCodigo = new long[1] ;
         P00FB10_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         P00FB10_n1079PdeFchHorEliminado = new bool[] {false} ;
         P00FB10_A1069PdeCodigo = new long[1] ;
         P00FB10_A156EmpRuc = new string[] {""} ;
         P00FB10_A1285EmpSucStatus = new short[1] ;
         P00FB10_A864EmpBase64PDF = new string[] {""} ;
         P00FB10_n864EmpBase64PDF = new bool[] {false} ;
         P00FB10_A865EmpBase64QRCode = new string[] {""} ;
         P00FB10_n865EmpBase64QRCode = new bool[] {false} ;
         P00FB10_A1521EmpSucVerDadLimpeza = new long[1] ;
         P00FB10_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
         P00FB10_A1050EmpRepImpLogo = new long[1] ;
         P00FB10_n1050EmpRepImpLogo = new bool[] {false} ;
         P00FB10_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
         P00FB10_n1087EmpDtaHraLimpeza = new bool[] {false} ;
         P00FB10_A1272EmpHstRetLinks = new string[] {""} ;
         P00FB10_n1272EmpHstRetLinks = new bool[] {false} ;
         P00FB10_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P00FB10_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P00FB10_A563EmpNomSucursal = new string[] {""} ;
         P00FB10_A1129EmpCFEDatosAvanzados = new string[] {""} ;
         P00FB10_A1202EmpValidarDadosV15 = new string[] {""} ;
         P00FB10_A840EmpImpTipo = new short[1] ;
         P00FB10_n840EmpImpTipo = new bool[] {false} ;
         P00FB10_A1171EmpImpNvoFormato = new string[] {""} ;
         P00FB10_A1172EmpImpColCodigo = new string[] {""} ;
         P00FB10_A1173EmpImpIndFaturacao = new string[] {""} ;
         P00FB10_A1205EmpImpParceiro = new string[] {""} ;
         P00FB10_A1206EmpImpParSoftware = new string[] {""} ;
         P00FB10_n1206EmpImpParSoftware = new bool[] {false} ;
         P00FB10_A1207EmpImpSitio = new string[] {""} ;
         P00FB10_n1207EmpImpSitio = new bool[] {false} ;
         P00FB10_A1208EmpImpEmail = new string[] {""} ;
         P00FB10_n1208EmpImpEmail = new bool[] {false} ;
         P00FB10_A1437EmpImpDadosEmissor = new string[] {""} ;
         P00FB10_A1269EmpSucEmlImpressao = new string[] {""} ;
         P00FB10_n1269EmpSucEmlImpressao = new bool[] {false} ;
         P00FB10_A1449EmpImpCotacao = new string[] {""} ;
         P00FB10_n1449EmpImpCotacao = new bool[] {false} ;
         P00FB10_A1450EmpImpMontoTotal = new string[] {""} ;
         P00FB10_n1450EmpImpMontoTotal = new bool[] {false} ;
         P00FB10_A1492EmpImpDtaVenCAE = new string[] {""} ;
         P00FB10_n1492EmpImpDtaVenCAE = new bool[] {false} ;
         // P00FB10_A1520EmpSucVerDados and its companion fall near the middle of the P00FB10
         // group, right after A1492EmpImpDtaVenCAE. In P00FB12 the same column is the second
         // entry, which is one concrete case of the two orders differing.
         P00FB10_A1520EmpSucVerDados = new long[1] ;
         P00FB10_n1520EmpSucVerDados = new bool[] {false} ;
         P00FB10_A1548EmpImpDesRecItens = new string[] {""} ;
         P00FB10_A1550EmpImpFonte = new string[] {""} ;
         P00FB10_n1550EmpImpFonte = new bool[] {false} ;
         P00FB10_A1557EmpImpPercIVARollo = new string[] {""} ;
         P00FB10_n1557EmpImpPercIVARollo = new bool[] {false} ;
         P00FB10_A1617EmpImpMedPagamento = new string[] {""} ;
         P00FB10_n1617EmpImpMedPagamento = new bool[] {false} ;
         P00FB10_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
         P00FB10_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
         P00FB10_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
         P00FB10_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
         P00FB10_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
         P00FB10_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
         P00FB10_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
         P00FB10_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
         P00FB10_A1626EmpImpDestacarAdenda = new string[] {""} ;
         P00FB10_n1626EmpImpDestacarAdenda = new bool[] {false} ;
         P00FB10_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
         P00FB10_A2187EmpImpValorPesoVuelto = new string[] {""} ;
         P00FB10_A1638EmpImpMontoTotalA5 = new string[] {""} ;
         P00FB10_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
         P00FB10_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
         P00FB10_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
         // The P00FB11 and P00FB13 buffers list the same five entries in the same order, ending
         // with A1688EmpSucFechaVigencia and its companion. They are still separate arrays bound
         // to separate groups.
         P00FB11_A1EmpCodigo = new long[1] ;
         P00FB11_A1691EmpSucSequencial = new long[1] ;
         P00FB11_A1687EmpSucCodDGI = new short[1] ;
         P00FB11_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00FB11_n1688EmpSucFechaVigencia = new bool[] {false} ;
         // The P00FB12 buffers are declared in the order their group lists them, starting
         // A1EmpCodigo, A1520EmpSucVerDados, its companion, A156EmpRuc. Keeping declaration order
         // and group order the same makes a mismatch easy to spot.
         P00FB12_A1EmpCodigo = new long[1] ;
         P00FB12_A1520EmpSucVerDados = new long[1] ;
         P00FB12_n1520EmpSucVerDados = new bool[] {false} ;
         P00FB12_A156EmpRuc = new string[] {""} ;
         P00FB12_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
         P00FB12_n1087EmpDtaHraLimpeza = new bool[] {false} ;
         P00FB12_A1272EmpHstRetLinks = new string[] {""} ;
         P00FB12_n1272EmpHstRetLinks = new bool[] {false} ;
         P00FB12_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00FB12_n1080EmpFchHorCambiado = new bool[] {false} ;
         P00FB12_A1285EmpSucStatus = new short[1] ;
         P00FB12_A864EmpBase64PDF = new string[] {""} ;
         P00FB12_n864EmpBase64PDF = new bool[] {false} ;
         P00FB12_A865EmpBase64QRCode = new string[] {""} ;
         P00FB12_n865EmpBase64QRCode = new bool[] {false} ;
         P00FB12_A1050EmpRepImpLogo = new long[1] ;
         P00FB12_n1050EmpRepImpLogo = new bool[] {false} ;
         P00FB12_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P00FB12_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P00FB12_A563EmpNomSucursal = new string[] {""} ;
         P00FB12_A1521EmpSucVerDadLimpeza = new long[1] ;
         P00FB12_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
         P00FB12_A1129EmpCFEDatosAvanzados = new string[] {""} ;
         P00FB12_A1202EmpValidarDadosV15 = new string[] {""} ;
         P00FB12_A840EmpImpTipo = new short[1] ;
         P00FB12_n840EmpImpTipo = new bool[] {false} ;
         P00FB12_A1171EmpImpNvoFormato = new string[] {""} ;
         P00FB12_A1172EmpImpColCodigo = new string[] {""} ;
         P00FB12_A1173EmpImpIndFaturacao = new string[] {""} ;
         P00FB12_A1205EmpImpParceiro = new string[] {""} ;
         P00FB12_A1206EmpImpParSoftware = new string[] {""} ;
         P00FB12_n1206EmpImpParSoftware = new bool[] {false} ;
         P00FB12_A1207EmpImpSitio = new string[] {""} ;
         P00FB12_n1207EmpImpSitio = new bool[] {false} ;
         P00FB12_A1208EmpImpEmail = new string[] {""} ;
         P00FB12_n1208EmpImpEmail = new bool[] {false} ;
         P00FB12_A1437EmpImpDadosEmissor = new string[] {""} ;
         P00FB12_A1269EmpSucEmlImpressao = new string[] {""} ;
         P00FB12_n1269EmpSucEmlImpressao = new bool[] {false} ;
         P00FB12_A1449EmpImpCotacao = new string[] {""} ;
         P00FB12_n1449EmpImpCotacao = new bool[] {false} ;
         P00FB12_A1450EmpImpMontoTotal = new string[] {""} ;
         P00FB12_n1450EmpImpMontoTotal = new bool[] {false} ;
         P00FB12_A1492EmpImpDtaVenCAE = new string[] {""} ;
         P00FB12_n1492EmpImpDtaVenCAE = new bool[] {false} ;
         P00FB12_A1548EmpImpDesRecItens = new string[] {""} ;
         P00FB12_A1550EmpImpFonte = new string[] {""} ;
         P00FB12_n1550EmpImpFonte = new bool[] {false} ;
         P00FB12_A1557EmpImpPercIVARollo = new string[] {""} ;
         P00FB12_n1557EmpImpPercIVARollo = new bool[] {false} ;
         P00FB12_A1617EmpImpMedPagamento = new string[] {""} ;
         P00FB12_n1617EmpImpMedPagamento = new bool[] {false} ;
         P00FB12_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
         P00FB12_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
         P00FB12_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
         P00FB12_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
         P00FB12_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
         P00FB12_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
         P00FB12_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
         P00FB12_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
         P00FB12_A1626EmpImpDestacarAdenda = new string[] {""} ;
         P00FB12_n1626EmpImpDestacarAdenda = new bool[] {false} ;
         P00FB12_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
         P00FB12_A2187EmpImpValorPesoVuelto = new string[] {""} ;
         P00FB12_A1638EmpImpMontoTotalA5 = new string[] {""} ;
         P00FB12_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
         P00FB12_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
         P00FB12_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
         P00FB13_A1EmpCodigo = new long[1] ;
         P00FB13_A1691EmpSucSequencial = new long[1] ;
         P00FB13_A1687EmpSucCodDGI = new short[1] ;
         P00FB13_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00FB13_n1688EmpSucFechaVigencia = new bool[] {false} ;
         // The P00FB14 group holds only A469CAERuc and A30CAESeq, neither with a bool companion,
         // so the group has exactly two entries.
         P00FB14_A469CAERuc = new string[] {""} ;
         P00FB14_A30CAESeq = new long[1] ;
         // The P00FB15 and P00FB18 buffers cover nearly the same columns in different orders.
         // P00FB15 has A1522EmpVerDados second and ends with A1558EmpResMes. P00FB18 has no
         // A1558EmpResMes and places A1522EmpVerDados last. The two groups are therefore not
         // interchangeable.
         P00FB15_A156EmpRuc = new string[] {""} ;
         P00FB15_A1522EmpVerDados = new long[1] ;
         P00FB15_n1522EmpVerDados = new bool[] {false} ;
         P00FB15_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00FB15_n1064RutResFchHorCambiado = new bool[] {false} ;
         P00FB15_A810EmpRazSocial = new string[] {""} ;
         P00FB15_A1286EmpStatus = new short[1] ;
         P00FB15_A276EmpResNumero = new long[1] ;
         P00FB15_n276EmpResNumero = new bool[] {false} ;
         P00FB15_A277EmpResAno = new short[1] ;
         P00FB15_n277EmpResAno = new bool[] {false} ;
         P00FB15_A1175EmpSite = new string[] {""} ;
         P00FB15_A1500EmpContriExonerado = new string[] {""} ;
         P00FB15_n1500EmpContriExonerado = new bool[] {false} ;
         P00FB15_A1501EmpNormaExoneracion = new string[] {""} ;
         P00FB15_n1501EmpNormaExoneracion = new bool[] {false} ;
         P00FB15_A1507EmpIvaAlDia = new string[] {""} ;
         P00FB15_n1507EmpIvaAlDia = new bool[] {false} ;
         P00FB15_A1558EmpResMes = new short[1] ;
         P00FB15_n1558EmpResMes = new bool[] {false} ;
         // The P00FB16 and P00FB17 buffers have identical columns, but A1524CerVerDados and its
         // companion are sixth and seventh in P00FB16 and last in P00FB17. Every entry between
         // those two positions is shifted by two in one group compared with the other.
         P00FB16_A175CerType = new short[1] ;
         P00FB16_n175CerType = new bool[] {false} ;
         P00FB16_A180CerAtivoInativo = new string[] {""} ;
         P00FB16_n180CerAtivoInativo = new bool[] {false} ;
         P00FB16_A156EmpRuc = new string[] {""} ;
         P00FB16_A1524CerVerDados = new long[1] ;
         P00FB16_n1524CerVerDados = new bool[] {false} ;
         P00FB16_A244CerRepCodigo = new long[1] ;
         P00FB16_n244CerRepCodigo = new bool[] {false} ;
         P00FB16_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00FB16_n1061CerFchHorCambiado = new bool[] {false} ;
         P00FB16_A181EmpSenhaCert = new string[] {""} ;
         P00FB16_n181EmpSenhaCert = new bool[] {false} ;
         P00FB16_A173CerSequencial = new long[1] ;
         P00FB16_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00FB16_n984CerFchVencimiento = new bool[] {false} ;
         P00FB17_A175CerType = new short[1] ;
         P00FB17_n175CerType = new bool[] {false} ;
         P00FB17_A180CerAtivoInativo = new string[] {""} ;
         P00FB17_n180CerAtivoInativo = new bool[] {false} ;
         P00FB17_A156EmpRuc = new string[] {""} ;
         P00FB17_A244CerRepCodigo = new long[1] ;
         P00FB17_n244CerRepCodigo = new bool[] {false} ;
         P00FB17_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00FB17_n1061CerFchHorCambiado = new bool[] {false} ;
         P00FB17_A181EmpSenhaCert = new string[] {""} ;
         P00FB17_n181EmpSenhaCert = new bool[] {false} ;
         P00FB17_A173CerSequencial = new long[1] ;
         P00FB17_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00FB17_n984CerFchVencimiento = new bool[] {false} ;
         P00FB17_A1524CerVerDados = new long[1] ;
         P00FB17_n1524CerVerDados = new bool[] {false} ;
         // P00FB18 repeats P00FB15's layout without A1558EmpResMes and with A1522EmpVerDados moved
         // to the end. Its eighteen entries follow the declaration order shown here.
         P00FB18_A156EmpRuc = new string[] {""} ;
         P00FB18_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P00FB18_n1064RutResFchHorCambiado = new bool[] {false} ;
         P00FB18_A810EmpRazSocial = new string[] {""} ;
         P00FB18_A1286EmpStatus = new short[1] ;
         P00FB18_A276EmpResNumero = new long[1] ;
         P00FB18_n276EmpResNumero = new bool[] {false} ;
         P00FB18_A277EmpResAno = new short[1] ;
         P00FB18_n277EmpResAno = new bool[] {false} ;
         P00FB18_A1175EmpSite = new string[] {""} ;
         P00FB18_A1500EmpContriExonerado = new string[] {""} ;
         P00FB18_n1500EmpContriExonerado = new bool[] {false} ;
         P00FB18_A1501EmpNormaExoneracion = new string[] {""} ;
         P00FB18_n1501EmpNormaExoneracion = new bool[] {false} ;
         P00FB18_A1507EmpIvaAlDia = new string[] {""} ;
         P00FB18_n1507EmpIvaAlDia = new bool[] {false} ;
         P00FB18_A1522EmpVerDados = new long[1] ;
         P00FB18_n1522EmpVerDados = new bool[] {false} ;
         // The P00FB19 and P00FB21 buffers have the same columns, but A1523CAEVerDados and its
         // companion follow A2155CAENormaExoneracion in P00FB19 and come third in P00FB21. The
         // rest of each list lines up only after that pair is accounted for.
         P00FB19_A1463CCECodigo = new long[1] ;
         P00FB19_A30CAESeq = new long[1] ;
         P00FB19_A469CAERuc = new string[] {""} ;
         P00FB19_A148CAEId = new long[1] ;
         P00FB19_A155CAETipoCFE = new short[1] ;
         P00FB19_A149CAESerie = new string[] {""} ;
         P00FB19_A150CAENroIni = new int[1] ;
         P00FB19_A151CAENroFim = new int[1] ;
         P00FB19_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P00FB19_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P00FB19_A1488CAEEspecial = new string[] {""} ;
         P00FB19_n1488CAEEspecial = new bool[] {false} ;
         P00FB19_A2155CAENormaExoneracion = new string[] {""} ;
         P00FB19_n2155CAENormaExoneracion = new bool[] {false} ;
         P00FB19_A1523CAEVerDados = new long[1] ;
         P00FB19_n1523CAEVerDados = new bool[] {false} ;
         P00FB19_A1692CAETipoCAEEspecial = new short[1] ;
         P00FB19_n1692CAETipoCAEEspecial = new bool[] {false} ;
         P00FB19_A1489CAECCECodigo = new long[1] ;
         P00FB19_n1489CAECCECodigo = new bool[] {false} ;
         P00FB19_A1490CAECCEDescricao = new string[] {""} ;
         P00FB19_n1490CAECCEDescricao = new bool[] {false} ;
         // The P00FB20 and P00FB22 buffers list the same eight entries in the same order, and only
         // A1560EmpCAETpoEmissao has a bool companion. A500EmpCAENroIni and A501EmpCAENroFim are
         // int buffers, while the code buffers around them are long.
         P00FB20_A30CAESeq = new long[1] ;
         P00FB20_A1560EmpCAETpoEmissao = new short[1] ;
         P00FB20_n1560EmpCAETpoEmissao = new bool[] {false} ;
         P00FB20_A523FxaCodigo = new long[1] ;
         P00FB20_A525FxaApelido = new string[] {""} ;
         P00FB20_A1382FsuEmpCodigo = new long[1] ;
         P00FB20_A500EmpCAENroIni = new int[1] ;
         P00FB20_A501EmpCAENroFim = new int[1] ;
         P00FB21_A1463CCECodigo = new long[1] ;
         P00FB21_A30CAESeq = new long[1] ;
         P00FB21_A1523CAEVerDados = new long[1] ;
         P00FB21_n1523CAEVerDados = new bool[] {false} ;
         P00FB21_A469CAERuc = new string[] {""} ;
         P00FB21_A148CAEId = new long[1] ;
         P00FB21_A155CAETipoCFE = new short[1] ;
         P00FB21_A149CAESerie = new string[] {""} ;
         P00FB21_A150CAENroIni = new int[1] ;
         P00FB21_A151CAENroFim = new int[1] ;
         P00FB21_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P00FB21_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P00FB21_A1488CAEEspecial = new string[] {""} ;
         P00FB21_n1488CAEEspecial = new bool[] {false} ;
         P00FB21_A2155CAENormaExoneracion = new string[] {""} ;
         P00FB21_n2155CAENormaExoneracion = new bool[] {false} ;
         P00FB21_A1692CAETipoCAEEspecial = new short[1] ;
         P00FB21_n1692CAETipoCAEEspecial = new bool[] {false} ;
         P00FB21_A1489CAECCECodigo = new long[1] ;
         P00FB21_n1489CAECCECodigo = new bool[] {false} ;
         P00FB21_A1490CAECCEDescricao = new string[] {""} ;
         P00FB21_n1490CAECCEDescricao = new bool[] {false} ;
         P00FB22_A30CAESeq = new long[1] ;
         P00FB22_A1560EmpCAETpoEmissao = new short[1] ;
         P00FB22_n1560EmpCAETpoEmissao = new bool[] {false} ;
         P00FB22_A523FxaCodigo = new long[1] ;
         P00FB22_A525FxaApelido = new string[] {""} ;
         P00FB22_A1382FsuEmpCodigo = new long[1] ;
         P00FB22_A500EmpCAENroIni = new int[1] ;
         P00FB22_A501EmpCAENroFim = new int[1] ;
         // The P00FB23 group has twelve entries. A194RepTipo has no companion, while
         // A195RepArquivo, A196RepNome, A341RepExtArquivo, A1536ReqArqTipo and A1535ReqArqBase64
         // each come with one.
         P00FB23_A193RepCodigo = new long[1] ;
         P00FB23_A196RepNome = new string[] {""} ;
         P00FB23_n196RepNome = new bool[] {false} ;
         P00FB23_A341RepExtArquivo = new string[] {""} ;
         P00FB23_n341RepExtArquivo = new bool[] {false} ;
         P00FB23_A1536ReqArqTipo = new short[1] ;
         P00FB23_n1536ReqArqTipo = new bool[] {false} ;
         P00FB23_A1535ReqArqBase64 = new string[] {""} ;
         P00FB23_n1535ReqArqBase64 = new bool[] {false} ;
         P00FB23_A194RepTipo = new short[1] ;
         P00FB23_A195RepArquivo = new string[] {""} ;
         P00FB23_n195RepArquivo = new bool[] {false} ;
         // In the P00FB24 group, A240EmpEsqCodigo and A497EsqAmbiente have companions, while
         // A156EmpRuc sits between them without one.
         P00FB24_A240EmpEsqCodigo = new long[1] ;
         P00FB24_n240EmpEsqCodigo = new bool[] {false} ;
         P00FB24_A156EmpRuc = new string[] {""} ;
         P00FB24_A497EsqAmbiente = new short[1] ;
         P00FB24_n497EsqAmbiente = new bool[] {false} ;
         // The P00FB25 buffers form the last group: two long codes followed by the two text
         // buffers A507EmpChaveAcesso and A508EmpChaveParceiro, none with a companion.
         P00FB25_A169ProCodigo = new long[1] ;
         P00FB25_A1EmpCodigo = new long[1] ;
         P00FB25_A507EmpChaveAcesso = new string[] {""} ;
         P00FB25_A508EmpChaveParceiro = new string[] {""} ;
         // The structured objects are created after the buffers and each receives the current
         // context. Their order relative to the provider does not matter, because the provider is
         // not given any of them.
         AV93AuxCaeSDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
         // AV80SDTSincronizacionPDE_Empresa and AV94AuxSDTSincronizacionPDE_Empresa are separate
         // instances of the same type, and so are the Sucursal and CAE pairs below. A change made
         // through one field never shows up in its partner.
         AV80SDTSincronizacionPDE_Empresa = new SdtSDTSincronizacionPDE_Datos_Empresa(context);
         AV94AuxSDTSincronizacionPDE_Empresa = new SdtSDTSincronizacionPDE_Datos_Empresa(context);
         AV82SDTSincronizacionPDE_Sucursal = new SdtSDTSincronizacionPDE_Datos_Sucursal(context);
         AV91AuxSDTSincronizacionPDE_Sucursal = new SdtSDTSincronizacionPDE_Datos_Sucursal(context);
         AV95AuxSDTSincronizacionPDE_CAE = new SdtSDTSincronizacionPDE_Datos_CAE(context);
         AV81SDTSincronizacionPDE_CAE = new SdtSDTSincronizacionPDE_Datos_CAE(context);
         AV102SDTSincronizacionPDERetorno_Empresa = new SdtSDTSincronizacionPDERetorno_EmpresaItem(context);
         AV13SDTSincronizacionPDERetorno_Sucursal = new SdtSDTSincronizacionPDERetorno_SucursalItem(context);
         AV124SDT_Sucursal_CodigoDGI = new SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI(context);
         // AV28SDTSincronizacionPDERetorno_CAE and AV63AuxSDTSincronizacionPDERetorno_CAE are
         // likewise two independent instances of SdtSDTSincronizacionPDERetorno_CAEItem, not two
         // names for one object.
         AV28SDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
         AV63AuxSDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
         AV30SDTSincronizacionPDERetorno_CAE_Rango = new SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem(context);
         AV107SDTSincronizacionPDERetorno_ParametrosDinamicos = new SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem(context);
         // The provider is built last because it is handed the buffer arrays themselves. Building
         // it before them would pass null references, and reassigning any P00FB field after this
         // line would leave the provider writing into the old array. The outer array holds
         // twenty-three groups, one for each statement of pnuc124__default in turn. Within each
         // group, entries follow column order, so adding a column means inserting its buffer, and
         // its companion if it has one, at the matching position.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc124__default(),
            new Object[][] {
                new Object[] {
               P00FB2_A1086ParFchHorCambiado, P00FB2_n1086ParFchHorCambiado, P00FB2_A1526ParVerDados, P00FB2_n1526ParVerDados, P00FB2_A1081ParUICotizacion, P00FB2_n1081ParUICotizacion, P00FB2_A1084ParVerConector, P00FB2_n1084ParVerConector, P00FB2_A1842ParVerHASHNovo, P00FB2_n1842ParVerHASHNovo, P00FB2_A1085ParVerHASH, P00FB2_n1085ParVerHASH, P00FB2_A1843ParVerHASHNovoSimplificado, P00FB2_n1843ParVerHASHNovoSimplificado, P00FB2_A1637ParAlgoritmoFirma, P00FB2_A2003ParFormatoV21, P00FB2_A1656ParValToleranciaMontos, P00FB2_A1765ParSincNubeFchHoraUlt, P00FB2_n1765ParSincNubeFchHoraUlt, P00FB2_A552ParFusoHorario, P00FB2_n552ParFusoHorario, P00FB2_A2186ParFormatoV221, P00FB2_A224ParCodigo
               }
               ,                new Object[] {
               P00FB3_A1868CotUIAno, P00FB3_A1869CotUIValor
               }
               ,                new Object[] {
               P00FB4_A1868CotUIAno, P00FB4_A1869CotUIValor
               }
               ,                new Object[] {
               P00FB5_A1681CerDGITipo, P00FB5_A1686CerDGIX509Certificate, P00FB5_A1680CerDGISeq
               }
               ,                new Object[] {
               P00FB6_A214WsvCodigo, P00FB6_A1000WsvDireccion, P00FB6_n1000WsvDireccion
               }
               ,                new Object[] {
               P00FB7_A1069PdeCodigo, P00FB7_A1078PdeEstado, P00FB7_A1273PdeFuncion, P00FB7_A1070PdeApodo, P00FB7_A1075PdeMaxSincronizacion, P00FB7_A1525PdeVerDados, P00FB7_n1525PdeVerDados, P00FB7_A1645PdeSOInstalado, P00FB7_n1645PdeSOInstalado, P00FB7_A1646PdeNETInstalado, P00FB7_n1646PdeNETInstalado, P00FB7_A1073PdeFchHorCambiado
               }
               ,                new Object[] {
               P00FB9_A40000GXC1, P00FB9_n40000GXC1
               }
               ,                new Object[] {
               P00FB10_A1EmpCodigo, P00FB10_A1079PdeFchHorEliminado, P00FB10_n1079PdeFchHorEliminado, P00FB10_A1069PdeCodigo, P00FB10_A156EmpRuc, P00FB10_A1285EmpSucStatus, P00FB10_A864EmpBase64PDF, P00FB10_n864EmpBase64PDF, P00FB10_A865EmpBase64QRCode, P00FB10_n865EmpBase64QRCode, P00FB10_A1521EmpSucVerDadLimpeza, P00FB10_n1521EmpSucVerDadLimpeza, P00FB10_A1050EmpRepImpLogo, P00FB10_n1050EmpRepImpLogo, P00FB10_A1087EmpDtaHraLimpeza, P00FB10_n1087EmpDtaHraLimpeza, P00FB10_A1272EmpHstRetLinks, P00FB10_n1272EmpHstRetLinks, P00FB10_A1005EmpEndDorraviaWeb, P00FB10_n1005EmpEndDorraviaWeb, P00FB10_A563EmpNomSucursal, P00FB10_A1129EmpCFEDatosAvanzados, P00FB10_A1202EmpValidarDadosV15, P00FB10_A840EmpImpTipo, P00FB10_n840EmpImpTipo, P00FB10_A1171EmpImpNvoFormato, P00FB10_A1172EmpImpColCodigo, P00FB10_A1173EmpImpIndFaturacao, P00FB10_A1205EmpImpParceiro, P00FB10_A1206EmpImpParSoftware, P00FB10_n1206EmpImpParSoftware, P00FB10_A1207EmpImpSitio, P00FB10_n1207EmpImpSitio, P00FB10_A1208EmpImpEmail, P00FB10_n1208EmpImpEmail, P00FB10_A1437EmpImpDadosEmissor, P00FB10_A1269EmpSucEmlImpressao, P00FB10_n1269EmpSucEmlImpressao, P00FB10_A1449EmpImpCotacao, P00FB10_n1449EmpImpCotacao, P00FB10_A1450EmpImpMontoTotal, P00FB10_n1450EmpImpMontoTotal, P00FB10_A1492EmpImpDtaVenCAE, P00FB10_n1492EmpImpDtaVenCAE, P00FB10_A1520EmpSucVerDados, P00FB10_n1520EmpSucVerDados, P00FB10_A1548EmpImpDesRecItens, P00FB10_A1550EmpImpFonte, P00FB10_n1550EmpImpFonte, P00FB10_A1557EmpImpPercIVARollo, P00FB10_n1557EmpImpPercIVARollo, P00FB10_A1617EmpImpMedPagamento, P00FB10_n1617EmpImpMedPagamento, P00FB10_A1618EmpImpSubTotTopoHoja, P00FB10_n1618EmpImpSubTotTopoHoja, P00FB10_A1619EmpImpDescRecAcimaNetoHoja, P00FB10_n1619EmpImpDescRecAcimaNetoHoja, P00FB10_A1620EmpImpSubTotTopoRollo110, P00FB10_n1620EmpImpSubTotTopoRollo110, P00FB10_A1621EmpImpDescRecAcimaNetoRollo110, P00FB10_n1621EmpImpDescRecAcimaNetoRollo110, P00FB10_A1626EmpImpDestacarAdenda, P00FB10_n1626EmpImpDestacarAdenda, P00FB10_A1631EmpImpAdendaAbajoTot, P00FB10_A2187EmpImpValorPesoVuelto, P00FB10_A1638EmpImpMontoTotalA5, P00FB10_A1639EmpImpSubTotTopoA5, P00FB10_A1640EmpImpDescRecAcimaNetoA5, P00FB10_A1694EmpImpDadosEmissorA5
               }
               ,                new Object[] {
               P00FB11_A1EmpCodigo, P00FB11_A1691EmpSucSequencial, P00FB11_A1687EmpSucCodDGI, P00FB11_A1688EmpSucFechaVigencia, P00FB11_n1688EmpSucFechaVigencia
               }
               ,                new Object[] {
               P00FB12_A1EmpCodigo, P00FB12_A1520EmpSucVerDados, P00FB12_n1520EmpSucVerDados, P00FB12_A156EmpRuc, P00FB12_A1087EmpDtaHraLimpeza, P00FB12_n1087EmpDtaHraLimpeza, P00FB12_A1272EmpHstRetLinks, P00FB12_n1272EmpHstRetLinks, P00FB12_A1080EmpFchHorCambiado, P00FB12_n1080EmpFchHorCambiado, P00FB12_A1285EmpSucStatus, P00FB12_A864EmpBase64PDF, P00FB12_n864EmpBase64PDF, P00FB12_A865EmpBase64QRCode, P00FB12_n865EmpBase64QRCode, P00FB12_A1050EmpRepImpLogo, P00FB12_n1050EmpRepImpLogo, P00FB12_A1005EmpEndDorraviaWeb, P00FB12_n1005EmpEndDorraviaWeb, P00FB12_A563EmpNomSucursal, P00FB12_A1521EmpSucVerDadLimpeza, P00FB12_n1521EmpSucVerDadLimpeza, P00FB12_A1129EmpCFEDatosAvanzados, P00FB12_A1202EmpValidarDadosV15, P00FB12_A840EmpImpTipo, P00FB12_n840EmpImpTipo, P00FB12_A1171EmpImpNvoFormato, P00FB12_A1172EmpImpColCodigo, P00FB12_A1173EmpImpIndFaturacao, P00FB12_A1205EmpImpParceiro, P00FB12_A1206EmpImpParSoftware, P00FB12_n1206EmpImpParSoftware, P00FB12_A1207EmpImpSitio, P00FB12_n1207EmpImpSitio, P00FB12_A1208EmpImpEmail, P00FB12_n1208EmpImpEmail, P00FB12_A1437EmpImpDadosEmissor, P00FB12_A1269EmpSucEmlImpressao, P00FB12_n1269EmpSucEmlImpressao, P00FB12_A1449EmpImpCotacao, P00FB12_n1449EmpImpCotacao, P00FB12_A1450EmpImpMontoTotal, P00FB12_n1450EmpImpMontoTotal, P00FB12_A1492EmpImpDtaVenCAE, P00FB12_n1492EmpImpDtaVenCAE, P00FB12_A1548EmpImpDesRecItens, P00FB12_A1550EmpImpFonte, P00FB12_n1550EmpImpFonte, P00FB12_A1557EmpImpPercIVARollo, P00FB12_n1557EmpImpPercIVARollo, P00FB12_A1617EmpImpMedPagamento, P00FB12_n1617EmpImpMedPagamento, P00FB12_A1618EmpImpSubTotTopoHoja, P00FB12_n1618EmpImpSubTotTopoHoja, P00FB12_A1619EmpImpDescRecAcimaNetoHoja, P00FB12_n1619EmpImpDescRecAcimaNetoHoja, P00FB12_A1620EmpImpSubTotTopoRollo110, P00FB12_n1620EmpImpSubTotTopoRollo110, P00FB12_A1621EmpImpDescRecAcimaNetoRollo110, P00FB12_n1621EmpImpDescRecAcimaNetoRollo110, P00FB12_A1626EmpImpDestacarAdenda, P00FB12_n1626EmpImpDestacarAdenda, P00FB12_A1631EmpImpAdendaAbajoTot, P00FB12_A2187EmpImpValorPesoVuelto, P00FB12_A1638EmpImpMontoTotalA5, P00FB12_A1639EmpImpSubTotTopoA5, P00FB12_A1640EmpImpDescRecAcimaNetoA5, P00FB12_A1694EmpImpDadosEmissorA5
               }
               ,                new Object[] {
               P00FB13_A1EmpCodigo, P00FB13_A1691EmpSucSequencial, P00FB13_A1687EmpSucCodDGI, P00FB13_A1688EmpSucFechaVigencia, P00FB13_n1688EmpSucFechaVigencia
               }
               ,                new Object[] {
               P00FB14_A469CAERuc, P00FB14_A30CAESeq
               }
               ,                new Object[] {
               P00FB15_A156EmpRuc, P00FB15_A1522EmpVerDados, P00FB15_n1522EmpVerDados, P00FB15_A1064RutResFchHorCambiado, P00FB15_n1064RutResFchHorCambiado, P00FB15_A810EmpRazSocial, P00FB15_A1286EmpStatus, P00FB15_A276EmpResNumero, P00FB15_n276EmpResNumero, P00FB15_A277EmpResAno, P00FB15_n277EmpResAno, P00FB15_A1175EmpSite, P00FB15_A1500EmpContriExonerado, P00FB15_n1500EmpContriExonerado, P00FB15_A1501EmpNormaExoneracion, P00FB15_n1501EmpNormaExoneracion, P00FB15_A1507EmpIvaAlDia, P00FB15_n1507EmpIvaAlDia, P00FB15_A1558EmpResMes, P00FB15_n1558EmpResMes
               }
               ,                new Object[] {
               P00FB16_A175CerType, P00FB16_n175CerType, P00FB16_A180CerAtivoInativo, P00FB16_n180CerAtivoInativo, P00FB16_A156EmpRuc, P00FB16_A1524CerVerDados, P00FB16_n1524CerVerDados, P00FB16_A244CerRepCodigo, P00FB16_n244CerRepCodigo, P00FB16_A1061CerFchHorCambiado, P00FB16_n1061CerFchHorCambiado, P00FB16_A181EmpSenhaCert, P00FB16_n181EmpSenhaCert, P00FB16_A173CerSequencial, P00FB16_A984CerFchVencimiento, P00FB16_n984CerFchVencimiento
               }
               ,                new Object[] {
               P00FB17_A175CerType, P00FB17_n175CerType, P00FB17_A180CerAtivoInativo, P00FB17_n180CerAtivoInativo, P00FB17_A156EmpRuc, P00FB17_A244CerRepCodigo, P00FB17_n244CerRepCodigo, P00FB17_A1061CerFchHorCambiado, P00FB17_n1061CerFchHorCambiado, P00FB17_A181EmpSenhaCert, P00FB17_n181EmpSenhaCert, P00FB17_A173CerSequencial, P00FB17_A984CerFchVencimiento, P00FB17_n984CerFchVencimiento, P00FB17_A1524CerVerDados, P00FB17_n1524CerVerDados
               }
               ,                new Object[] {
               P00FB18_A156EmpRuc, P00FB18_A1064RutResFchHorCambiado, P00FB18_n1064RutResFchHorCambiado, P00FB18_A810EmpRazSocial, P00FB18_A1286EmpStatus, P00FB18_A276EmpResNumero, P00FB18_n276EmpResNumero, P00FB18_A277EmpResAno, P00FB18_n277EmpResAno, P00FB18_A1175EmpSite, P00FB18_A1500EmpContriExonerado, P00FB18_n1500EmpContriExonerado, P00FB18_A1501EmpNormaExoneracion, P00FB18_n1501EmpNormaExoneracion, P00FB18_A1507EmpIvaAlDia, P00FB18_n1507EmpIvaAlDia, P00FB18_A1522EmpVerDados, P00FB18_n1522EmpVerDados
               }
               ,                new Object[] {
               P00FB19_A1463CCECodigo, P00FB19_A30CAESeq, P00FB19_A469CAERuc, P00FB19_A148CAEId, P00FB19_A155CAETipoCFE, P00FB19_A149CAESerie, P00FB19_A150CAENroIni, P00FB19_A151CAENroFim, P00FB19_A152CAEDtaAutorizacao, P00FB19_A153CAEDtaVencimento, P00FB19_A1488CAEEspecial, P00FB19_n1488CAEEspecial, P00FB19_A2155CAENormaExoneracion, P00FB19_n2155CAENormaExoneracion, P00FB19_A1523CAEVerDados, P00FB19_n1523CAEVerDados, P00FB19_A1692CAETipoCAEEspecial, P00FB19_n1692CAETipoCAEEspecial, P00FB19_A1489CAECCECodigo, P00FB19_n1489CAECCECodigo, P00FB19_A1490CAECCEDescricao, P00FB19_n1490CAECCEDescricao
               }
               ,                new Object[] {
               P00FB20_A30CAESeq, P00FB20_A1560EmpCAETpoEmissao, P00FB20_n1560EmpCAETpoEmissao, P00FB20_A523FxaCodigo, P00FB20_A525FxaApelido, P00FB20_A1382FsuEmpCodigo, P00FB20_A500EmpCAENroIni, P00FB20_A501EmpCAENroFim
               }
               ,                new Object[] {
               P00FB21_A1463CCECodigo, P00FB21_A30CAESeq, P00FB21_A1523CAEVerDados, P00FB21_n1523CAEVerDados, P00FB21_A469CAERuc, P00FB21_A148CAEId, P00FB21_A155CAETipoCFE, P00FB21_A149CAESerie, P00FB21_A150CAENroIni, P00FB21_A151CAENroFim, P00FB21_A152CAEDtaAutorizacao, P00FB21_A153CAEDtaVencimento, P00FB21_A1488CAEEspecial, P00FB21_n1488CAEEspecial, P00FB21_A2155CAENormaExoneracion, P00FB21_n2155CAENormaExoneracion, P00FB21_A1692CAETipoCAEEspecial, P00FB21_n1692CAETipoCAEEspecial, P00FB21_A1489CAECCECodigo, P00FB21_n1489CAECCECodigo, P00FB21_A1490CAECCEDescricao, P00FB21_n1490CAECCEDescricao
               }
               ,                new Object[] {
               P00FB22_A30CAESeq, P00FB22_A1560EmpCAETpoEmissao, P00FB22_n1560EmpCAETpoEmissao, P00FB22_A523FxaCodigo, P00FB22_A525FxaApelido, P00FB22_A1382FsuEmpCodigo, P00FB22_A500EmpCAENroIni, P00FB22_A501EmpCAENroFim
               }
               ,                new Object[] {
               P00FB23_A193RepCodigo, P00FB23_A196RepNome, P00FB23_n196RepNome, P00FB23_A341RepExtArquivo, P00FB23_n341RepExtArquivo, P00FB23_A1536ReqArqTipo, P00FB23_n1536ReqArqTipo, P00FB23_A1535ReqArqBase64, P00FB23_n1535ReqArqBase64, P00FB23_A194RepTipo, P00FB23_A195RepArquivo, P00FB23_n195RepArquivo
               }
               ,                new Object[] {
               P00FB24_A240EmpEsqCodigo, P00FB24_n240EmpEsqCodigo, P00FB24_A156EmpRuc, P00FB24_A497EsqAmbiente, P00FB24_n497EsqAmbiente
               }
               ,                new Object[] {
               P00FB25_A169ProCodigo, P00FB25_A1EmpCodigo, P00FB25_A507EmpChaveAcesso, P00FB25_A508EmpChaveParceiro
               }
            }
         );
      }

   }

}
