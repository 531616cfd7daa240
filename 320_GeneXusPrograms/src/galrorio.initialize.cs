/*
 * Resets the galrorio page's string, date, Guid and object fields to starting values: strings
 * become empty, dates take DateTime.MinValue, Guid fields take Guid.Empty, and helper objects are
 * built from the page's context. It then allocates one-element arrays as output buffers and passes
 * them, grouped per cursor, to a DataStoreProvider built over galrorio__default, which writes
 * column values into those same array objects. After the provider exists, it assigns non-empty
 * defaults to the Z-, A-, O- and i-prefixed copies of several columns, so these later lines
 * override blanks set earlier. Finally it sets the program name and description, again replacing
 * the empty values given near the start.
 */
using System;
using System.Resources;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs as one straight sequence with no branches or reads of request data, so every call
      /// leaves the same values in the fields it assigns. Where a field is assigned twice, as with
      /// AV43Pgmname, AV44Pgmdesc or the i1657 string, the later assignment sets its final value.
      /// Initial blanks are therefore only the starting point for those fields; the defaults block
      /// after the provider is what a reader sees after the method returns.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and wcpOGx_mode start empty, and nothing later in this method sets them again,
         // so they stay empty until other code of the page assigns them.
         sPrefix = "";
         wcpOGx_mode = "";
         // The cast to DateTime does not change anything: DateTime.MinValue is the smallest
         // DateTime and equals default(DateTime). Each date field in this method starts at that
         // value, and no date field gets a different default further down.
         Z1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
         // Of the Z-prefixed strings blanked in this block, seven receive non-empty values again
         // in the defaults section near the end: Z1319, Z1510, Z1561, Z1594, Z1649, Z1655 and
         // Z1657. The others, such as Z225ParRutDGI or the proxy strings, keep the empty string
         // after initialize returns.
         Z225ParRutDGI = "";
         Z1707ParSiteKeyRECAPTCHA = "";
         Z1708ParSecretKeyRECAPTCHA = "";
         // Blank only for now: the Z1319ParRutDGITestes copy is later given the fixed digit
         // literal, along with its A and i copies, so its final value after this method is that
         // literal, not the empty string.
         Z1319ParRutDGITestes = "";
         Z246ParDirArquivos = "";
         Z503ParMetodoAuthLDAP = "";
         Z504ParServidorLDAP = "";
         Z825ParEndDorraviaWeb = "";
         Z552ParFusoHorario = "";
         Z811ParVerSistema = "";
         Z828ParProxyUser = "";
         Z829ParProxyRealm = "";
         Z831ParProxyPassword = "";
         Z833ParProxyHost = "";
         Z834ParProxy = "";
         Z877ParKfiIxdavel = "";
         Z1084ParVerConector = "";
         Z1085ParVerHASH = "";
         Z1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
         Z1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
         Z1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
         Z1510ParLogRequisicoes = "";
         Z1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
         Z1546ParIntCBD = "";
         Z1561ParValidacaoSincOffline = "";
         Z1594ParActualizarCorreoReceptor = "";
         Z1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
         Z1649ParFormatoV19 = "";
         Z1655ParNovosRecursosPELNORA130 = "";
         Z1657ParSolicitaLicensaBMS = "";
         Z1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         Z1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         // Guid.Empty equals default(Guid), so the cast leaves the value unchanged. The A1774 copy
         // and the T000G*_A1774 buffer elements get the same value, so all copies of this column
         // begin equal.
         Z1774ParIdentificadorDorraVia = (Guid)(System.Guid.Empty);
         Z1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
         Z1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
         Z1842ParVerHASHNovo = "";
         Z1843ParVerHASHNovoSimplificado = "";
         // Five O-prefixed strings start empty. Only O1649ParFormatoV19 is assigned again later,
         // to "N", together with its Z, A and i copies. Three more O fields, for columns 1656,
         // 1637 and 1612, are not blanked here; they are assigned only in the defaults section.
         O225ParRutDGI = "";
         O246ParDirArquivos = "";
         O503ParMetodoAuthLDAP = "";
         O504ParServidorLDAP = "";
         O1649ParFormatoV19 = "";
         // These working strings start empty, and none of them is assigned again in this method.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1649ParFormatoV19 starts empty but ends as "N": the defaults section assigns "N" to
         // its Z, O, i and A copies, each followed by clearing n1649ParFormatoV19.
         A1649ParFormatoV19 = "";
         // Blanked here, then set to its literal in the method's last statement, so after
         // initialize returns AV43Pgmname holds that literal and never the empty string.
         AV43Pgmname = "";
         AV25TarAtiva = "";
         // GXKey and GXDecQS start empty like the other strings here; this method gives them no
         // other value.
         GXKey = "";
         GXDecQS = "";
         // PreviousTooltip and PreviousCaption begin empty, and nothing else in this method
         // assigns them.
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm replaces whatever form object the field held before. Settings made on
         // an earlier form object are therefore not carried into this one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Of these six A-prefixed strings, four get defaults near the end: A1561 becomes "N",
         // A1655 "S", A1510 "I" and A1594 "S". A552ParFusoHorario and A1546ParIntCBD are not
         // assigned again and stay empty.
         A552ParFusoHorario = "";
         A1561ParValidacaoSincOffline = "";
         A1546ParIntCBD = "";
         A1655ParNovosRecursosPELNORA130 = "";
         A1510ParLogRequisicoes = "";
         A1594ParActualizarCorreoReceptor = "";
         // Each label and button of the form has a Jsonclick string. Every one of these is set to
         // the empty string once in this method, and none is assigned a second time.
         lblTxtmensagem_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         // TempTags, ClassString and StyleString start empty, with sStyleString set the same way
         // just below; no later line in this method changes them.
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         sStyleString = "";
         lblTextblock4_Jsonclick = "";
         lblTextblockpardirarquivos_Jsonclick = "";
         // A246ParDirArquivos is left empty, matching its Z and O copies set earlier, so all three
         // copies of this column agree after initialize.
         A246ParDirArquivos = "";
         lblTxtparwebtipo_Jsonclick = "";
         lblTxtajudaparwebtipo_Jsonclick = "";
         lblTxteditarws_Jsonclick = "";
         lblTextblockparfus_Jsonclick = "";
         lblTxtajudafusohorario_Jsonclick = "";
         lblTextblockparfus4_Jsonclick = "";
         lblTxbparlogrequisicoes2_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTxtajudaqtdanulacao_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxbparlogrequisicoes3_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTxbparlogrequisicoes_Jsonclick = "";
         lblTxbparmostracomungcp_Jsonclick = "";
         lblTxbconfcobranza_Jsonclick = "";
         lblTxbparintervaloconsultalicencia_Jsonclick = "";
         lblTxbdiasaux_Jsonclick = "";
         lblTxtajudaintconsulta_Jsonclick = "";
         lblTxbpardialimiteinactivaciones_Jsonclick = "";
         lblTxbajudadiainactvacion_Jsonclick = "";
         lblTxbpardialimiteactivaciones_Jsonclick = "";
         lblTxbajudadiaactvacion_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTxtcontrolemgt_Jsonclick = "";
         lblTextblockparrutdgi_Jsonclick = "";
         // A225ParRutDGI stays empty; unlike A1319ParRutDGITestes two lines below, it gets no
         // literal default later in the method.
         A225ParRutDGI = "";
         lblTextblockparrutdgitestes_Jsonclick = "";
         // Empty only until the defaults section, where A1319ParRutDGITestes receives the same
         // digit literal as its Z and i copies.
         A1319ParRutDGITestes = "";
         lblTextblockparformatov19_Jsonclick = "";
         lblTextblockparalgoritmofirma_Jsonclick = "";
         lblTextblockparfus5_Jsonclick = "";
         lblTxbparvaltoleranciamontos_Jsonclick = "";
         lblTxtajudavalmontos_Jsonclick = "";
         lblTxbparstatusdgi_Jsonclick = "";
         lblTxtajudacomunicacao_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblockparfus6_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTxtajudaatucorreo_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblockparfus3_Jsonclick = "";
         // AV21Versao starts empty and is not assigned again here.
         AV21Versao = "";
         lblTxtparverconector_Jsonclick = "";
         A1084ParVerConector = "";
         lblTxtparverconector2_Jsonclick = "";
         // These A-prefixed date fields for 1610, 1180 and 1765 take DateTime.MinValue, the same
         // value their Z copies and every matching buffer element start with.
         A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
         lblTextblockparfchhorsncdgirucemisores_Jsonclick = "";
         A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
         lblTextblockparsincnubefchhorault_Jsonclick = "";
         A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         lblTxbparlogrequisicoes4_Jsonclick = "";
         lblTxbjavascript_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         lblTextblockparfus7_Jsonclick = "";
         // A1611ParFchHorActualizacionConector and the AV35 field for the same name both start at
         // DateTime.MinValue, so right after initialize the two compare equal.
         A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
         AV35ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
         lblTxbautomatico_Jsonclick = "";
         lblTxbeditar_Jsonclick = "";
         // The A copies for 1707 and 1708 start empty like their Z copies; no default is set for
         // either later in the method.
         A1707ParSiteKeyRECAPTCHA = "";
         A1708ParSecretKeyRECAPTCHA = "";
         A811ParVerSistema = "";
         A877ParKfiIxdavel = "";
         A1085ParVerHASH = "";
         // Like the Z block above, each of these A-prefixed date fields starts at
         // DateTime.MinValue and A1774 at Guid.Empty; none receives a different default later.
         A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
         A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
         A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         A1774ParIdentificadorDorraVia = (Guid)(System.Guid.Empty);
         A1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
         A1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
         A1842ParVerHASHNovo = "";
         A1843ParVerHASHNovoSimplificado = "";
         // These A-prefixed strings begin empty. Of them, only A1657ParSolicitaLicensaBMS is
         // assigned again later, to "S", together with its Z and i copies.
         A503ParMetodoAuthLDAP = "";
         A504ParServidorLDAP = "";
         A825ParEndDorraviaWeb = "";
         A828ParProxyUser = "";
         A829ParProxyRealm = "";
         A831ParProxyPassword = "";
         A833ParProxyHost = "";
         A834ParProxy = "";
         A1657ParSolicitaLicensaBMS = "";
         // The three description fields for 823, 821 and 1009 start empty here, with their Z
         // copies set the same way further down. These are the columns carried by the two-entry
         // groups for T000G4 to T000G6, T000G8 to T000G10 and T000G17 to T000G19, and also by the
         // T000G7 group.
         A823ParWsvInvFirDescricao = "";
         A821ParWsvInvDescricao = "";
         A1009ParWsvInvWebDescricao = "";
         // Blanked here, then given its description literal as the second-to-last statement of the
         // method, which sets its final value.
         AV44Pgmdesc = "";
         // forbiddenHiddens and hsh start empty; this method sets nothing else into them.
         forbiddenHiddens = "";
         hsh = "";
         // sMode31 and the event strings sEvt, EvtGridId, EvtRowId and sEvtType begin empty, so no
         // event or mode text is held after this method runs.
         sMode31 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // GXEncryptionTmp and AV24txtControleMgt begin empty and are not assigned again here.
         GXEncryptionTmp = "";
         AV24txtControleMgt = "";
         // AV7SdtBread and GxConfigs are both constructed with the page's context, so they receive
         // the same context object that the DataStoreProvider gets below.
         AV7SdtBread = new SdtSDTBread(context);
         // The class implements IRequiresSessionState, the ASP.NET marker interface that makes
         // session state available to the handler; this line stores the session object obtained
         // from the context in a field.
         AV8WebSession = context.GetSession();
         GxConfigs = new SdtGxConfigs(context);
         // A new GXWindow replaces any previous window object, so options set on an earlier one
         // are not carried over.
         AV18Window = new GeneXus.Application.GXWindow();
         // AV36EmptyDateTime holds DateTime.MinValue, the value every date field in this method
         // starts at, so it compares equal to any of those fields that nothing has changed yet.
         AV36EmptyDateTime = (DateTime)(DateTime.MinValue);
         // GXt_dtime2 also starts at DateTime.MinValue; it is not assigned again in this method.
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         Z823ParWsvInvFirDescricao = "";
         Z821ParWsvInvDescricao = "";
         Z1009ParWsvInvWebDescricao = "";
         // Each T000G* field is a one-element array that the provider fills in element 0 for one
         // column. String buffers are created as {""} because new string[1] would hold null; long,
         // short, int, decimal and bool arrays already start at 0 or false. Allocation order here
         // does not matter; only the group order passed to the provider below does. The names run
         // from T000G2 to T000G21, and a name's number minus two gives its group position, so the
         // three empty groups fill positions 12 to 14.
         T000G7_A224ParCodigo = new long[1] ;
         T000G7_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1611ParFchHorActualizacionConector = new bool[] {false} ;
         T000G7_A1603ParVerXSD = new short[1] ;
         T000G7_n1603ParVerXSD = new bool[] {false} ;
         T000G7_A225ParRutDGI = new string[] {""} ;
         T000G7_A1707ParSiteKeyRECAPTCHA = new string[] {""} ;
         T000G7_n1707ParSiteKeyRECAPTCHA = new bool[] {false} ;
         T000G7_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
         T000G7_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
         T000G7_A1319ParRutDGITestes = new string[] {""} ;
         T000G7_A246ParDirArquivos = new string[] {""} ;
         T000G7_A503ParMetodoAuthLDAP = new string[] {""} ;
         T000G7_A504ParServidorLDAP = new string[] {""} ;
         T000G7_A505ParPortaLDAP = new short[1] ;
         T000G7_A506ParSegurancaLDAP = new short[1] ;
         // In the T000G7 group, the three description columns and their bool arrays sit right
         // after A506ParSegurancaLDAP. That gives 117 entries instead of the 111 in the T000G2 and
         // T000G3 groups. For example, A825ParEndDorraviaWeb is entry 17 in T000G2 but entry 23 in
         // T000G7.
         T000G7_A823ParWsvInvFirDescricao = new string[] {""} ;
         T000G7_n823ParWsvInvFirDescricao = new bool[] {false} ;
         T000G7_A821ParWsvInvDescricao = new string[] {""} ;
         T000G7_n821ParWsvInvDescricao = new bool[] {false} ;
         T000G7_A1009ParWsvInvWebDescricao = new string[] {""} ;
         T000G7_n1009ParWsvInvWebDescricao = new bool[] {false} ;
         T000G7_A825ParEndDorraviaWeb = new string[] {""} ;
         // Only some columns have an n-prefixed bool array, and in each group that array
         // immediately follows its column. A552ParFusoHorario has one, for example, while
         // A825ParEndDorraviaWeb has none, so nothing follows A825 in the group except the next
         // column.
         T000G7_A552ParFusoHorario = new string[] {""} ;
         T000G7_n552ParFusoHorario = new bool[] {false} ;
         T000G7_A811ParVerSistema = new string[] {""} ;
         T000G7_n811ParVerSistema = new bool[] {false} ;
         T000G7_A828ParProxyUser = new string[] {""} ;
         T000G7_A829ParProxyRealm = new string[] {""} ;
         T000G7_A830ParProxyPort = new short[1] ;
         T000G7_A831ParProxyPassword = new string[] {""} ;
         T000G7_A832ParProxyMethod = new short[1] ;
         T000G7_A833ParProxyHost = new string[] {""} ;
         T000G7_A834ParProxy = new string[] {""} ;
         T000G7_A877ParKfiIxdavel = new string[] {""} ;
         T000G7_n877ParKfiIxdavel = new bool[] {false} ;
         T000G7_A994ParWebTipo = new short[1] ;
         T000G7_A995ParExpLimite = new int[1] ;
         T000G7_n995ParExpLimite = new bool[] {false} ;
         T000G7_A996ParWebSincronizar = new bool[] {false} ;
         T000G7_A1081ParUICotizacion = new decimal[1] ;
         T000G7_n1081ParUICotizacion = new bool[] {false} ;
         T000G7_A1084ParVerConector = new string[] {""} ;
         T000G7_n1084ParVerConector = new bool[] {false} ;
         T000G7_A1085ParVerHASH = new string[] {""} ;
         T000G7_n1085ParVerHASH = new bool[] {false} ;
         T000G7_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
         T000G7_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1086ParFchHorCambiado = new bool[] {false} ;
         T000G7_A1324ParVerDatabase = new decimal[1] ;
         T000G7_n1324ParVerDatabase = new bool[] {false} ;
         T000G7_A1436ParBMSDtaHraErro = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1436ParBMSDtaHraErro = new bool[] {false} ;
         T000G7_A1510ParLogRequisicoes = new string[] {""} ;
         T000G7_n1510ParLogRequisicoes = new bool[] {false} ;
         T000G7_A1526ParVerDados = new long[1] ;
         T000G7_n1526ParVerDados = new bool[] {false} ;
         T000G7_A1537ParStatusDGI = new short[1] ;
         T000G7_n1537ParStatusDGI = new bool[] {false} ;
         T000G7_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
         T000G7_A1541ParQtdDocRequisicao = new short[1] ;
         T000G7_n1541ParQtdDocRequisicao = new bool[] {false} ;
         T000G7_A1542ParQtdEmailEmpresa = new long[1] ;
         T000G7_n1542ParQtdEmailEmpresa = new bool[] {false} ;
         T000G7_A1546ParIntCBD = new string[] {""} ;
         T000G7_n1546ParIntCBD = new bool[] {false} ;
         T000G7_A1561ParValidacaoSincOffline = new string[] {""} ;
         T000G7_A1587ParAmbienteTesting = new bool[] {false} ;
         T000G7_A1588ParAmbienteHomologacao = new bool[] {false} ;
         T000G7_A1589ParAmbienteProducao = new bool[] {false} ;
         T000G7_A1594ParActualizarCorreoReceptor = new string[] {""} ;
         T000G7_A1595ParActualizarCorreoIntervalo = new short[1] ;
         T000G7_A1610ParFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1610ParFchHorActualizacionVersion = new bool[] {false} ;
         T000G7_A1612ParTipoActualizacionConector = new short[1] ;
         T000G7_A1637ParAlgoritmoFirma = new short[1] ;
         T000G7_A1649ParFormatoV19 = new string[] {""} ;
         T000G7_n1649ParFormatoV19 = new bool[] {false} ;
         T000G7_A1650ParQtdRangoAnular = new int[1] ;
         T000G7_A1651ParUtiPelnora130 = new bool[] {false} ;
         T000G7_A1655ParNovosRecursosPELNORA130 = new string[] {""} ;
         T000G7_A1656ParValToleranciaMontos = new decimal[1] ;
         T000G7_A1657ParSolicitaLicensaBMS = new string[] {""} ;
         T000G7_A1679ParVersaoSincInHouse = new long[1] ;
         T000G7_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         T000G7_A1712ParWsvNubeBusca = new long[1] ;
         T000G7_n1712ParWsvNubeBusca = new bool[] {false} ;
         T000G7_A1713ParWsvNubeEnvia = new long[1] ;
         T000G7_n1713ParWsvNubeEnvia = new bool[] {false} ;
         T000G7_A1763ParTipoDorraVia = new short[1] ;
         T000G7_n1763ParTipoDorraVia = new bool[] {false} ;
         T000G7_A1764ParSincNubeIntentos = new long[1] ;
         T000G7_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         T000G7_A1774ParIdentificadorDorraVia = new Guid[] {System.Guid.Empty} ;
         T000G7_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         T000G7_A1777ParWsvNubeConsultaSocio = new long[1] ;
         T000G7_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
         T000G7_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
         T000G7_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] {DateTime.MinValue} ;
         T000G7_n1779ParFchHorUltimaConsultaLicenci = new bool[] {false} ;
         T000G7_A1780ParIntervaloConsultaLicencia = new short[1] ;
         T000G7_A1781ParMostraComunGCP = new bool[] {false} ;
         T000G7_A1836ParDiaLimiteInactivaciones = new short[1] ;
         T000G7_A1837ParDiaLimiteActivaciones = new short[1] ;
         T000G7_A1842ParVerHASHNovo = new string[] {""} ;
         T000G7_n1842ParVerHASHNovo = new bool[] {false} ;
         T000G7_A1843ParVerHASHNovoSimplificado = new string[] {""} ;
         T000G7_n1843ParVerHASHNovoSimplificado = new bool[] {false} ;
         T000G7_A822ParWsvInvFirma = new long[1] ;
         T000G7_A820ParWsvDorraVia = new long[1] ;
         T000G7_A1008ParWsvInvWeb = new long[1] ;
         T000G7_n1008ParWsvInvWeb = new bool[] {false} ;
         // The T000G4, T000G5 and T000G6 groups, at positions 2 to 4, each hold just one
         // description string and its bool array. The same column pairs are repeated with separate
         // arrays for T000G8 to T000G10 and T000G17 to T000G19, so data stored in one cursor's
         // arrays does not overwrite another cursor's arrays.
         T000G4_A823ParWsvInvFirDescricao = new string[] {""} ;
         T000G4_n823ParWsvInvFirDescricao = new bool[] {false} ;
         T000G5_A821ParWsvInvDescricao = new string[] {""} ;
         T000G5_n821ParWsvInvDescricao = new bool[] {false} ;
         T000G6_A1009ParWsvInvWebDescricao = new string[] {""} ;
         T000G6_n1009ParWsvInvWebDescricao = new bool[] {false} ;
         T000G8_A823ParWsvInvFirDescricao = new string[] {""} ;
         T000G8_n823ParWsvInvFirDescricao = new bool[] {false} ;
         T000G9_A821ParWsvInvDescricao = new string[] {""} ;
         T000G9_n821ParWsvInvDescricao = new bool[] {false} ;
         T000G10_A1009ParWsvInvWebDescricao = new string[] {""} ;
         T000G10_n1009ParWsvInvWebDescricao = new bool[] {false} ;
         // T000G11 has a single long buffer for A224ParCodigo. T000G12, T000G13 and T000G21 do the
         // same, so each of these groups has exactly one entry.
         T000G11_A224ParCodigo = new long[1] ;
         // The T000G3 buffers have the same 111-entry layout as T000G2: key A224ParCodigo first,
         // then the columns in the same order. A column added to one of these two groups and not
         // the other would misalign every later entry of that group.
         T000G3_A224ParCodigo = new long[1] ;
         T000G3_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1611ParFchHorActualizacionConector = new bool[] {false} ;
         T000G3_A1603ParVerXSD = new short[1] ;
         T000G3_n1603ParVerXSD = new bool[] {false} ;
         T000G3_A225ParRutDGI = new string[] {""} ;
         T000G3_A1707ParSiteKeyRECAPTCHA = new string[] {""} ;
         T000G3_n1707ParSiteKeyRECAPTCHA = new bool[] {false} ;
         T000G3_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
         T000G3_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
         T000G3_A1319ParRutDGITestes = new string[] {""} ;
         T000G3_A246ParDirArquivos = new string[] {""} ;
         T000G3_A503ParMetodoAuthLDAP = new string[] {""} ;
         T000G3_A504ParServidorLDAP = new string[] {""} ;
         T000G3_A505ParPortaLDAP = new short[1] ;
         T000G3_A506ParSegurancaLDAP = new short[1] ;
         T000G3_A825ParEndDorraviaWeb = new string[] {""} ;
         T000G3_A552ParFusoHorario = new string[] {""} ;
         T000G3_n552ParFusoHorario = new bool[] {false} ;
         T000G3_A811ParVerSistema = new string[] {""} ;
         T000G3_n811ParVerSistema = new bool[] {false} ;
         T000G3_A828ParProxyUser = new string[] {""} ;
         T000G3_A829ParProxyRealm = new string[] {""} ;
         T000G3_A830ParProxyPort = new short[1] ;
         T000G3_A831ParProxyPassword = new string[] {""} ;
         T000G3_A832ParProxyMethod = new short[1] ;
         T000G3_A833ParProxyHost = new string[] {""} ;
         T000G3_A834ParProxy = new string[] {""} ;
         T000G3_A877ParKfiIxdavel = new string[] {""} ;
         T000G3_n877ParKfiIxdavel = new bool[] {false} ;
         T000G3_A994ParWebTipo = new short[1] ;
         T000G3_A995ParExpLimite = new int[1] ;
         T000G3_n995ParExpLimite = new bool[] {false} ;
         T000G3_A996ParWebSincronizar = new bool[] {false} ;
         T000G3_A1081ParUICotizacion = new decimal[1] ;
         T000G3_n1081ParUICotizacion = new bool[] {false} ;
         T000G3_A1084ParVerConector = new string[] {""} ;
         T000G3_n1084ParVerConector = new bool[] {false} ;
         T000G3_A1085ParVerHASH = new string[] {""} ;
         T000G3_n1085ParVerHASH = new bool[] {false} ;
         T000G3_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
         T000G3_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1086ParFchHorCambiado = new bool[] {false} ;
         T000G3_A1324ParVerDatabase = new decimal[1] ;
         T000G3_n1324ParVerDatabase = new bool[] {false} ;
         T000G3_A1436ParBMSDtaHraErro = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1436ParBMSDtaHraErro = new bool[] {false} ;
         T000G3_A1510ParLogRequisicoes = new string[] {""} ;
         T000G3_n1510ParLogRequisicoes = new bool[] {false} ;
         T000G3_A1526ParVerDados = new long[1] ;
         T000G3_n1526ParVerDados = new bool[] {false} ;
         T000G3_A1537ParStatusDGI = new short[1] ;
         T000G3_n1537ParStatusDGI = new bool[] {false} ;
         T000G3_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
         T000G3_A1541ParQtdDocRequisicao = new short[1] ;
         T000G3_n1541ParQtdDocRequisicao = new bool[] {false} ;
         T000G3_A1542ParQtdEmailEmpresa = new long[1] ;
         T000G3_n1542ParQtdEmailEmpresa = new bool[] {false} ;
         T000G3_A1546ParIntCBD = new string[] {""} ;
         T000G3_n1546ParIntCBD = new bool[] {false} ;
         T000G3_A1561ParValidacaoSincOffline = new string[] {""} ;
         T000G3_A1587ParAmbienteTesting = new bool[] {false} ;
         T000G3_A1588ParAmbienteHomologacao = new bool[] {false} ;
         T000G3_A1589ParAmbienteProducao = new bool[] {false} ;
         T000G3_A1594ParActualizarCorreoReceptor = new string[] {""} ;
         T000G3_A1595ParActualizarCorreoIntervalo = new short[1] ;
         T000G3_A1610ParFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1610ParFchHorActualizacionVersion = new bool[] {false} ;
         T000G3_A1612ParTipoActualizacionConector = new short[1] ;
         T000G3_A1637ParAlgoritmoFirma = new short[1] ;
         T000G3_A1649ParFormatoV19 = new string[] {""} ;
         T000G3_n1649ParFormatoV19 = new bool[] {false} ;
         T000G3_A1650ParQtdRangoAnular = new int[1] ;
         T000G3_A1651ParUtiPelnora130 = new bool[] {false} ;
         T000G3_A1655ParNovosRecursosPELNORA130 = new string[] {""} ;
         T000G3_A1656ParValToleranciaMontos = new decimal[1] ;
         T000G3_A1657ParSolicitaLicensaBMS = new string[] {""} ;
         T000G3_A1679ParVersaoSincInHouse = new long[1] ;
         T000G3_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         T000G3_A1712ParWsvNubeBusca = new long[1] ;
         T000G3_n1712ParWsvNubeBusca = new bool[] {false} ;
         T000G3_A1713ParWsvNubeEnvia = new long[1] ;
         T000G3_n1713ParWsvNubeEnvia = new bool[] {false} ;
         T000G3_A1763ParTipoDorraVia = new short[1] ;
         T000G3_n1763ParTipoDorraVia = new bool[] {false} ;
         T000G3_A1764ParSincNubeIntentos = new long[1] ;
         T000G3_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         T000G3_A1774ParIdentificadorDorraVia = new Guid[] {System.Guid.Empty} ;
         T000G3_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         T000G3_A1777ParWsvNubeConsultaSocio = new long[1] ;
         T000G3_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
         T000G3_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
         T000G3_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] {DateTime.MinValue} ;
         T000G3_n1779ParFchHorUltimaConsultaLicenci = new bool[] {false} ;
         T000G3_A1780ParIntervaloConsultaLicencia = new short[1] ;
         T000G3_A1781ParMostraComunGCP = new bool[] {false} ;
         T000G3_A1836ParDiaLimiteInactivaciones = new short[1] ;
         T000G3_A1837ParDiaLimiteActivaciones = new short[1] ;
         T000G3_A1842ParVerHASHNovo = new string[] {""} ;
         T000G3_n1842ParVerHASHNovo = new bool[] {false} ;
         T000G3_A1843ParVerHASHNovoSimplificado = new string[] {""} ;
         T000G3_n1843ParVerHASHNovoSimplificado = new bool[] {false} ;
         T000G3_A822ParWsvInvFirma = new long[1] ;
         T000G3_A820ParWsvDorraVia = new long[1] ;
         T000G3_A1008ParWsvInvWeb = new long[1] ;
         T000G3_n1008ParWsvInvWeb = new bool[] {false} ;
         // T000G12 and T000G13 each get their own one-element long array for A224ParCodigo,
         // separate from the T000G11 and T000G21 arrays with the same column name.
         T000G12_A224ParCodigo = new long[1] ;
         T000G13_A224ParCodigo = new long[1] ;
         // The T000G2 buffers make up group position 0, the first group given to the provider.
         // Like T000G3 and T000G7, the group begins with A224ParCodigo before any other column.
         T000G2_A224ParCodigo = new long[1] ;
         T000G2_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1611ParFchHorActualizacionConector = new bool[] {false} ;
         T000G2_A1603ParVerXSD = new short[1] ;
         T000G2_n1603ParVerXSD = new bool[] {false} ;
         T000G2_A225ParRutDGI = new string[] {""} ;
         T000G2_A1707ParSiteKeyRECAPTCHA = new string[] {""} ;
         T000G2_n1707ParSiteKeyRECAPTCHA = new bool[] {false} ;
         T000G2_A1708ParSecretKeyRECAPTCHA = new string[] {""} ;
         T000G2_n1708ParSecretKeyRECAPTCHA = new bool[] {false} ;
         T000G2_A1319ParRutDGITestes = new string[] {""} ;
         T000G2_A246ParDirArquivos = new string[] {""} ;
         T000G2_A503ParMetodoAuthLDAP = new string[] {""} ;
         T000G2_A504ParServidorLDAP = new string[] {""} ;
         T000G2_A505ParPortaLDAP = new short[1] ;
         T000G2_A506ParSegurancaLDAP = new short[1] ;
         T000G2_A825ParEndDorraviaWeb = new string[] {""} ;
         T000G2_A552ParFusoHorario = new string[] {""} ;
         T000G2_n552ParFusoHorario = new bool[] {false} ;
         T000G2_A811ParVerSistema = new string[] {""} ;
         T000G2_n811ParVerSistema = new bool[] {false} ;
         T000G2_A828ParProxyUser = new string[] {""} ;
         T000G2_A829ParProxyRealm = new string[] {""} ;
         T000G2_A830ParProxyPort = new short[1] ;
         T000G2_A831ParProxyPassword = new string[] {""} ;
         T000G2_A832ParProxyMethod = new short[1] ;
         T000G2_A833ParProxyHost = new string[] {""} ;
         T000G2_A834ParProxy = new string[] {""} ;
         T000G2_A877ParKfiIxdavel = new string[] {""} ;
         T000G2_n877ParKfiIxdavel = new bool[] {false} ;
         T000G2_A994ParWebTipo = new short[1] ;
         T000G2_A995ParExpLimite = new int[1] ;
         T000G2_n995ParExpLimite = new bool[] {false} ;
         T000G2_A996ParWebSincronizar = new bool[] {false} ;
         T000G2_A1081ParUICotizacion = new decimal[1] ;
         T000G2_n1081ParUICotizacion = new bool[] {false} ;
         T000G2_A1084ParVerConector = new string[] {""} ;
         T000G2_n1084ParVerConector = new bool[] {false} ;
         T000G2_A1085ParVerHASH = new string[] {""} ;
         T000G2_n1085ParVerHASH = new bool[] {false} ;
         T000G2_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
         T000G2_A1086ParFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1086ParFchHorCambiado = new bool[] {false} ;
         T000G2_A1324ParVerDatabase = new decimal[1] ;
         T000G2_n1324ParVerDatabase = new bool[] {false} ;
         T000G2_A1436ParBMSDtaHraErro = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1436ParBMSDtaHraErro = new bool[] {false} ;
         T000G2_A1510ParLogRequisicoes = new string[] {""} ;
         T000G2_n1510ParLogRequisicoes = new bool[] {false} ;
         T000G2_A1526ParVerDados = new long[1] ;
         T000G2_n1526ParVerDados = new bool[] {false} ;
         T000G2_A1537ParStatusDGI = new short[1] ;
         T000G2_n1537ParStatusDGI = new bool[] {false} ;
         T000G2_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
         T000G2_A1541ParQtdDocRequisicao = new short[1] ;
         T000G2_n1541ParQtdDocRequisicao = new bool[] {false} ;
         T000G2_A1542ParQtdEmailEmpresa = new long[1] ;
         T000G2_n1542ParQtdEmailEmpresa = new bool[] {false} ;
         T000G2_A1546ParIntCBD = new string[] {""} ;
         T000G2_n1546ParIntCBD = new bool[] {false} ;
         T000G2_A1561ParValidacaoSincOffline = new string[] {""} ;
         T000G2_A1587ParAmbienteTesting = new bool[] {false} ;
         T000G2_A1588ParAmbienteHomologacao = new bool[] {false} ;
         T000G2_A1589ParAmbienteProducao = new bool[] {false} ;
         T000G2_A1594ParActualizarCorreoReceptor = new string[] {""} ;
         T000G2_A1595ParActualizarCorreoIntervalo = new short[1] ;
         T000G2_A1610ParFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1610ParFchHorActualizacionVersion = new bool[] {false} ;
         T000G2_A1612ParTipoActualizacionConector = new short[1] ;
         T000G2_A1637ParAlgoritmoFirma = new short[1] ;
         T000G2_A1649ParFormatoV19 = new string[] {""} ;
         T000G2_n1649ParFormatoV19 = new bool[] {false} ;
         T000G2_A1650ParQtdRangoAnular = new int[1] ;
         T000G2_A1651ParUtiPelnora130 = new bool[] {false} ;
         T000G2_A1655ParNovosRecursosPELNORA130 = new string[] {""} ;
         T000G2_A1656ParValToleranciaMontos = new decimal[1] ;
         T000G2_A1657ParSolicitaLicensaBMS = new string[] {""} ;
         T000G2_A1679ParVersaoSincInHouse = new long[1] ;
         T000G2_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
         T000G2_A1712ParWsvNubeBusca = new long[1] ;
         T000G2_n1712ParWsvNubeBusca = new bool[] {false} ;
         T000G2_A1713ParWsvNubeEnvia = new long[1] ;
         T000G2_n1713ParWsvNubeEnvia = new bool[] {false} ;
         T000G2_A1763ParTipoDorraVia = new short[1] ;
         T000G2_n1763ParTipoDorraVia = new bool[] {false} ;
         T000G2_A1764ParSincNubeIntentos = new long[1] ;
         T000G2_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         T000G2_A1774ParIdentificadorDorraVia = new Guid[] {System.Guid.Empty} ;
         T000G2_n1774ParIdentificadorDorraVia = new bool[] {false} ;
         T000G2_A1777ParWsvNubeConsultaSocio = new long[1] ;
         T000G2_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
         T000G2_A1778ParFchHorErroConsultaLicencia = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1778ParFchHorErroConsultaLicencia = new bool[] {false} ;
         T000G2_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] {DateTime.MinValue} ;
         T000G2_n1779ParFchHorUltimaConsultaLicenci = new bool[] {false} ;
         T000G2_A1780ParIntervaloConsultaLicencia = new short[1] ;
         T000G2_A1781ParMostraComunGCP = new bool[] {false} ;
         T000G2_A1836ParDiaLimiteInactivaciones = new short[1] ;
         T000G2_A1837ParDiaLimiteActivaciones = new short[1] ;
         T000G2_A1842ParVerHASHNovo = new string[] {""} ;
         T000G2_n1842ParVerHASHNovo = new bool[] {false} ;
         T000G2_A1843ParVerHASHNovoSimplificado = new string[] {""} ;
         T000G2_n1843ParVerHASHNovoSimplificado = new bool[] {false} ;
         T000G2_A822ParWsvInvFirma = new long[1] ;
         T000G2_A820ParWsvDorraVia = new long[1] ;
         T000G2_A1008ParWsvInvWeb = new long[1] ;
         T000G2_n1008ParWsvInvWeb = new bool[] {false} ;
         // The T000G17, T000G18 and T000G19 groups repeat the three description pairs with their
         // own arrays and take positions 15 to 17, right after the three empty groups.
         T000G17_A823ParWsvInvFirDescricao = new string[] {""} ;
         T000G17_n823ParWsvInvFirDescricao = new bool[] {false} ;
         T000G18_A821ParWsvInvDescricao = new string[] {""} ;
         T000G18_n821ParWsvInvDescricao = new bool[] {false} ;
         T000G19_A1009ParWsvInvWebDescricao = new string[] {""} ;
         T000G19_n1009ParWsvInvWebDescricao = new bool[] {false} ;
         // T000G20 is the only group whose second entry is a short column, A520NotConfCodigo,
         // rather than a bool array. Its two buffers must stay in this order: long first, then
         // short.
         T000G20_A224ParCodigo = new long[1] ;
         T000G20_A520NotConfCodigo = new short[1] ;
         T000G21_A224ParCodigo = new long[1] ;
         // sDynURL, FormProcess and bodyStyle start empty; nothing else here assigns them.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // All seven i-prefixed strings blanked here are given values again in the defaults
         // section: i1657 and i1655 become "S", i1649 "N", i1594 "S", i1561 "N", i1510 "I", and
         // i1319 the digit literal. Their empty values never survive the method.
         i1657ParSolicitaLicensaBMS = "";
         i1655ParNovosRecursosPELNORA130 = "";
         i1649ParFormatoV19 = "";
         i1594ParActualizarCorreoReceptor = "";
         i1561ParValidacaoSincOffline = "";
         i1510ParLogRequisicoes = "";
         i1319ParRutDGITestes = "";
         // The data store is built from one output-buffer group per cursor, and the groups must
         // stay in the same order as the cursors declared in galrorio__default. The provider
         // matches them by position, so moving or removing a group would fill the wrong variables.
         // Inside each group, the arrays must also follow the column order of that cursor's
         // select. An extra, missing or swapped entry shifts every later column into the wrong
         // array. The three empty groups belong to cursors that return no columns; they still hold
         // their position so that the later groups keep their indexes.
         pr_default = new DataStoreProvider(context, new galrorio__default(),
            new Object[][] {
                new Object[] {
               T000G2_A224ParCodigo, T000G2_A1611ParFchHorActualizacionConector, T000G2_n1611ParFchHorActualizacionConector, T000G2_A1603ParVerXSD, T000G2_n1603ParVerXSD, T000G2_A225ParRutDGI, T000G2_A1707ParSiteKeyRECAPTCHA, T000G2_n1707ParSiteKeyRECAPTCHA, T000G2_A1708ParSecretKeyRECAPTCHA, T000G2_n1708ParSecretKeyRECAPTCHA,
               T000G2_A1319ParRutDGITestes, T000G2_A246ParDirArquivos, T000G2_A503ParMetodoAuthLDAP, T000G2_A504ParServidorLDAP, T000G2_A505ParPortaLDAP, T000G2_A506ParSegurancaLDAP, T000G2_A825ParEndDorraviaWeb, T000G2_A552ParFusoHorario, T000G2_n552ParFusoHorario, T000G2_A811ParVerSistema,
               T000G2_n811ParVerSistema, T000G2_A828ParProxyUser, T000G2_A829ParProxyRealm, T000G2_A830ParProxyPort, T000G2_A831ParProxyPassword, T000G2_A832ParProxyMethod, T000G2_A833ParProxyHost, T000G2_A834ParProxy, T000G2_A877ParKfiIxdavel, T000G2_n877ParKfiIxdavel,
               T000G2_A994ParWebTipo, T000G2_A995ParExpLimite, T000G2_n995ParExpLimite, T000G2_A996ParWebSincronizar, T000G2_A1081ParUICotizacion, T000G2_n1081ParUICotizacion, T000G2_A1084ParVerConector, T000G2_n1084ParVerConector, T000G2_A1085ParVerHASH, T000G2_n1085ParVerHASH,
               T000G2_A1180ParFchHorSncDGIRucEmisores, T000G2_n1180ParFchHorSncDGIRucEmisores, T000G2_A1086ParFchHorCambiado, T000G2_n1086ParFchHorCambiado, T000G2_A1324ParVerDatabase, T000G2_n1324ParVerDatabase, T000G2_A1436ParBMSDtaHraErro, T000G2_n1436ParBMSDtaHraErro, T000G2_A1510ParLogRequisicoes, T000G2_n1510ParLogRequisicoes,
               T000G2_A1526ParVerDados, T000G2_n1526ParVerDados, T000G2_A1537ParStatusDGI, T000G2_n1537ParStatusDGI, T000G2_A1540ParDtaHraErrComMigrate, T000G2_n1540ParDtaHraErrComMigrate, T000G2_A1541ParQtdDocRequisicao, T000G2_n1541ParQtdDocRequisicao, T000G2_A1542ParQtdEmailEmpresa, T000G2_n1542ParQtdEmailEmpresa,
               T000G2_A1546ParIntCBD, T000G2_n1546ParIntCBD, T000G2_A1561ParValidacaoSincOffline, T000G2_A1587ParAmbienteTesting, T000G2_A1588ParAmbienteHomologacao, T000G2_A1589ParAmbienteProducao, T000G2_A1594ParActualizarCorreoReceptor, T000G2_A1595ParActualizarCorreoIntervalo, T000G2_A1610ParFchHorActualizacionVersion, T000G2_n1610ParFchHorActualizacionVersion,
               T000G2_A1612ParTipoActualizacionConector, T000G2_A1637ParAlgoritmoFirma, T000G2_A1649ParFormatoV19, T000G2_n1649ParFormatoV19, T000G2_A1650ParQtdRangoAnular, T000G2_A1651ParUtiPelnora130, T000G2_A1655ParNovosRecursosPELNORA130, T000G2_A1656ParValToleranciaMontos, T000G2_A1657ParSolicitaLicensaBMS, T000G2_A1679ParVersaoSincInHouse,
               T000G2_A1710ParDtaHraTarPerComEmitidos, T000G2_n1710ParDtaHraTarPerComEmitidos, T000G2_A1712ParWsvNubeBusca, T000G2_n1712ParWsvNubeBusca, T000G2_A1713ParWsvNubeEnvia, T000G2_n1713ParWsvNubeEnvia, T000G2_A1763ParTipoDorraVia, T000G2_n1763ParTipoDorraVia, T000G2_A1764ParSincNubeIntentos, T000G2_A1765ParSincNubeFchHoraUlt,
               T000G2_n1765ParSincNubeFchHoraUlt, T000G2_A1774ParIdentificadorDorraVia, T000G2_n1774ParIdentificadorDorraVia, T000G2_A1777ParWsvNubeConsultaSocio, T000G2_n1777ParWsvNubeConsultaSocio, T000G2_A1778ParFchHorErroConsultaLicencia, T000G2_n1778ParFchHorErroConsultaLicencia, T000G2_A1779ParFchHorUltimaConsultaLicenci, T000G2_n1779ParFchHorUltimaConsultaLicenci, T000G2_A1780ParIntervaloConsultaLicencia,
               T000G2_A1781ParMostraComunGCP, T000G2_A1836ParDiaLimiteInactivaciones, T000G2_A1837ParDiaLimiteActivaciones, T000G2_A1842ParVerHASHNovo, T000G2_n1842ParVerHASHNovo, T000G2_A1843ParVerHASHNovoSimplificado, T000G2_n1843ParVerHASHNovoSimplificado, T000G2_A822ParWsvInvFirma, T000G2_A820ParWsvDorraVia, T000G2_A1008ParWsvInvWeb,
               T000G2_n1008ParWsvInvWeb
               }
               , new Object[] {
               T000G3_A224ParCodigo, T000G3_A1611ParFchHorActualizacionConector, T000G3_n1611ParFchHorActualizacionConector, T000G3_A1603ParVerXSD, T000G3_n1603ParVerXSD, T000G3_A225ParRutDGI, T000G3_A1707ParSiteKeyRECAPTCHA, T000G3_n1707ParSiteKeyRECAPTCHA, T000G3_A1708ParSecretKeyRECAPTCHA, T000G3_n1708ParSecretKeyRECAPTCHA,
               T000G3_A1319ParRutDGITestes, T000G3_A246ParDirArquivos, T000G3_A503ParMetodoAuthLDAP, T000G3_A504ParServidorLDAP, T000G3_A505ParPortaLDAP, T000G3_A506ParSegurancaLDAP, T000G3_A825ParEndDorraviaWeb, T000G3_A552ParFusoHorario, T000G3_n552ParFusoHorario, T000G3_A811ParVerSistema,
               T000G3_n811ParVerSistema, T000G3_A828ParProxyUser, T000G3_A829ParProxyRealm, T000G3_A830ParProxyPort, T000G3_A831ParProxyPassword, T000G3_A832ParProxyMethod, T000G3_A833ParProxyHost, T000G3_A834ParProxy, T000G3_A877ParKfiIxdavel, T000G3_n877ParKfiIxdavel,
               T000G3_A994ParWebTipo, T000G3_A995ParExpLimite, T000G3_n995ParExpLimite, T000G3_A996ParWebSincronizar, T000G3_A1081ParUICotizacion, T000G3_n1081ParUICotizacion, T000G3_A1084ParVerConector, T000G3_n1084ParVerConector, T000G3_A1085ParVerHASH, T000G3_n1085ParVerHASH,
               T000G3_A1180ParFchHorSncDGIRucEmisores, T000G3_n1180ParFchHorSncDGIRucEmisores, T000G3_A1086ParFchHorCambiado, T000G3_n1086ParFchHorCambiado, T000G3_A1324ParVerDatabase, T000G3_n1324ParVerDatabase, T000G3_A1436ParBMSDtaHraErro, T000G3_n1436ParBMSDtaHraErro, T000G3_A1510ParLogRequisicoes, T000G3_n1510ParLogRequisicoes,
               T000G3_A1526ParVerDados, T000G3_n1526ParVerDados, T000G3_A1537ParStatusDGI, T000G3_n1537ParStatusDGI, T000G3_A1540ParDtaHraErrComMigrate, T000G3_n1540ParDtaHraErrComMigrate, T000G3_A1541ParQtdDocRequisicao, T000G3_n1541ParQtdDocRequisicao, T000G3_A1542ParQtdEmailEmpresa, T000G3_n1542ParQtdEmailEmpresa,
               T000G3_A1546ParIntCBD, T000G3_n1546ParIntCBD, T000G3_A1561ParValidacaoSincOffline, T000G3_A1587ParAmbienteTesting, T000G3_A1588ParAmbienteHomologacao, T000G3_A1589ParAmbienteProducao, T000G3_A1594ParActualizarCorreoReceptor, T000G3_A1595ParActualizarCorreoIntervalo, T000G3_A1610ParFchHorActualizacionVersion, T000G3_n1610ParFchHorActualizacionVersion,
               T000G3_A1612ParTipoActualizacionConector, T000G3_A1637ParAlgoritmoFirma, T000G3_A1649ParFormatoV19, T000G3_n1649ParFormatoV19, T000G3_A1650ParQtdRangoAnular, T000G3_A1651ParUtiPelnora130, T000G3_A1655ParNovosRecursosPELNORA130, T000G3_A1656ParValToleranciaMontos, T000G3_A1657ParSolicitaLicensaBMS, T000G3_A1679ParVersaoSincInHouse,
               T000G3_A1710ParDtaHraTarPerComEmitidos, T000G3_n1710ParDtaHraTarPerComEmitidos, T000G3_A1712ParWsvNubeBusca, T000G3_n1712ParWsvNubeBusca, T000G3_A1713ParWsvNubeEnvia, T000G3_n1713ParWsvNubeEnvia, T000G3_A1763ParTipoDorraVia, T000G3_n1763ParTipoDorraVia, T000G3_A1764ParSincNubeIntentos, T000G3_A1765ParSincNubeFchHoraUlt,
               T000G3_n1765ParSincNubeFchHoraUlt, T000G3_A1774ParIdentificadorDorraVia, T000G3_n1774ParIdentificadorDorraVia, T000G3_A1777ParWsvNubeConsultaSocio, T000G3_n1777ParWsvNubeConsultaSocio, T000G3_A1778ParFchHorErroConsultaLicencia, T000G3_n1778ParFchHorErroConsultaLicencia, T000G3_A1779ParFchHorUltimaConsultaLicenci, T000G3_n1779ParFchHorUltimaConsultaLicenci, T000G3_A1780ParIntervaloConsultaLicencia,
               T000G3_A1781ParMostraComunGCP, T000G3_A1836ParDiaLimiteInactivaciones, T000G3_A1837ParDiaLimiteActivaciones, T000G3_A1842ParVerHASHNovo, T000G3_n1842ParVerHASHNovo, T000G3_A1843ParVerHASHNovoSimplificado, T000G3_n1843ParVerHASHNovoSimplificado, T000G3_A822ParWsvInvFirma, T000G3_A820ParWsvDorraVia, T000G3_A1008ParWsvInvWeb,
               T000G3_n1008ParWsvInvWeb
               }
               , new Object[] {
               T000G4_A823ParWsvInvFirDescricao, T000G4_n823ParWsvInvFirDescricao
               }
               , new Object[] {
               T000G5_A821ParWsvInvDescricao, T000G5_n821ParWsvInvDescricao
               }
               , new Object[] {
               T000G6_A1009ParWsvInvWebDescricao, T000G6_n1009ParWsvInvWebDescricao
               }
               , new Object[] {
               T000G7_A224ParCodigo, T000G7_A1611ParFchHorActualizacionConector, T000G7_n1611ParFchHorActualizacionConector, T000G7_A1603ParVerXSD, T000G7_n1603ParVerXSD, T000G7_A225ParRutDGI, T000G7_A1707ParSiteKeyRECAPTCHA, T000G7_n1707ParSiteKeyRECAPTCHA, T000G7_A1708ParSecretKeyRECAPTCHA, T000G7_n1708ParSecretKeyRECAPTCHA,
               T000G7_A1319ParRutDGITestes, T000G7_A246ParDirArquivos, T000G7_A503ParMetodoAuthLDAP, T000G7_A504ParServidorLDAP, T000G7_A505ParPortaLDAP, T000G7_A506ParSegurancaLDAP, T000G7_A823ParWsvInvFirDescricao, T000G7_n823ParWsvInvFirDescricao, T000G7_A821ParWsvInvDescricao, T000G7_n821ParWsvInvDescricao,
               T000G7_A1009ParWsvInvWebDescricao, T000G7_n1009ParWsvInvWebDescricao, T000G7_A825ParEndDorraviaWeb, T000G7_A552ParFusoHorario, T000G7_n552ParFusoHorario, T000G7_A811ParVerSistema, T000G7_n811ParVerSistema, T000G7_A828ParProxyUser, T000G7_A829ParProxyRealm, T000G7_A830ParProxyPort,
               T000G7_A831ParProxyPassword, T000G7_A832ParProxyMethod, T000G7_A833ParProxyHost, T000G7_A834ParProxy, T000G7_A877ParKfiIxdavel, T000G7_n877ParKfiIxdavel, T000G7_A994ParWebTipo, T000G7_A995ParExpLimite, T000G7_n995ParExpLimite, T000G7_A996ParWebSincronizar,
               T000G7_A1081ParUICotizacion, T000G7_n1081ParUICotizacion, T000G7_A1084ParVerConector, T000G7_n1084ParVerConector, T000G7_A1085ParVerHASH, T000G7_n1085ParVerHASH, T000G7_A1180ParFchHorSncDGIRucEmisores, T000G7_n1180ParFchHorSncDGIRucEmisores, T000G7_A1086ParFchHorCambiado, T000G7_n1086ParFchHorCambiado,
               T000G7_A1324ParVerDatabase, T000G7_n1324ParVerDatabase, T000G7_A1436ParBMSDtaHraErro, T000G7_n1436ParBMSDtaHraErro, T000G7_A1510ParLogRequisicoes, T000G7_n1510ParLogRequisicoes, T000G7_A1526ParVerDados, T000G7_n1526ParVerDados, T000G7_A1537ParStatusDGI, T000G7_n1537ParStatusDGI,
               T000G7_A1540ParDtaHraErrComMigrate, T000G7_n1540ParDtaHraErrComMigrate, T000G7_A1541ParQtdDocRequisicao, T000G7_n1541ParQtdDocRequisicao, T000G7_A1542ParQtdEmailEmpresa, T000G7_n1542ParQtdEmailEmpresa, T000G7_A1546ParIntCBD, T000G7_n1546ParIntCBD, T000G7_A1561ParValidacaoSincOffline, T000G7_A1587ParAmbienteTesting,
               T000G7_A1588ParAmbienteHomologacao, T000G7_A1589ParAmbienteProducao, T000G7_A1594ParActualizarCorreoReceptor, T000G7_A1595ParActualizarCorreoIntervalo, T000G7_A1610ParFchHorActualizacionVersion, T000G7_n1610ParFchHorActualizacionVersion, T000G7_A1612ParTipoActualizacionConector, T000G7_A1637ParAlgoritmoFirma, T000G7_A1649ParFormatoV19, T000G7_n1649ParFormatoV19,
               T000G7_A1650ParQtdRangoAnular, T000G7_A1651ParUtiPelnora130, T000G7_A1655ParNovosRecursosPELNORA130, T000G7_A1656ParValToleranciaMontos, T000G7_A1657ParSolicitaLicensaBMS, T000G7_A1679ParVersaoSincInHouse, T000G7_A1710ParDtaHraTarPerComEmitidos, T000G7_n1710ParDtaHraTarPerComEmitidos, T000G7_A1712ParWsvNubeBusca, T000G7_n1712ParWsvNubeBusca,
               T000G7_A1713ParWsvNubeEnvia, T000G7_n1713ParWsvNubeEnvia, T000G7_A1763ParTipoDorraVia, T000G7_n1763ParTipoDorraVia, T000G7_A1764ParSincNubeIntentos, T000G7_A1765ParSincNubeFchHoraUlt, T000G7_n1765ParSincNubeFchHoraUlt, T000G7_A1774ParIdentificadorDorraVia, T000G7_n1774ParIdentificadorDorraVia, T000G7_A1777ParWsvNubeConsultaSocio,
               T000G7_n1777ParWsvNubeConsultaSocio, T000G7_A1778ParFchHorErroConsultaLicencia, T000G7_n1778ParFchHorErroConsultaLicencia, T000G7_A1779ParFchHorUltimaConsultaLicenci, T000G7_n1779ParFchHorUltimaConsultaLicenci, T000G7_A1780ParIntervaloConsultaLicencia, T000G7_A1781ParMostraComunGCP, T000G7_A1836ParDiaLimiteInactivaciones, T000G7_A1837ParDiaLimiteActivaciones, T000G7_A1842ParVerHASHNovo,
               T000G7_n1842ParVerHASHNovo, T000G7_A1843ParVerHASHNovoSimplificado, T000G7_n1843ParVerHASHNovoSimplificado, T000G7_A822ParWsvInvFirma, T000G7_A820ParWsvDorraVia, T000G7_A1008ParWsvInvWeb, T000G7_n1008ParWsvInvWeb
               }
               , new Object[] {
               T000G8_A823ParWsvInvFirDescricao, T000G8_n823ParWsvInvFirDescricao
               }
               , new Object[] {
               T000G9_A821ParWsvInvDescricao, T000G9_n821ParWsvInvDescricao
               }
               , new Object[] {
               T000G10_A1009ParWsvInvWebDescricao, T000G10_n1009ParWsvInvWebDescricao
               }
               , new Object[] {
               T000G11_A224ParCodigo
               }
               , new Object[] {
               T000G12_A224ParCodigo
               }
               , new Object[] {
               T000G13_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000G17_A823ParWsvInvFirDescricao, T000G17_n823ParWsvInvFirDescricao
               }
               , new Object[] {
               T000G18_A821ParWsvInvDescricao, T000G18_n821ParWsvInvDescricao
               }
               , new Object[] {
               T000G19_A1009ParWsvInvWebDescricao, T000G19_n1009ParWsvInvWebDescricao
               }
               , new Object[] {
               T000G20_A224ParCodigo, T000G20_A520NotConfCodigo
               }
               , new Object[] {
               T000G21_A224ParCodigo
               }
            }
         );
         // A224ParCodigo and its Z copy start at 0L. Unlike most columns defaulted below, this one
         // has no i-prefixed copy assigned in this method.
         Z224ParCodigo = 0L;
         A224ParCodigo = 0L;
         // Each default here is written to the Z, A and i copies of a column in turn. So right
         // after initialize, all three agree: 20 for ParDiaLimiteActivaciones, and 5 for
         // ParDiaLimiteInactivaciones just below.
         Z1837ParDiaLimiteActivaciones = 20;
         A1837ParDiaLimiteActivaciones = 20;
         i1837ParDiaLimiteActivaciones = 20;
         Z1836ParDiaLimiteInactivaciones = 5;
         A1836ParDiaLimiteInactivaciones = 5;
         i1836ParDiaLimiteInactivaciones = 5;
         // ParMostraComunGCP defaults to true for its Z, A and i copies. This is separate from the
         // T000G*_A1781 buffer arrays, which still hold false until the provider writes to them.
         Z1781ParMostraComunGCP = true;
         A1781ParMostraComunGCP = true;
         i1781ParMostraComunGCP = true;
         // ParIntervaloConsultaLicencia is set to 30 on all three copies. The field is a short, as
         // its buffer arrays are short[1].
         Z1780ParIntervaloConsultaLicencia = 30;
         A1780ParIntervaloConsultaLicencia = 30;
         i1780ParIntervaloConsultaLicencia = 30;
         // Zero is already the default for this type, but the Z, A and i copies of
         // ParSincNubeIntentos are set to 0 explicitly, like the other defaults.
         Z1764ParSincNubeIntentos = 0;
         A1764ParSincNubeIntentos = 0;
         i1764ParSincNubeIntentos = 0;
         // Each assignment to a copy of 1763 is followed by n1763ParTipoDorraVia = false. That
         // single flag field ends false, while the Z, A and i copies all hold 1.
         Z1763ParTipoDorraVia = 1;
         n1763ParTipoDorraVia = false;
         A1763ParTipoDorraVia = 1;
         n1763ParTipoDorraVia = false;
         i1763ParTipoDorraVia = 1;
         n1763ParTipoDorraVia = false;
         // ParVersaoSincInHouse defaults to 1 on its Z, A and i copies, matching the long type of
         // its buffer arrays.
         Z1679ParVersaoSincInHouse = 1;
         A1679ParVersaoSincInHouse = 1;
         i1679ParVersaoSincInHouse = 1;
         // The "S" here replaces the empty strings given earlier to Z1657, A1657 and i1657, so all
         // three end as "S".
         Z1657ParSolicitaLicensaBMS = "S";
         A1657ParSolicitaLicensaBMS = "S";
         i1657ParSolicitaLicensaBMS = "S";
         // ParValToleranciaMontos is one of four columns whose O-prefixed copy also gets the
         // default, here the decimal 1, so its Z, O, i and A copies all start equal.
         Z1656ParValToleranciaMontos = 1;
         O1656ParValToleranciaMontos = 1;
         i1656ParValToleranciaMontos = 1;
         A1656ParValToleranciaMontos = 1;
         // "S" replaces the earlier empty values of Z1655, A1655 and i1655.
         Z1655ParNovosRecursosPELNORA130 = "S";
         A1655ParNovosRecursosPELNORA130 = "S";
         i1655ParNovosRecursosPELNORA130 = "S";
         // ParUtiPelnora130 defaults to true on all three copies.
         Z1651ParUtiPelnora130 = true;
         A1651ParUtiPelnora130 = true;
         i1651ParUtiPelnora130 = true;
         // ParQtdRangoAnular is an int, with buffers of type int[1], and its Z, A and i copies
         // start at 5000.
         Z1650ParQtdRangoAnular = 5000;
         A1650ParQtdRangoAnular = 5000;
         i1650ParQtdRangoAnular = 5000;
         // The four copies of 1649, Z, O, i and A, are each set to "N", and n1649ParFormatoV19 is
         // cleared after each one. Trace: Z1649, O1649 and A1649 were "" earlier and i1649 was "";
         // all four end as "N", with the flag false.
         Z1649ParFormatoV19 = "N";
         n1649ParFormatoV19 = false;
         O1649ParFormatoV19 = "N";
         n1649ParFormatoV19 = false;
         i1649ParFormatoV19 = "N";
         n1649ParFormatoV19 = false;
         A1649ParFormatoV19 = "N";
         n1649ParFormatoV19 = false;
         // ParAlgoritmoFirma starts at 1 on its Z, O, i and A copies.
         Z1637ParAlgoritmoFirma = 1;
         O1637ParAlgoritmoFirma = 1;
         i1637ParAlgoritmoFirma = 1;
         A1637ParAlgoritmoFirma = 1;
         // ParTipoActualizacionConector gets 1 on its Z, O, A and i copies. The order of these
         // independent assignments does not affect the result.
         Z1612ParTipoActualizacionConector = 1;
         O1612ParTipoActualizacionConector = 1;
         A1612ParTipoActualizacionConector = 1;
         i1612ParTipoActualizacionConector = 1;
         // ParActualizarCorreoIntervalo is set to 48 on all three copies; its type is short,
         // matching its short[1] buffers.
         Z1595ParActualizarCorreoIntervalo = 48;
         A1595ParActualizarCorreoIntervalo = 48;
         i1595ParActualizarCorreoIntervalo = 48;
         // "S" replaces the empty strings given earlier to Z1594, A1594 and i1594.
         Z1594ParActualizarCorreoReceptor = "S";
         A1594ParActualizarCorreoReceptor = "S";
         i1594ParActualizarCorreoReceptor = "S";
         // The three Ambiente flags, Producao, Homologacao and Testing, all start true, each on
         // its Z, A and i copy.
         Z1589ParAmbienteProducao = true;
         A1589ParAmbienteProducao = true;
         i1589ParAmbienteProducao = true;
         Z1588ParAmbienteHomologacao = true;
         A1588ParAmbienteHomologacao = true;
         i1588ParAmbienteHomologacao = true;
         Z1587ParAmbienteTesting = true;
         A1587ParAmbienteTesting = true;
         i1587ParAmbienteTesting = true;
         // "N" replaces the earlier empty values of Z1561, A1561 and i1561.
         Z1561ParValidacaoSincOffline = "N";
         A1561ParValidacaoSincOffline = "N";
         i1561ParValidacaoSincOffline = "N";
         // ParLogRequisicoes defaults to "I" on all three copies, with n1510ParLogRequisicoes
         // cleared after each assignment, so the flag ends false.
         Z1510ParLogRequisicoes = "I";
         n1510ParLogRequisicoes = false;
         A1510ParLogRequisicoes = "I";
         n1510ParLogRequisicoes = false;
         i1510ParLogRequisicoes = "I";
         n1510ParLogRequisicoes = false;
         // ParVerDatabase is a decimal set to 0 on its Z, A and i copies, with n1324ParVerDatabase
         // cleared after each one.
         Z1324ParVerDatabase = 0;
         n1324ParVerDatabase = false;
         A1324ParVerDatabase = 0;
         n1324ParVerDatabase = false;
         i1324ParVerDatabase = 0;
         n1324ParVerDatabase = false;
         // ParWebSincronizar starts true on all three copies.
         Z996ParWebSincronizar = true;
         A996ParWebSincronizar = true;
         i996ParWebSincronizar = true;
         // ParWebTipo is set to 1 on its Z, i and A copies; the assignments are independent, so
         // their order does not change the outcome.
         Z994ParWebTipo = 1;
         i994ParWebTipo = 1;
         A994ParWebTipo = 1;
         // ParSegurancaLDAP starts at 0 on all three copies, even though 0 is already the default
         // for a short.
         Z506ParSegurancaLDAP = 0;
         A506ParSegurancaLDAP = 0;
         i506ParSegurancaLDAP = 0;
         // This digit literal is the only multi-character string default in the method; the others
         // are single letters. It replaces the empty values set earlier on the Z, A and i copies
         // of 1319.
         Z1319ParRutDGITestes = "219999830019";
         A1319ParRutDGITestes = "219999830019";
         i1319ParRutDGITestes = "219999830019";
         // Replaces the empty AV44Pgmdesc set earlier with the page description literal, which is
         // its value after initialize returns.
         AV44Pgmdesc = "Par\xE1metros Generales";
         // The last statement of the method: it fixes AV43Pgmname to this literal, replacing the
         // empty string it got near the top.
         AV43Pgmname = "GALRORIO";
      }

   }

}
