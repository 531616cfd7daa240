/*
 * Sets up the starting state of the galrorio page: initialize() gives its fields values before any
 * other code of the page reads them. It works in three stages. First, text, date and helper fields
 * are cleared. Second, one-element buffer arrays are created for each cursor's columns and handed,
 * grouped per cursor, to three DataStoreProvider objects. Third, column defaults are written into
 * the Z, A, i, O and n fields, overwriting many earlier values: A2186ParFormatoV221 ends at "N",
 * not the empty string set near the top. The buffers must exist before pr_default is built,
 * because the provider receives the array references as they stand at that call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
    public partial class galrorio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Runs as one straight sequence of assignments with no branches, so two calls leave the
        /// fields in the same state. A second call does not just reset values: it builds a new
        /// Form, new helper objects, new buffer arrays and three new providers, and drops the ones
        /// made earlier. It dereferences context several times (GetPhysicalPath, GetSession, and
        /// the constructors that take context), so context must already be set when this runs, or
        /// the first such line throws and every later field keeps its old value.
        /// </summary>
        public override void initialize()
        {
            // sPrefix and wcpOGx_mode start as the empty string, and nothing later in this method
            // gives either of them another value.
            sPrefix = "";
            wcpOGx_mode = "";
            // The Z fields start empty here. Several of them are assigned again in the defaults
            // stage near the end: Z2321ParSsoGoogle, Z2505ParUseBMSCoreValidations and
            // Z2378ParFormatoV25, for example, become "N", and that later value is the one that
            // remains. Text Z fields with no later assignment, such as Z225ParRutDGI or
            // Z2501ParGoogleAnalAtivado, stay the empty string when the method returns.
            Z2501ParGoogleAnalAtivado = "";
            Z2321ParSsoGoogle = "";
            // Z1611ParFchHorActualizacionConector takes DateTime.MinValue without the (DateTime)
            // cast used on the other date fields. Casting a DateTime to DateTime changes nothing,
            // so every date field cleared in this method starts at the same value. That is also
            // the value of AV36EmptyDateTime further down, so a cleared date cannot be told apart
            // from one set to AV36EmptyDateTime.
            Z1611ParFchHorActualizacionConector = DateTime.MinValue;
            Z225ParRutDGI = "";
            Z1707ParSiteKeyRECAPTCHA = "";
            Z1708ParSecretKeyRECAPTCHA = "";
            Z2374ParAPIKeyRECAPTCHA = "";
            Z2376ParProjectIDRECAPTCHA = "";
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
            Z2067ParStatusDGILastCheck = (DateTime)(DateTime.MinValue);
            Z2066ParDGIFueraServicio = "";
            Z1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
            Z1546ParIntCBD = "";
            Z1561ParValidacaoSincOffline = "";
            Z1594ParActualizarCorreoReceptor = "";
            Z1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
            Z1649ParFormatoV19 = "";
            Z2003ParFormatoV21 = "";
            Z1655ParNovosRecursosPELNORA130 = "";
            Z1657ParSolicitaLicensaBMS = "";
            Z1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
            Z1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
            Z1774ParIdentificadorDorraVia = new Guid("00000000-0000-0000-0000-000000000000");
            Z1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
            Z1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
            Z1842ParVerHASHNovo = "";
            Z1843ParVerHASHNovoSimplificado = "";
            Z2182ParMigraUsuarios = "";
            Z2186ParFormatoV221 = "";
            Z2224ParConManualVerDGI = "";
            Z2262ParFormatoV232 = "";
            Z2267ParFormatoV233 = "";
            Z2285ParFormatoV24 = "";
            Z2295ParBlkTransient = "";
            Z2296ParBlkPermanent = "";
            Z2297ParBlkUndetermined = "";
            Z2323ParSsoGoogleDominios = "";
            Z2378ParFormatoV25 = "";
            Z2324ParSsoGoogleDominiosBloqueados = "";
            Z2505ParUseBMSCoreValidations = "";
            Z2543ParHabilitaLogsElastic = "";
            // Seven O fields are cleared here. O2186ParFormatoV221 and O2066ParDGIFueraServicio
            // are set again to "N" in the defaults stage, while O225, O246, O503, O504 and O552
            // stay empty. Three more O fields, O1656ParValToleranciaMontos, O1637ParAlgoritmoFirma
            // and O1612ParTipoActualizacionConector, are not cleared here at all and are given the
            // value 1 only in the defaults stage.
            O225ParRutDGI = "";
            O246ParDirArquivos = "";
            O503ParMetodoAuthLDAP = "";
            O504ParServidorLDAP = "";
            O2186ParFormatoV221 = "";
            O552ParFusoHorario = "";
            O2066ParDGIFueraServicio = "";
            // gxfirstwebparm and gxfirstwebparm_bkp both start as the empty string, so the two are
            // equal until some other code assigns one of them.
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // A2186ParFormatoV221 and A2066ParDGIFueraServicio are cleared here and later set to
            // "N" in the defaults stage. A552ParFusoHorario has no default, so it keeps the empty
            // string, as do Z552 and O552.
            A2186ParFormatoV221 = "";
            A552ParFusoHorario = "";
            A2066ParDGIFueraServicio = "";
            // AV25TarAtiva starts empty and is not assigned again in this method.
            AV25TarAtiva = "";
            // GXKey and GXDecQS start as empty strings; this method computes no value for either
            // of them.
            GXKey = "";
            GXDecQS = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            // Form is given a new GXWebForm on each call, so form state from an earlier use of
            // this instance is discarded rather than carried over.
            Form = new GeneXus.Http.GXWebForm();
            GX_FocusControl = "";
            // Of the A flags cleared in this run, eleven get a default in the last stage: A1561,
            // A1655, A1510, A2321, A1594, A2003, A2262, A2267, A2285, A2378 and A2224. The others,
            // A1546ParIntCBD, A2543ParHabilitaLogsElastic, A2501ParGoogleAnalAtivado and the three
            // ParBlk fields, have no default and stay the empty string when the method returns.
            A1561ParValidacaoSincOffline = "";
            A1546ParIntCBD = "";
            A1655ParNovosRecursosPELNORA130 = "";
            A1510ParLogRequisicoes = "";
            A2543ParHabilitaLogsElastic = "";
            A2501ParGoogleAnalAtivado = "";
            A2321ParSsoGoogle = "";
            A2295ParBlkTransient = "";
            A2296ParBlkPermanent = "";
            A2297ParBlkUndetermined = "";
            A1594ParActualizarCorreoReceptor = "";
            A2003ParFormatoV21 = "";
            A2262ParFormatoV232 = "";
            A2267ParFormatoV233 = "";
            A2285ParFormatoV24 = "";
            A2378ParFormatoV25 = "";
            A2224ParConManualVerDGI = "";
            // The lbl..._Jsonclick strings, together with sStyleString, TempTags, ClassString and
            // StyleString further down, start empty and get no other value in this method. Any
            // text they carry later must therefore be written by code that runs after
            // initialize().
            lblTxtmensagem_Jsonclick = "";
            lblTxttitulo_Jsonclick = "";
            sStyleString = "";
            lblTextblockpardirarquivos_Jsonclick = "";
            TempTags = "";
            // A246ParDirArquivos gets no default, so it stays empty, and so do Z246ParDirArquivos
            // and O246ParDirArquivos; its buffers are plain strings with no n flag.
            A246ParDirArquivos = "";
            lblTxtparwebtipo_Jsonclick = "";
            lblTxtajudaparwebtipo_Jsonclick = "";
            lblTxteditarws_Jsonclick = "";
            lblTextblockparfus_Jsonclick = "";
            lblTxtajudafusohorario_Jsonclick = "";
            lblTxbparlogrequisicoes2_Jsonclick = "";
            lblTextblock9_Jsonclick = "";
            lblTxtajudaqtdanulacao_Jsonclick = "";
            lblTxtajudaintervalo_Jsonclick = "";
            lblTextblock1_Jsonclick = "";
            lblTxbparlogrequisicoes3_Jsonclick = "";
            lblTextblock10_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            ClassString = "";
            StyleString = "";
            lblTxbparlogrequisicoes_Jsonclick = "";
            lblTxbparmostracomungcp_Jsonclick = "";
            lblTxbconfexp35_Jsonclick = "";
            lblTxtparactivarelastic_Jsonclick = "";
            lblTxtparnivelelastic_Jsonclick = "";
            lblTxbconfexp34_Jsonclick = "";
            lblTxtpargoogleanalhabilitado_Jsonclick = "";
            lblTxtpargoogleanalscript_Jsonclick = "";
            // A2502ParGoogleAnalScript starts empty. Its Z copy is cleared only near the end of
            // the first stage, and its buffers in T000G2, T000G3 and T000G7 each have an n flag
            // seeded false.
            A2502ParGoogleAnalScript = "";
            lblTxbconfexp32_Jsonclick = "";
            lblTxtparssogoogle_Jsonclick = "";
            lblTxtparssogoogleusuarios_Jsonclick = "";
            lblTxtparssogoogledominios_Jsonclick = "";
            // A2323ParSsoGoogleDominios and A2324ParSsoGoogleDominiosBloqueados both start empty,
            // and no default is written for either. Each has an n flag in its buffer sets, but no
            // n2323 or n2324 field is set here.
            A2323ParSsoGoogleDominios = "";
            lblTxtparssogoogledominios2_Jsonclick = "";
            A2324ParSsoGoogleDominiosBloqueados = "";
            lblTxbconfexp33_Jsonclick = "";
            lblTxtparssogoogledominios3_Jsonclick = "";
            lblParprojectidrecaptchacap_Jsonclick = "";
            // The four RECAPTCHA text fields (ProjectID, APIKey, SiteKey, SecretKey) start empty
            // and get no default. The numeric ParScoreRECAPTCHA is given 0.00m at the very end.
            // ParVersaoRECAPTCHA has only buffer slots in this method, with no A, Z or i
            // assignment.
            A2376ParProjectIDRECAPTCHA = "";
            lblParapikeyrecaptchacap_Jsonclick = "";
            A2374ParAPIKeyRECAPTCHA = "";
            lblTxtparssogoogledominios6_Jsonclick = "";
            A1707ParSiteKeyRECAPTCHA = "";
            lblParsecretkeyrecaptchacap_Jsonclick = "";
            A1708ParSecretKeyRECAPTCHA = "";
            lblTxtparssogoogledominios7_Jsonclick = "";
            lblTxtajudaparscorerecaptcha_Jsonclick = "";
            lblTxbconfexp_Jsonclick = "";
            lblTextblocklimexptela_Jsonclick = "";
            lblTextblockmaxexp_Jsonclick = "";
            lblTextblockperexparq_Jsonclick = "";
            lblTxbconfcobranza_Jsonclick = "";
            lblTxbparintervaloconsultalicencia_Jsonclick = "";
            lblTxbdiasaux_Jsonclick = "";
            lblTxtajudaintconsulta_Jsonclick = "";
            lblTxbpardialimiteinactivaciones_Jsonclick = "";
            lblTxbajudadiainactvacion_Jsonclick = "";
            lblTxbpardialimiteactivaciones_Jsonclick = "";
            lblTxbajudadiaactvacion_Jsonclick = "";
            lblTxbconfreporte_Jsonclick = "";
            lblTxbparperenvconreporte_Jsonclick = "";
            lblTxbajudaperrepdiario_Jsonclick = "";
            lblTextblock4_Jsonclick = "";
            lblTxbblktransient_Jsonclick = "";
            lblTxbblkpermanent_Jsonclick = "";
            lblTxbblkundetermined_Jsonclick = "";
            lblTextblock8_Jsonclick = "";
            lblTextblockparfus6_Jsonclick = "";
            lblTextblockparfus7_Jsonclick = "";
            // A1611 and AV35ParFchHorActualizacionConector are both set to DateTime.MinValue, so a
            // comparison of the two right after initialize() finds them equal.
            A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
            AV35ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
            lblTxbautomatico_Jsonclick = "";
            lblTxbeditar_Jsonclick = "";
            lblTextblock3_Jsonclick = "";
            lblTextblock7_Jsonclick = "";
            lblTxtajudaatucorreo_Jsonclick = "";
            lblTextblock11_Jsonclick = "";
            lblTxtcontrolgob_Jsonclick = "";
            lblTxbdgifuera_Jsonclick = "";
            lblTxtajudadgifuera_Jsonclick = "";
            lblTxbparstatusdgi_Jsonclick = "";
            lblTxblastcheck_Jsonclick = "";
            // A2067ParStatusDGILastCheck starts at DateTime.MinValue and gets no default; its
            // buffers carry an n flag, but no n2067 field is set here.
            A2067ParStatusDGILastCheck = (DateTime)(DateTime.MinValue);
            lblTxtajudacomunicacao_Jsonclick = "";
            lblTextblockparrutdgi_Jsonclick = "";
            // A225ParRutDGI gets no default, so it stays empty, and so do Z225 and O225.
            A225ParRutDGI = "";
            lblTextblockparrutdgitestes_Jsonclick = "";
            // A1319ParRutDGITestes is cleared here, but in the defaults stage it is given a fixed
            // text, and Z1319 and i1319 get the same text at that point.
            A1319ParRutDGITestes = "";
            lblTextblock5_Jsonclick = "";
            lblTxtcontrolemgt_Jsonclick = "";
            lblTextblockparformatov21_Jsonclick = "";
            lblTextblockparformatov221_Jsonclick = "";
            lblTextblockparformatov232_Jsonclick = "";
            lblTextblockparformatov233_Jsonclick = "";
            lblTextblockparformatov24_Jsonclick = "";
            lblTextblockparformatov25_Jsonclick = "";
            lblTextblockparalgoritmofirma_Jsonclick = "";
            lblTxbparvaltoleranciamontos_Jsonclick = "";
            lblTxtajudavalmontos_Jsonclick = "";
            lblTbcontrolformatocfe_Jsonclick = "";
            lblTbimglogin_Jsonclick = "";
            // gxblobfileaux is built from the value that context.GetPhysicalPath() returns; it is
            // the one helper here that takes a path. If context were null, this line would throw
            // before any buffer below had been created.
            gxblobfileaux = new GxFile(context.GetPhysicalPath());
            // A2616ParImagemLogin starts empty; its column is the last value and n-flag pair in
            // the T000G2, T000G3 and T000G7 buffer lists.
            A2616ParImagemLogin = "";
            lblRemoverimg_Jsonclick = "";
            lblTextblock6_Jsonclick = "";
            lblTextblockparfus3_Jsonclick = "";
            // AV21Versao starts empty here, as do AV43StrVersaoXSD and AV47AuxVersao further down;
            // no value is computed for any of them in this method.
            AV21Versao = "";
            lblTxtparverconector_Jsonclick = "";
            // A1084ParVerConector is cleared and gets no default; its Z copy is also empty, and
            // its buffers have an n flag.
            A1084ParVerConector = "";
            lblTxbparlogrequisicoes5_Jsonclick = "";
            AV43StrVersaoXSD = "";
            lblTxbparlogrequisicoes4_Jsonclick = "";
            lblTxtparverconector2_Jsonclick = "";
            // A1610, A1180 and A1765 start at DateTime.MinValue and get no default, so they hold
            // the same value as AV36EmptyDateTime after initialize().
            A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
            lblTextblockparfchhorsncdgirucemisores_Jsonclick = "";
            A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
            lblTextblockparsincnubefchhorault_Jsonclick = "";
            A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
            lblTxbjavascript_Jsonclick = "";
            // The two button click strings start empty, like the label ones, and are not set again
            // here.
            bttBtn_enter_Jsonclick = "";
            bttBtnvoltar_Jsonclick = "";
            lblTxbjavascript2_Jsonclick = "";
            // Of the A fields cleared from A811 to A2505, only A1649ParFormatoV19 ("N"),
            // A1657ParSolicitaLicensaBMS ("S"), A2182ParMigraUsuarios ("N") and
            // A2505ParUseBMSCoreValidations ("N") get a later default. The proxy, LDAP, HASH and
            // date fields in this run keep the values set here.
            A811ParVerSistema = "";
            A877ParKfiIxdavel = "";
            A1085ParVerHASH = "";
            A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
            A1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
            A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
            A1649ParFormatoV19 = "";
            A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
            A1774ParIdentificadorDorraVia = (Guid)(Guid.Empty);
            A1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
            A1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
            A1842ParVerHASHNovo = "";
            A1843ParVerHASHNovoSimplificado = "";
            A503ParMetodoAuthLDAP = "";
            A504ParServidorLDAP = "";
            A825ParEndDorraviaWeb = "";
            A828ParProxyUser = "";
            A829ParProxyRealm = "";
            A831ParProxyPassword = "";
            A833ParProxyHost = "";
            A834ParProxy = "";
            A1657ParSolicitaLicensaBMS = "";
            A2182ParMigraUsuarios = "";
            A2505ParUseBMSCoreValidations = "";
            AV47AuxVersao = "";
            // AV59Pgmname and AV61Pgmdesc are cleared here and given their text at the end of the
            // method, so between these lines and those assignments both are empty strings.
            AV59Pgmname = "";
            // A823ParWsvInvFirDescricao, A821ParWsvInvDescricao and A1009ParWsvInvWebDescricao
            // start empty. The same three columns are read into the single-column buffer sets
            // T000G4 to G6, T000G8 to G10 and T000G18 to G20, and also appear inside T000G7.
            A2367ParDatosBMSCore = "";
            A2373ParEmpNovFluEnvConsulta = "";
            A823ParWsvInvFirDescricao = "";
            A821ParWsvInvDescricao = "";
            A1009ParWsvInvWebDescricao = "";
            AV61Pgmdesc = "";
            // GXCCtlgxBlob starts as the empty string and is not assigned again in this method.
            GXCCtlgxBlob = "";
            // forbiddenHiddens gets a new GXProperties each time initialize() runs, so entries
            // added in an earlier use of this instance are discarded. hsh, set empty just below,
            // is also left without a value.
            forbiddenHiddens = new GXProperties();
            hsh = "";
            // sMode31 starts empty; this method writes no mode text into it.
            sMode31 = "";
            // sEvt, EvtGridId, EvtRowId and sEvtType all start empty, so they hold no event name
            // or row id until other code assigns them.
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // endTrnMsgTxt and endTrnMsgCod both start empty, and neither is given a message here.
            endTrnMsgTxt = "";
            endTrnMsgCod = "";
            // AV48VariaveisGlobais, AV7SdtBread and GxConfigs are each constructed from context,
            // so each is created with the context instance that is current when initialize() runs.
            AV48VariaveisGlobais = new SdtVariaveisGlobais(context);
            AV24txtControleMgt = "";
            AV7SdtBread = new SdtSDTBread(context);
            // AV8WebSession takes whatever context.GetSession() returns at this moment. The class
            // implements IRequiresSessionState, the ASP.NET marker interface that asks for session
            // state to be available to the handler.
            AV8WebSession = context.GetSession();
            GxConfigs = new SdtGxConfigs(context);
            // AV18Window gets a new GXWindow on each call, like Form above.
            AV18Window = new GeneXus.Application.GXWindow();
            // GXEncryptionTmp and AV45AuxMessage start as empty strings and are not set again
            // here.
            GXEncryptionTmp = "";
            AV45AuxMessage = "";
            // AV36EmptyDateTime, GXt_dtime3 and GXt_dtime2 start at DateTime.MinValue, the same
            // value the cleared date fields above hold.
            AV36EmptyDateTime = (DateTime)(DateTime.MinValue);
            GXt_dtime3 = (DateTime)(DateTime.MinValue);
            GXt_dtime2 = (DateTime)(DateTime.MinValue);
            // The Z copies of the long-text and description columns are cleared here, after the
            // visual fields. Each line is an independent field assignment, so their place in the
            // sequence does not change the result.
            Z2367ParDatosBMSCore = "";
            Z2373ParEmpNovFluEnvConsulta = "";
            Z2502ParGoogleAnalScript = "";
            Z2616ParImagemLogin = "";
            Z823ParWsvInvFirDescricao = "";
            Z821ParWsvInvDescricao = "";
            Z1009ParWsvInvWebDescricao = "";
            // The T000G7 buffers carry three description columns (823, 821, 1009) that the T000G2
            // and T000G3 sets lack. From ParEndDorraviaWeb onward every position is therefore three
            // further on: ParEndDorraviaWeb is at position 48 in the T000G2 list but 51 in the
            // T000G7 list, and the lists hold 167 and 170 buffers. Each buffer has room for a
            // single value, one row's worth. Strings are seeded with an empty string, so reading
            // one before any fetch gives an empty string rather than null.
            T000G7_A2378ParFormatoV25 = new string[] { "" } ;
            // Each nullable column's n buffer is seeded with false. Before any fetch, every flag
            // therefore reads false while its value buffer holds the seed it was given here.
            T000G7_A2324ParSsoGoogleDominiosBloqueados = new string[] { "" } ;
            T000G7_n2324ParSsoGoogleDominiosBloqueados = new bool[] { false } ;
            T000G7_A2367ParDatosBMSCore = new string[] { "" } ;
            T000G7_n2367ParDatosBMSCore = new bool[] { false } ;
            T000G7_A2373ParEmpNovFluEnvConsulta = new string[] { "" } ;
            T000G7_n2373ParEmpNovFluEnvConsulta = new bool[] { false } ;
            T000G7_A2502ParGoogleAnalScript = new string[] { "" } ;
            T000G7_n2502ParGoogleAnalScript = new bool[] { false } ;
            T000G7_A2505ParUseBMSCoreValidations = new string[] { "" } ;
            T000G7_A2543ParHabilitaLogsElastic = new string[] { "" } ;
            T000G7_n2543ParHabilitaLogsElastic = new bool[] { false } ;
            // Numeric buffers are created as new short[1], long[1], int[1] or decimal[1] with no
            // explicit seed, so their one element starts at zero by the language's default.
            T000G7_A2544ParNivelLogsElastic = new short[1] ;
            T000G7_n2544ParNivelLogsElastic = new bool[] { false } ;
            T000G7_A822ParWsvInvFirma = new long[1] ;
            T000G7_A820ParWsvDorraVia = new long[1] ;
            T000G7_A1008ParWsvInvWeb = new long[1] ;
            T000G7_n1008ParWsvInvWeb = new bool[] { false } ;
            // ParCodigo sits at index 18 of lists 0, 1 and 5 of pr_default. The three extra
            // description columns in T000G7 come after it, so its index is the same in all three
            // lists.
            T000G7_A224ParCodigo = new long[1] ;
            T000G7_A2501ParGoogleAnalAtivado = new string[] { "" } ;
            T000G7_n2501ParGoogleAnalAtivado = new bool[] { false } ;
            T000G7_A2321ParSsoGoogle = new string[] { "" } ;
            T000G7_n2321ParSsoGoogle = new bool[] { false } ;
            T000G7_A2322ParSsoGoogleUsuarios = new short[1] ;
            T000G7_n2322ParSsoGoogleUsuarios = new bool[] { false } ;
            // DateTime buffers are seeded explicitly with DateTime.MinValue. That equals the
            // default a new DateTime[1] would hold anyway, so the seed matches the value the date
            // fields start with.
            T000G7_A1611ParFchHorActualizacionConector = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1611ParFchHorActualizacionConector = new bool[] { false } ;
            T000G7_A1603ParVerXSD = new short[1] ;
            T000G7_n1603ParVerXSD = new bool[] { false } ;
            T000G7_A225ParRutDGI = new string[] { "" } ;
            T000G7_A1707ParSiteKeyRECAPTCHA = new string[] { "" } ;
            T000G7_n1707ParSiteKeyRECAPTCHA = new bool[] { false } ;
            T000G7_A1708ParSecretKeyRECAPTCHA = new string[] { "" } ;
            T000G7_n1708ParSecretKeyRECAPTCHA = new bool[] { false } ;
            T000G7_A2374ParAPIKeyRECAPTCHA = new string[] { "" } ;
            T000G7_n2374ParAPIKeyRECAPTCHA = new bool[] { false } ;
            T000G7_A2375ParVersaoRECAPTCHA = new short[1] ;
            T000G7_n2375ParVersaoRECAPTCHA = new bool[] { false } ;
            T000G7_A2376ParProjectIDRECAPTCHA = new string[] { "" } ;
            T000G7_n2376ParProjectIDRECAPTCHA = new bool[] { false } ;
            // ParScoreRECAPTCHA's buffer is decimal[1] and starts at zero, the same number as the
            // 0.00m default written to its fields at the end of the method.
            T000G7_A2377ParScoreRECAPTCHA = new decimal[1] ;
            T000G7_n2377ParScoreRECAPTCHA = new bool[] { false } ;
            T000G7_A1319ParRutDGITestes = new string[] { "" } ;
            T000G7_A246ParDirArquivos = new string[] { "" } ;
            T000G7_A503ParMetodoAuthLDAP = new string[] { "" } ;
            T000G7_A504ParServidorLDAP = new string[] { "" } ;
            T000G7_A505ParPortaLDAP = new short[1] ;
            T000G7_A506ParSegurancaLDAP = new short[1] ;
            // These three description buffers are declared between ParSegurancaLDAP and
            // ParEndDorraviaWeb, matching their place in list 5. Only the order inside the
            // pr_default list matters, though; moving these declaration lines would change
            // nothing.
            T000G7_A823ParWsvInvFirDescricao = new string[] { "" } ;
            T000G7_A821ParWsvInvDescricao = new string[] { "" } ;
            T000G7_A1009ParWsvInvWebDescricao = new string[] { "" } ;
            T000G7_A825ParEndDorraviaWeb = new string[] { "" } ;
            T000G7_A552ParFusoHorario = new string[] { "" } ;
            T000G7_n552ParFusoHorario = new bool[] { false } ;
            T000G7_A811ParVerSistema = new string[] { "" } ;
            T000G7_n811ParVerSistema = new bool[] { false } ;
            T000G7_A828ParProxyUser = new string[] { "" } ;
            T000G7_A829ParProxyRealm = new string[] { "" } ;
            T000G7_A830ParProxyPort = new short[1] ;
            T000G7_A831ParProxyPassword = new string[] { "" } ;
            T000G7_A832ParProxyMethod = new short[1] ;
            T000G7_A833ParProxyHost = new string[] { "" } ;
            T000G7_A834ParProxy = new string[] { "" } ;
            T000G7_A877ParKfiIxdavel = new string[] { "" } ;
            T000G7_n877ParKfiIxdavel = new bool[] { false } ;
            T000G7_A994ParWebTipo = new short[1] ;
            T000G7_A995ParExpLimite = new int[1] ;
            T000G7_n995ParExpLimite = new bool[] { false } ;
            // ParWebSincronizar's buffer is seeded false, even though the A, Z and i fields
            // default to true at the end. A buffer's seed and a field's default are separate
            // values.
            T000G7_A996ParWebSincronizar = new bool[] {false} ;
            T000G7_A1081ParUICotizacion = new decimal[1] ;
            T000G7_n1081ParUICotizacion = new bool[] { false } ;
            T000G7_A1084ParVerConector = new string[] { "" } ;
            T000G7_n1084ParVerConector = new bool[] { false } ;
            T000G7_A1085ParVerHASH = new string[] { "" } ;
            T000G7_n1085ParVerHASH = new bool[] { false } ;
            T000G7_A1180ParFchHorSncDGIRucEmisores = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1180ParFchHorSncDGIRucEmisores = new bool[] { false } ;
            T000G7_A1086ParFchHorCambiado = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1086ParFchHorCambiado = new bool[] { false } ;
            T000G7_A1324ParVerDatabase = new decimal[1] ;
            T000G7_n1324ParVerDatabase = new bool[] { false } ;
            T000G7_A1436ParBMSDtaHraErro = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1436ParBMSDtaHraErro = new bool[] { false } ;
            T000G7_A1510ParLogRequisicoes = new string[] { "" } ;
            T000G7_n1510ParLogRequisicoes = new bool[] { false } ;
            T000G7_A1526ParVerDados = new long[1] ;
            T000G7_n1526ParVerDados = new bool[] { false } ;
            T000G7_A1537ParStatusDGI = new short[1] ;
            T000G7_n1537ParStatusDGI = new bool[] { false } ;
            T000G7_A2067ParStatusDGILastCheck = new DateTime[] { DateTime.MinValue } ;
            T000G7_n2067ParStatusDGILastCheck = new bool[] { false } ;
            T000G7_A2066ParDGIFueraServicio = new string[] { "" } ;
            T000G7_A1540ParDtaHraErrComMigrate = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1540ParDtaHraErrComMigrate = new bool[] { false } ;
            T000G7_A1541ParQtdDocRequisicao = new short[1] ;
            T000G7_n1541ParQtdDocRequisicao = new bool[] { false } ;
            T000G7_A1542ParQtdEmailEmpresa = new long[1] ;
            T000G7_n1542ParQtdEmailEmpresa = new bool[] { false } ;
            T000G7_A1546ParIntCBD = new string[] { "" } ;
            T000G7_n1546ParIntCBD = new bool[] { false } ;
            T000G7_A1561ParValidacaoSincOffline = new string[] { "" } ;
            // The three Ambiente buffers start false in every buffer set, while their fields
            // default to true in the defaults stage.
            T000G7_A1587ParAmbienteTesting = new bool[] {false} ;
            T000G7_A1588ParAmbienteHomologacao = new bool[] {false} ;
            T000G7_A1589ParAmbienteProducao = new bool[] {false} ;
            T000G7_A1594ParActualizarCorreoReceptor = new string[] { "" } ;
            T000G7_A1595ParActualizarCorreoIntervalo = new short[1] ;
            T000G7_A1610ParFchHorActualizacionVersion = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1610ParFchHorActualizacionVersion = new bool[] { false } ;
            T000G7_A1612ParTipoActualizacionConector = new short[1] ;
            T000G7_A1637ParAlgoritmoFirma = new short[1] ;
            T000G7_A1649ParFormatoV19 = new string[] { "" } ;
            T000G7_n1649ParFormatoV19 = new bool[] { false } ;
            T000G7_A2003ParFormatoV21 = new string[] { "" } ;
            T000G7_A1650ParQtdRangoAnular = new int[1] ;
            T000G7_A1651ParUtiPelnora130 = new bool[] {false} ;
            T000G7_A1655ParNovosRecursosPELNORA130 = new string[] { "" } ;
            T000G7_A1656ParValToleranciaMontos = new decimal[1] ;
            T000G7_A1657ParSolicitaLicensaBMS = new string[] { "" } ;
            T000G7_A1679ParVersaoSincInHouse = new long[1] ;
            T000G7_A1710ParDtaHraTarPerComEmitidos = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1710ParDtaHraTarPerComEmitidos = new bool[] { false } ;
            T000G7_A1712ParWsvNubeBusca = new long[1] ;
            T000G7_n1712ParWsvNubeBusca = new bool[] { false } ;
            T000G7_A1713ParWsvNubeEnvia = new long[1] ;
            T000G7_n1713ParWsvNubeEnvia = new bool[] { false } ;
            T000G7_A1763ParTipoDorraVia = new short[1] ;
            T000G7_n1763ParTipoDorraVia = new bool[] { false } ;
            T000G7_A1764ParSincNubeIntentos = new long[1] ;
            T000G7_A1765ParSincNubeFchHoraUlt = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1765ParSincNubeFchHoraUlt = new bool[] { false } ;
            T000G7_A1774ParIdentificadorDorraVia = new Guid[] { Guid.Empty } ;
            T000G7_n1774ParIdentificadorDorraVia = new bool[] { false } ;
            T000G7_A1777ParWsvNubeConsultaSocio = new long[1] ;
            T000G7_n1777ParWsvNubeConsultaSocio = new bool[] { false } ;
            T000G7_A1778ParFchHorErroConsultaLicencia = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1778ParFchHorErroConsultaLicencia = new bool[] { false } ;
            T000G7_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] { DateTime.MinValue } ;
            T000G7_n1779ParFchHorUltimaConsultaLicenci = new bool[] { false } ;
            T000G7_A1780ParIntervaloConsultaLicencia = new short[1] ;
            T000G7_A1781ParMostraComunGCP = new bool[] {false} ;
            T000G7_A1836ParDiaLimiteInactivaciones = new short[1] ;
            T000G7_A1837ParDiaLimiteActivaciones = new short[1] ;
            T000G7_A1842ParVerHASHNovo = new string[] { "" } ;
            T000G7_n1842ParVerHASHNovo = new bool[] { false } ;
            T000G7_A1843ParVerHASHNovoSimplificado = new string[] { "" } ;
            T000G7_n1843ParVerHASHNovoSimplificado = new bool[] { false } ;
            T000G7_A1921ParIntervaloNotificacoes = new short[1] ;
            T000G7_A2182ParMigraUsuarios = new string[] { "" } ;
            T000G7_A2186ParFormatoV221 = new string[] { "" } ;
            T000G7_A2224ParConManualVerDGI = new string[] { "" } ;
            T000G7_A2262ParFormatoV232 = new string[] { "" } ;
            T000G7_A2267ParFormatoV233 = new string[] { "" } ;
            T000G7_A2285ParFormatoV24 = new string[] { "" } ;
            T000G7_A2268ParLogHabilitado = new short[1] ;
            T000G7_n2268ParLogHabilitado = new bool[] { false } ;
            T000G7_A2281ParPerEnvConRepDiario = new short[1] ;
            T000G7_A2283ParMaxArqExportacao = new long[1] ;
            T000G7_n2283ParMaxArqExportacao = new bool[] { false } ;
            T000G7_A2284ParPerArqExportacao = new short[1] ;
            T000G7_n2284ParPerArqExportacao = new bool[] { false } ;
            T000G7_A2295ParBlkTransient = new string[] { "" } ;
            T000G7_n2295ParBlkTransient = new bool[] { false } ;
            T000G7_A2296ParBlkPermanent = new string[] { "" } ;
            T000G7_n2296ParBlkPermanent = new bool[] { false } ;
            T000G7_A2297ParBlkUndetermined = new string[] { "" } ;
            T000G7_n2297ParBlkUndetermined = new bool[] { false } ;
            T000G7_A2323ParSsoGoogleDominios = new string[] { "" } ;
            T000G7_n2323ParSsoGoogleDominios = new bool[] { false } ;
            // ParImagemLogin closes the list: in list 5 its value is at index 168 and its flag at
            // 169, three places later than 165 and 166 in lists 0 and 1.
            T000G7_A2616ParImagemLogin = new string[] { "" } ;
            T000G7_n2616ParImagemLogin = new bool[] { false } ;
            // T000G4, G5 and G6 each hold one description column. Together with G8 to G10 and G18
            // to G20, the same three columns are read through three separate buffer sets, at
            // places 2 to 4, 6 to 8 and 16 to 18 of the pr_default list.
            T000G4_A823ParWsvInvFirDescricao = new string[] { "" } ;
            T000G5_A821ParWsvInvDescricao = new string[] { "" } ;
            T000G6_A1009ParWsvInvWebDescricao = new string[] { "" } ;
            T000G8_A823ParWsvInvFirDescricao = new string[] { "" } ;
            T000G9_A821ParWsvInvDescricao = new string[] { "" } ;
            T000G10_A1009ParWsvInvWebDescricao = new string[] { "" } ;
            // T000G11, T000G12, T000G13 and T000G22 each carry only ParCodigo as one long, at
            // places 9, 10, 11 and 20 of the pr_default list.
            T000G11_A224ParCodigo = new long[1] ;
            // T000G3 matches T000G2 column for column: 167 buffers of the same element types in
            // the same order, with only the name prefix different.
            T000G3_A2378ParFormatoV25 = new string[] { "" } ;
            T000G3_A2324ParSsoGoogleDominiosBloqueados = new string[] { "" } ;
            T000G3_n2324ParSsoGoogleDominiosBloqueados = new bool[] { false } ;
            T000G3_A2367ParDatosBMSCore = new string[] { "" } ;
            T000G3_n2367ParDatosBMSCore = new bool[] { false } ;
            T000G3_A2373ParEmpNovFluEnvConsulta = new string[] { "" } ;
            T000G3_n2373ParEmpNovFluEnvConsulta = new bool[] { false } ;
            T000G3_A2502ParGoogleAnalScript = new string[] { "" } ;
            T000G3_n2502ParGoogleAnalScript = new bool[] { false } ;
            T000G3_A2505ParUseBMSCoreValidations = new string[] { "" } ;
            T000G3_A2543ParHabilitaLogsElastic = new string[] { "" } ;
            T000G3_n2543ParHabilitaLogsElastic = new bool[] { false } ;
            T000G3_A2544ParNivelLogsElastic = new short[1] ;
            T000G3_n2544ParNivelLogsElastic = new bool[] { false } ;
            T000G3_A822ParWsvInvFirma = new long[1] ;
            T000G3_A820ParWsvDorraVia = new long[1] ;
            T000G3_A1008ParWsvInvWeb = new long[1] ;
            T000G3_n1008ParWsvInvWeb = new bool[] { false } ;
            T000G3_A224ParCodigo = new long[1] ;
            T000G3_A2501ParGoogleAnalAtivado = new string[] { "" } ;
            T000G3_n2501ParGoogleAnalAtivado = new bool[] { false } ;
            T000G3_A2321ParSsoGoogle = new string[] { "" } ;
            T000G3_n2321ParSsoGoogle = new bool[] { false } ;
            T000G3_A2322ParSsoGoogleUsuarios = new short[1] ;
            T000G3_n2322ParSsoGoogleUsuarios = new bool[] { false } ;
            T000G3_A1611ParFchHorActualizacionConector = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1611ParFchHorActualizacionConector = new bool[] { false } ;
            T000G3_A1603ParVerXSD = new short[1] ;
            T000G3_n1603ParVerXSD = new bool[] { false } ;
            T000G3_A225ParRutDGI = new string[] { "" } ;
            T000G3_A1707ParSiteKeyRECAPTCHA = new string[] { "" } ;
            T000G3_n1707ParSiteKeyRECAPTCHA = new bool[] { false } ;
            T000G3_A1708ParSecretKeyRECAPTCHA = new string[] { "" } ;
            T000G3_n1708ParSecretKeyRECAPTCHA = new bool[] { false } ;
            T000G3_A2374ParAPIKeyRECAPTCHA = new string[] { "" } ;
            T000G3_n2374ParAPIKeyRECAPTCHA = new bool[] { false } ;
            T000G3_A2375ParVersaoRECAPTCHA = new short[1] ;
            T000G3_n2375ParVersaoRECAPTCHA = new bool[] { false } ;
            T000G3_A2376ParProjectIDRECAPTCHA = new string[] { "" } ;
            T000G3_n2376ParProjectIDRECAPTCHA = new bool[] { false } ;
            T000G3_A2377ParScoreRECAPTCHA = new decimal[1] ;
            T000G3_n2377ParScoreRECAPTCHA = new bool[] { false } ;
            T000G3_A1319ParRutDGITestes = new string[] { "" } ;
            T000G3_A246ParDirArquivos = new string[] { "" } ;
            T000G3_A503ParMetodoAuthLDAP = new string[] { "" } ;
            T000G3_A504ParServidorLDAP = new string[] { "" } ;
            T000G3_A505ParPortaLDAP = new short[1] ;
            T000G3_A506ParSegurancaLDAP = new short[1] ;
            T000G3_A825ParEndDorraviaWeb = new string[] { "" } ;
            T000G3_A552ParFusoHorario = new string[] { "" } ;
            T000G3_n552ParFusoHorario = new bool[] { false } ;
            T000G3_A811ParVerSistema = new string[] { "" } ;
            T000G3_n811ParVerSistema = new bool[] { false } ;
            T000G3_A828ParProxyUser = new string[] { "" } ;
            T000G3_A829ParProxyRealm = new string[] { "" } ;
            T000G3_A830ParProxyPort = new short[1] ;
            T000G3_A831ParProxyPassword = new string[] { "" } ;
            T000G3_A832ParProxyMethod = new short[1] ;
            T000G3_A833ParProxyHost = new string[] { "" } ;
            T000G3_A834ParProxy = new string[] { "" } ;
            T000G3_A877ParKfiIxdavel = new string[] { "" } ;
            T000G3_n877ParKfiIxdavel = new bool[] { false } ;
            T000G3_A994ParWebTipo = new short[1] ;
            T000G3_A995ParExpLimite = new int[1] ;
            T000G3_n995ParExpLimite = new bool[] { false } ;
            T000G3_A996ParWebSincronizar = new bool[] {false} ;
            T000G3_A1081ParUICotizacion = new decimal[1] ;
            T000G3_n1081ParUICotizacion = new bool[] { false } ;
            T000G3_A1084ParVerConector = new string[] { "" } ;
            T000G3_n1084ParVerConector = new bool[] { false } ;
            T000G3_A1085ParVerHASH = new string[] { "" } ;
            T000G3_n1085ParVerHASH = new bool[] { false } ;
            T000G3_A1180ParFchHorSncDGIRucEmisores = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1180ParFchHorSncDGIRucEmisores = new bool[] { false } ;
            T000G3_A1086ParFchHorCambiado = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1086ParFchHorCambiado = new bool[] { false } ;
            T000G3_A1324ParVerDatabase = new decimal[1] ;
            T000G3_n1324ParVerDatabase = new bool[] { false } ;
            T000G3_A1436ParBMSDtaHraErro = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1436ParBMSDtaHraErro = new bool[] { false } ;
            T000G3_A1510ParLogRequisicoes = new string[] { "" } ;
            T000G3_n1510ParLogRequisicoes = new bool[] { false } ;
            T000G3_A1526ParVerDados = new long[1] ;
            T000G3_n1526ParVerDados = new bool[] { false } ;
            T000G3_A1537ParStatusDGI = new short[1] ;
            T000G3_n1537ParStatusDGI = new bool[] { false } ;
            T000G3_A2067ParStatusDGILastCheck = new DateTime[] { DateTime.MinValue } ;
            T000G3_n2067ParStatusDGILastCheck = new bool[] { false } ;
            T000G3_A2066ParDGIFueraServicio = new string[] { "" } ;
            T000G3_A1540ParDtaHraErrComMigrate = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1540ParDtaHraErrComMigrate = new bool[] { false } ;
            T000G3_A1541ParQtdDocRequisicao = new short[1] ;
            T000G3_n1541ParQtdDocRequisicao = new bool[] { false } ;
            T000G3_A1542ParQtdEmailEmpresa = new long[1] ;
            T000G3_n1542ParQtdEmailEmpresa = new bool[] { false } ;
            T000G3_A1546ParIntCBD = new string[] { "" } ;
            T000G3_n1546ParIntCBD = new bool[] { false } ;
            T000G3_A1561ParValidacaoSincOffline = new string[] { "" } ;
            T000G3_A1587ParAmbienteTesting = new bool[] {false} ;
            T000G3_A1588ParAmbienteHomologacao = new bool[] {false} ;
            T000G3_A1589ParAmbienteProducao = new bool[] {false} ;
            T000G3_A1594ParActualizarCorreoReceptor = new string[] { "" } ;
            T000G3_A1595ParActualizarCorreoIntervalo = new short[1] ;
            T000G3_A1610ParFchHorActualizacionVersion = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1610ParFchHorActualizacionVersion = new bool[] { false } ;
            T000G3_A1612ParTipoActualizacionConector = new short[1] ;
            T000G3_A1637ParAlgoritmoFirma = new short[1] ;
            T000G3_A1649ParFormatoV19 = new string[] { "" } ;
            T000G3_n1649ParFormatoV19 = new bool[] { false } ;
            T000G3_A2003ParFormatoV21 = new string[] { "" } ;
            T000G3_A1650ParQtdRangoAnular = new int[1] ;
            T000G3_A1651ParUtiPelnora130 = new bool[] {false} ;
            T000G3_A1655ParNovosRecursosPELNORA130 = new string[] { "" } ;
            T000G3_A1656ParValToleranciaMontos = new decimal[1] ;
            T000G3_A1657ParSolicitaLicensaBMS = new string[] { "" } ;
            T000G3_A1679ParVersaoSincInHouse = new long[1] ;
            T000G3_A1710ParDtaHraTarPerComEmitidos = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1710ParDtaHraTarPerComEmitidos = new bool[] { false } ;
            T000G3_A1712ParWsvNubeBusca = new long[1] ;
            T000G3_n1712ParWsvNubeBusca = new bool[] { false } ;
            T000G3_A1713ParWsvNubeEnvia = new long[1] ;
            T000G3_n1713ParWsvNubeEnvia = new bool[] { false } ;
            T000G3_A1763ParTipoDorraVia = new short[1] ;
            T000G3_n1763ParTipoDorraVia = new bool[] { false } ;
            T000G3_A1764ParSincNubeIntentos = new long[1] ;
            T000G3_A1765ParSincNubeFchHoraUlt = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1765ParSincNubeFchHoraUlt = new bool[] { false } ;
            T000G3_A1774ParIdentificadorDorraVia = new Guid[] { Guid.Empty } ;
            T000G3_n1774ParIdentificadorDorraVia = new bool[] { false } ;
            T000G3_A1777ParWsvNubeConsultaSocio = new long[1] ;
            T000G3_n1777ParWsvNubeConsultaSocio = new bool[] { false } ;
            T000G3_A1778ParFchHorErroConsultaLicencia = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1778ParFchHorErroConsultaLicencia = new bool[] { false } ;
            T000G3_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] { DateTime.MinValue } ;
            T000G3_n1779ParFchHorUltimaConsultaLicenci = new bool[] { false } ;
            T000G3_A1780ParIntervaloConsultaLicencia = new short[1] ;
            T000G3_A1781ParMostraComunGCP = new bool[] {false} ;
            T000G3_A1836ParDiaLimiteInactivaciones = new short[1] ;
            T000G3_A1837ParDiaLimiteActivaciones = new short[1] ;
            T000G3_A1842ParVerHASHNovo = new string[] { "" } ;
            T000G3_n1842ParVerHASHNovo = new bool[] { false } ;
            T000G3_A1843ParVerHASHNovoSimplificado = new string[] { "" } ;
            T000G3_n1843ParVerHASHNovoSimplificado = new bool[] { false } ;
            T000G3_A1921ParIntervaloNotificacoes = new short[1] ;
            T000G3_A2182ParMigraUsuarios = new string[] { "" } ;
            T000G3_A2186ParFormatoV221 = new string[] { "" } ;
            T000G3_A2224ParConManualVerDGI = new string[] { "" } ;
            T000G3_A2262ParFormatoV232 = new string[] { "" } ;
            T000G3_A2267ParFormatoV233 = new string[] { "" } ;
            T000G3_A2285ParFormatoV24 = new string[] { "" } ;
            T000G3_A2268ParLogHabilitado = new short[1] ;
            T000G3_n2268ParLogHabilitado = new bool[] { false } ;
            T000G3_A2281ParPerEnvConRepDiario = new short[1] ;
            T000G3_A2283ParMaxArqExportacao = new long[1] ;
            T000G3_n2283ParMaxArqExportacao = new bool[] { false } ;
            T000G3_A2284ParPerArqExportacao = new short[1] ;
            T000G3_n2284ParPerArqExportacao = new bool[] { false } ;
            T000G3_A2295ParBlkTransient = new string[] { "" } ;
            T000G3_n2295ParBlkTransient = new bool[] { false } ;
            T000G3_A2296ParBlkPermanent = new string[] { "" } ;
            T000G3_n2296ParBlkPermanent = new bool[] { false } ;
            T000G3_A2297ParBlkUndetermined = new string[] { "" } ;
            T000G3_n2297ParBlkUndetermined = new bool[] { false } ;
            T000G3_A2323ParSsoGoogleDominios = new string[] { "" } ;
            T000G3_n2323ParSsoGoogleDominios = new bool[] { false } ;
            T000G3_A2616ParImagemLogin = new string[] { "" } ;
            T000G3_n2616ParImagemLogin = new bool[] { false } ;
            T000G12_A224ParCodigo = new long[1] ;
            T000G13_A224ParCodigo = new long[1] ;
            // T000G2 fills place 0 of the pr_default list. Because that list is typed Object[],
            // the compiler does not check that a buffer's element type or position fits its
            // column, so a swapped pair would still compile.
            T000G2_A2378ParFormatoV25 = new string[] { "" } ;
            T000G2_A2324ParSsoGoogleDominiosBloqueados = new string[] { "" } ;
            T000G2_n2324ParSsoGoogleDominiosBloqueados = new bool[] { false } ;
            T000G2_A2367ParDatosBMSCore = new string[] { "" } ;
            T000G2_n2367ParDatosBMSCore = new bool[] { false } ;
            T000G2_A2373ParEmpNovFluEnvConsulta = new string[] { "" } ;
            T000G2_n2373ParEmpNovFluEnvConsulta = new bool[] { false } ;
            T000G2_A2502ParGoogleAnalScript = new string[] { "" } ;
            T000G2_n2502ParGoogleAnalScript = new bool[] { false } ;
            T000G2_A2505ParUseBMSCoreValidations = new string[] { "" } ;
            T000G2_A2543ParHabilitaLogsElastic = new string[] { "" } ;
            T000G2_n2543ParHabilitaLogsElastic = new bool[] { false } ;
            T000G2_A2544ParNivelLogsElastic = new short[1] ;
            T000G2_n2544ParNivelLogsElastic = new bool[] { false } ;
            T000G2_A822ParWsvInvFirma = new long[1] ;
            T000G2_A820ParWsvDorraVia = new long[1] ;
            T000G2_A1008ParWsvInvWeb = new long[1] ;
            T000G2_n1008ParWsvInvWeb = new bool[] { false } ;
            T000G2_A224ParCodigo = new long[1] ;
            T000G2_A2501ParGoogleAnalAtivado = new string[] { "" } ;
            T000G2_n2501ParGoogleAnalAtivado = new bool[] { false } ;
            T000G2_A2321ParSsoGoogle = new string[] { "" } ;
            T000G2_n2321ParSsoGoogle = new bool[] { false } ;
            T000G2_A2322ParSsoGoogleUsuarios = new short[1] ;
            T000G2_n2322ParSsoGoogleUsuarios = new bool[] { false } ;
            T000G2_A1611ParFchHorActualizacionConector = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1611ParFchHorActualizacionConector = new bool[] { false } ;
            T000G2_A1603ParVerXSD = new short[1] ;
            T000G2_n1603ParVerXSD = new bool[] { false } ;
            T000G2_A225ParRutDGI = new string[] { "" } ;
            T000G2_A1707ParSiteKeyRECAPTCHA = new string[] { "" } ;
            T000G2_n1707ParSiteKeyRECAPTCHA = new bool[] { false } ;
            T000G2_A1708ParSecretKeyRECAPTCHA = new string[] { "" } ;
            T000G2_n1708ParSecretKeyRECAPTCHA = new bool[] { false } ;
            T000G2_A2374ParAPIKeyRECAPTCHA = new string[] { "" } ;
            T000G2_n2374ParAPIKeyRECAPTCHA = new bool[] { false } ;
            T000G2_A2375ParVersaoRECAPTCHA = new short[1] ;
            T000G2_n2375ParVersaoRECAPTCHA = new bool[] { false } ;
            T000G2_A2376ParProjectIDRECAPTCHA = new string[] { "" } ;
            T000G2_n2376ParProjectIDRECAPTCHA = new bool[] { false } ;
            T000G2_A2377ParScoreRECAPTCHA = new decimal[1] ;
            T000G2_n2377ParScoreRECAPTCHA = new bool[] { false } ;
            T000G2_A1319ParRutDGITestes = new string[] { "" } ;
            T000G2_A246ParDirArquivos = new string[] { "" } ;
            T000G2_A503ParMetodoAuthLDAP = new string[] { "" } ;
            T000G2_A504ParServidorLDAP = new string[] { "" } ;
            T000G2_A505ParPortaLDAP = new short[1] ;
            T000G2_A506ParSegurancaLDAP = new short[1] ;
            T000G2_A825ParEndDorraviaWeb = new string[] { "" } ;
            T000G2_A552ParFusoHorario = new string[] { "" } ;
            T000G2_n552ParFusoHorario = new bool[] { false } ;
            T000G2_A811ParVerSistema = new string[] { "" } ;
            T000G2_n811ParVerSistema = new bool[] { false } ;
            T000G2_A828ParProxyUser = new string[] { "" } ;
            T000G2_A829ParProxyRealm = new string[] { "" } ;
            T000G2_A830ParProxyPort = new short[1] ;
            T000G2_A831ParProxyPassword = new string[] { "" } ;
            T000G2_A832ParProxyMethod = new short[1] ;
            T000G2_A833ParProxyHost = new string[] { "" } ;
            T000G2_A834ParProxy = new string[] { "" } ;
            T000G2_A877ParKfiIxdavel = new string[] { "" } ;
            T000G2_n877ParKfiIxdavel = new bool[] { false } ;
            T000G2_A994ParWebTipo = new short[1] ;
            T000G2_A995ParExpLimite = new int[1] ;
            T000G2_n995ParExpLimite = new bool[] { false } ;
            T000G2_A996ParWebSincronizar = new bool[] {false} ;
            T000G2_A1081ParUICotizacion = new decimal[1] ;
            T000G2_n1081ParUICotizacion = new bool[] { false } ;
            T000G2_A1084ParVerConector = new string[] { "" } ;
            T000G2_n1084ParVerConector = new bool[] { false } ;
            T000G2_A1085ParVerHASH = new string[] { "" } ;
            T000G2_n1085ParVerHASH = new bool[] { false } ;
            T000G2_A1180ParFchHorSncDGIRucEmisores = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1180ParFchHorSncDGIRucEmisores = new bool[] { false } ;
            T000G2_A1086ParFchHorCambiado = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1086ParFchHorCambiado = new bool[] { false } ;
            T000G2_A1324ParVerDatabase = new decimal[1] ;
            T000G2_n1324ParVerDatabase = new bool[] { false } ;
            T000G2_A1436ParBMSDtaHraErro = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1436ParBMSDtaHraErro = new bool[] { false } ;
            T000G2_A1510ParLogRequisicoes = new string[] { "" } ;
            T000G2_n1510ParLogRequisicoes = new bool[] { false } ;
            T000G2_A1526ParVerDados = new long[1] ;
            T000G2_n1526ParVerDados = new bool[] { false } ;
            T000G2_A1537ParStatusDGI = new short[1] ;
            T000G2_n1537ParStatusDGI = new bool[] { false } ;
            T000G2_A2067ParStatusDGILastCheck = new DateTime[] { DateTime.MinValue } ;
            T000G2_n2067ParStatusDGILastCheck = new bool[] { false } ;
            T000G2_A2066ParDGIFueraServicio = new string[] { "" } ;
            T000G2_A1540ParDtaHraErrComMigrate = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1540ParDtaHraErrComMigrate = new bool[] { false } ;
            T000G2_A1541ParQtdDocRequisicao = new short[1] ;
            T000G2_n1541ParQtdDocRequisicao = new bool[] { false } ;
            T000G2_A1542ParQtdEmailEmpresa = new long[1] ;
            T000G2_n1542ParQtdEmailEmpresa = new bool[] { false } ;
            T000G2_A1546ParIntCBD = new string[] { "" } ;
            T000G2_n1546ParIntCBD = new bool[] { false } ;
            T000G2_A1561ParValidacaoSincOffline = new string[] { "" } ;
            T000G2_A1587ParAmbienteTesting = new bool[] {false} ;
            T000G2_A1588ParAmbienteHomologacao = new bool[] {false} ;
            T000G2_A1589ParAmbienteProducao = new bool[] {false} ;
            T000G2_A1594ParActualizarCorreoReceptor = new string[] { "" } ;
            T000G2_A1595ParActualizarCorreoIntervalo = new short[1] ;
            T000G2_A1610ParFchHorActualizacionVersion = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1610ParFchHorActualizacionVersion = new bool[] { false } ;
            T000G2_A1612ParTipoActualizacionConector = new short[1] ;
            T000G2_A1637ParAlgoritmoFirma = new short[1] ;
            T000G2_A1649ParFormatoV19 = new string[] { "" } ;
            T000G2_n1649ParFormatoV19 = new bool[] { false } ;
            T000G2_A2003ParFormatoV21 = new string[] { "" } ;
            T000G2_A1650ParQtdRangoAnular = new int[1] ;
            T000G2_A1651ParUtiPelnora130 = new bool[] {false} ;
            T000G2_A1655ParNovosRecursosPELNORA130 = new string[] { "" } ;
            T000G2_A1656ParValToleranciaMontos = new decimal[1] ;
            T000G2_A1657ParSolicitaLicensaBMS = new string[] { "" } ;
            T000G2_A1679ParVersaoSincInHouse = new long[1] ;
            T000G2_A1710ParDtaHraTarPerComEmitidos = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1710ParDtaHraTarPerComEmitidos = new bool[] { false } ;
            T000G2_A1712ParWsvNubeBusca = new long[1] ;
            T000G2_n1712ParWsvNubeBusca = new bool[] { false } ;
            T000G2_A1713ParWsvNubeEnvia = new long[1] ;
            T000G2_n1713ParWsvNubeEnvia = new bool[] { false } ;
            T000G2_A1763ParTipoDorraVia = new short[1] ;
            T000G2_n1763ParTipoDorraVia = new bool[] { false } ;
            T000G2_A1764ParSincNubeIntentos = new long[1] ;
            T000G2_A1765ParSincNubeFchHoraUlt = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1765ParSincNubeFchHoraUlt = new bool[] { false } ;
            T000G2_A1774ParIdentificadorDorraVia = new Guid[] { Guid.Empty } ;
            T000G2_n1774ParIdentificadorDorraVia = new bool[] { false } ;
            T000G2_A1777ParWsvNubeConsultaSocio = new long[1] ;
            T000G2_n1777ParWsvNubeConsultaSocio = new bool[] { false } ;
            T000G2_A1778ParFchHorErroConsultaLicencia = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1778ParFchHorErroConsultaLicencia = new bool[] { false } ;
            T000G2_A1779ParFchHorUltimaConsultaLicenci = new DateTime[] { DateTime.MinValue } ;
            T000G2_n1779ParFchHorUltimaConsultaLicenci = new bool[] { false } ;
            T000G2_A1780ParIntervaloConsultaLicencia = new short[1] ;
            T000G2_A1781ParMostraComunGCP = new bool[] {false} ;
            T000G2_A1836ParDiaLimiteInactivaciones = new short[1] ;
            T000G2_A1837ParDiaLimiteActivaciones = new short[1] ;
            T000G2_A1842ParVerHASHNovo = new string[] { "" } ;
            T000G2_n1842ParVerHASHNovo = new bool[] { false } ;
            T000G2_A1843ParVerHASHNovoSimplificado = new string[] { "" } ;
            T000G2_n1843ParVerHASHNovoSimplificado = new bool[] { false } ;
            T000G2_A1921ParIntervaloNotificacoes = new short[1] ;
            T000G2_A2182ParMigraUsuarios = new string[] { "" } ;
            T000G2_A2186ParFormatoV221 = new string[] { "" } ;
            T000G2_A2224ParConManualVerDGI = new string[] { "" } ;
            T000G2_A2262ParFormatoV232 = new string[] { "" } ;
            T000G2_A2267ParFormatoV233 = new string[] { "" } ;
            T000G2_A2285ParFormatoV24 = new string[] { "" } ;
            T000G2_A2268ParLogHabilitado = new short[1] ;
            T000G2_n2268ParLogHabilitado = new bool[] { false } ;
            T000G2_A2281ParPerEnvConRepDiario = new short[1] ;
            T000G2_A2283ParMaxArqExportacao = new long[1] ;
            T000G2_n2283ParMaxArqExportacao = new bool[] { false } ;
            T000G2_A2284ParPerArqExportacao = new short[1] ;
            T000G2_n2284ParPerArqExportacao = new bool[] { false } ;
            T000G2_A2295ParBlkTransient = new string[] { "" } ;
            T000G2_n2295ParBlkTransient = new bool[] { false } ;
            T000G2_A2296ParBlkPermanent = new string[] { "" } ;
            T000G2_n2296ParBlkPermanent = new bool[] { false } ;
            T000G2_A2297ParBlkUndetermined = new string[] { "" } ;
            T000G2_n2297ParBlkUndetermined = new bool[] { false } ;
            T000G2_A2323ParSsoGoogleDominios = new string[] { "" } ;
            T000G2_n2323ParSsoGoogleDominios = new bool[] { false } ;
            T000G2_A2616ParImagemLogin = new string[] { "" } ;
            T000G2_n2616ParImagemLogin = new bool[] { false } ;
            // T000G18, G19 and G20 each hold one description column and fill places 16 to 18,
            // right after the four empty places 12 to 15.
            T000G18_A823ParWsvInvFirDescricao = new string[] { "" } ;
            T000G19_A821ParWsvInvDescricao = new string[] { "" } ;
            T000G20_A1009ParWsvInvWebDescricao = new string[] { "" } ;
            // T000G21 is the only set with exactly two buffers: ParCodigo as a long, then
            // NotConfCodigo as a short, in that order at place 19.
            T000G21_A224ParCodigo = new long[1] ;
            T000G21_A520NotConfCodigo = new short[1] ;
            T000G22_A224ParCodigo = new long[1] ;
            // sDynURL, FormProcess and bodyStyle start as empty strings, and this method does not
            // set them again.
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            // Each of the seventeen i text fields cleared here gets a non-empty value in the
            // defaults stage ("N", "S", "I" or the fixed test text), so none of them is still
            // empty when the method returns.
            i2505ParUseBMSCoreValidations = "";
            i2378ParFormatoV25 = "";
            i2285ParFormatoV24 = "";
            i2267ParFormatoV233 = "";
            i2262ParFormatoV232 = "";
            i2224ParConManualVerDGI = "";
            i2186ParFormatoV221 = "";
            i2182ParMigraUsuarios = "";
            i1657ParSolicitaLicensaBMS = "";
            i1655ParNovosRecursosPELNORA130 = "";
            i2003ParFormatoV21 = "";
            i1649ParFormatoV19 = "";
            i1594ParActualizarCorreoReceptor = "";
            i1561ParValidacaoSincOffline = "";
            i2066ParDGIFueraServicio = "";
            i1510ParLogRequisicoes = "";
            i1319ParRutDGITestes = "";
            // pr_dashboards is given an empty Object[][], so no cursor buffers are registered for
            // it here; only pr_default receives buffer lists.
            pr_dashboards = new DataStoreProvider( context, new galrorio__dashboards(),
               new Object[][]{
               }
            );
            // pr_logs is built the same way, from the same context and its own galrorio__logs
            // helper object, and it too gets no buffer lists.
            pr_logs = new DataStoreProvider( context, new galrorio__logs(),
               new Object[][]{
               }
            );
            // The place of each inner list is the cursor number in galrorio__default, and list n
            // carries the buffers named T000G(n+2). For example, list 0 is T000G2, list 5 is
            // T000G7 and list 19 is T000G21. The four empty lists hold places 12 to 15, which have
            // no buffers of their own. Removing one would shift every later list onto the wrong
            // cursor. Inside a list, buffers follow the column order of their statement, and a
            // nullable column's n flag sits directly after its value.
            pr_default = new DataStoreProvider( context, new galrorio__default(),
               new Object[][]{
                   new Object[] {
                  T000G2_A2378ParFormatoV25, T000G2_A2324ParSsoGoogleDominiosBloqueados, T000G2_n2324ParSsoGoogleDominiosBloqueados, T000G2_A2367ParDatosBMSCore, T000G2_n2367ParDatosBMSCore, T000G2_A2373ParEmpNovFluEnvConsulta, T000G2_n2373ParEmpNovFluEnvConsulta, T000G2_A2502ParGoogleAnalScript, T000G2_n2502ParGoogleAnalScript, T000G2_A2505ParUseBMSCoreValidations,
                  T000G2_A2543ParHabilitaLogsElastic, T000G2_n2543ParHabilitaLogsElastic, T000G2_A2544ParNivelLogsElastic, T000G2_n2544ParNivelLogsElastic, T000G2_A822ParWsvInvFirma, T000G2_A820ParWsvDorraVia, T000G2_A1008ParWsvInvWeb, T000G2_n1008ParWsvInvWeb, T000G2_A224ParCodigo, T000G2_A2501ParGoogleAnalAtivado,
                  T000G2_n2501ParGoogleAnalAtivado, T000G2_A2321ParSsoGoogle, T000G2_n2321ParSsoGoogle, T000G2_A2322ParSsoGoogleUsuarios, T000G2_n2322ParSsoGoogleUsuarios, T000G2_A1611ParFchHorActualizacionConector, T000G2_n1611ParFchHorActualizacionConector, T000G2_A1603ParVerXSD, T000G2_n1603ParVerXSD, T000G2_A225ParRutDGI,
                  T000G2_A1707ParSiteKeyRECAPTCHA, T000G2_n1707ParSiteKeyRECAPTCHA, T000G2_A1708ParSecretKeyRECAPTCHA, T000G2_n1708ParSecretKeyRECAPTCHA, T000G2_A2374ParAPIKeyRECAPTCHA, T000G2_n2374ParAPIKeyRECAPTCHA, T000G2_A2375ParVersaoRECAPTCHA, T000G2_n2375ParVersaoRECAPTCHA, T000G2_A2376ParProjectIDRECAPTCHA, T000G2_n2376ParProjectIDRECAPTCHA,
                  T000G2_A2377ParScoreRECAPTCHA, T000G2_n2377ParScoreRECAPTCHA, T000G2_A1319ParRutDGITestes, T000G2_A246ParDirArquivos, T000G2_A503ParMetodoAuthLDAP, T000G2_A504ParServidorLDAP, T000G2_A505ParPortaLDAP, T000G2_A506ParSegurancaLDAP, T000G2_A825ParEndDorraviaWeb, T000G2_A552ParFusoHorario,
                  T000G2_n552ParFusoHorario, T000G2_A811ParVerSistema, T000G2_n811ParVerSistema, T000G2_A828ParProxyUser, T000G2_A829ParProxyRealm, T000G2_A830ParProxyPort, T000G2_A831ParProxyPassword, T000G2_A832ParProxyMethod, T000G2_A833ParProxyHost, T000G2_A834ParProxy,
                  T000G2_A877ParKfiIxdavel, T000G2_n877ParKfiIxdavel, T000G2_A994ParWebTipo, T000G2_A995ParExpLimite, T000G2_n995ParExpLimite, T000G2_A996ParWebSincronizar, T000G2_A1081ParUICotizacion, T000G2_n1081ParUICotizacion, T000G2_A1084ParVerConector, T000G2_n1084ParVerConector,
                  T000G2_A1085ParVerHASH, T000G2_n1085ParVerHASH, T000G2_A1180ParFchHorSncDGIRucEmisores, T000G2_n1180ParFchHorSncDGIRucEmisores, T000G2_A1086ParFchHorCambiado, T000G2_n1086ParFchHorCambiado, T000G2_A1324ParVerDatabase, T000G2_n1324ParVerDatabase, T000G2_A1436ParBMSDtaHraErro, T000G2_n1436ParBMSDtaHraErro,
                  T000G2_A1510ParLogRequisicoes, T000G2_n1510ParLogRequisicoes, T000G2_A1526ParVerDados, T000G2_n1526ParVerDados, T000G2_A1537ParStatusDGI, T000G2_n1537ParStatusDGI, T000G2_A2067ParStatusDGILastCheck, T000G2_n2067ParStatusDGILastCheck, T000G2_A2066ParDGIFueraServicio, T000G2_A1540ParDtaHraErrComMigrate,
                  T000G2_n1540ParDtaHraErrComMigrate, T000G2_A1541ParQtdDocRequisicao, T000G2_n1541ParQtdDocRequisicao, T000G2_A1542ParQtdEmailEmpresa, T000G2_n1542ParQtdEmailEmpresa, T000G2_A1546ParIntCBD, T000G2_n1546ParIntCBD, T000G2_A1561ParValidacaoSincOffline, T000G2_A1587ParAmbienteTesting, T000G2_A1588ParAmbienteHomologacao,
                  T000G2_A1589ParAmbienteProducao, T000G2_A1594ParActualizarCorreoReceptor, T000G2_A1595ParActualizarCorreoIntervalo, T000G2_A1610ParFchHorActualizacionVersion, T000G2_n1610ParFchHorActualizacionVersion, T000G2_A1612ParTipoActualizacionConector, T000G2_A1637ParAlgoritmoFirma, T000G2_A1649ParFormatoV19, T000G2_n1649ParFormatoV19, T000G2_A2003ParFormatoV21,
                  T000G2_A1650ParQtdRangoAnular, T000G2_A1651ParUtiPelnora130, T000G2_A1655ParNovosRecursosPELNORA130, T000G2_A1656ParValToleranciaMontos, T000G2_A1657ParSolicitaLicensaBMS, T000G2_A1679ParVersaoSincInHouse, T000G2_A1710ParDtaHraTarPerComEmitidos, T000G2_n1710ParDtaHraTarPerComEmitidos, T000G2_A1712ParWsvNubeBusca, T000G2_n1712ParWsvNubeBusca,
                  T000G2_A1713ParWsvNubeEnvia, T000G2_n1713ParWsvNubeEnvia, T000G2_A1763ParTipoDorraVia, T000G2_n1763ParTipoDorraVia, T000G2_A1764ParSincNubeIntentos, T000G2_A1765ParSincNubeFchHoraUlt, T000G2_n1765ParSincNubeFchHoraUlt, T000G2_A1774ParIdentificadorDorraVia, T000G2_n1774ParIdentificadorDorraVia, T000G2_A1777ParWsvNubeConsultaSocio,
                  T000G2_n1777ParWsvNubeConsultaSocio, T000G2_A1778ParFchHorErroConsultaLicencia, T000G2_n1778ParFchHorErroConsultaLicencia, T000G2_A1779ParFchHorUltimaConsultaLicenci, T000G2_n1779ParFchHorUltimaConsultaLicenci, T000G2_A1780ParIntervaloConsultaLicencia, T000G2_A1781ParMostraComunGCP, T000G2_A1836ParDiaLimiteInactivaciones, T000G2_A1837ParDiaLimiteActivaciones, T000G2_A1842ParVerHASHNovo,
                  T000G2_n1842ParVerHASHNovo, T000G2_A1843ParVerHASHNovoSimplificado, T000G2_n1843ParVerHASHNovoSimplificado, T000G2_A1921ParIntervaloNotificacoes, T000G2_A2182ParMigraUsuarios, T000G2_A2186ParFormatoV221, T000G2_A2224ParConManualVerDGI, T000G2_A2262ParFormatoV232, T000G2_A2267ParFormatoV233, T000G2_A2285ParFormatoV24,
                  T000G2_A2268ParLogHabilitado, T000G2_n2268ParLogHabilitado, T000G2_A2281ParPerEnvConRepDiario, T000G2_A2283ParMaxArqExportacao, T000G2_n2283ParMaxArqExportacao, T000G2_A2284ParPerArqExportacao, T000G2_n2284ParPerArqExportacao, T000G2_A2295ParBlkTransient, T000G2_n2295ParBlkTransient, T000G2_A2296ParBlkPermanent,
                  T000G2_n2296ParBlkPermanent, T000G2_A2297ParBlkUndetermined, T000G2_n2297ParBlkUndetermined, T000G2_A2323ParSsoGoogleDominios, T000G2_n2323ParSsoGoogleDominios, T000G2_A2616ParImagemLogin, T000G2_n2616ParImagemLogin
                  }
                  , new Object[] {
                  T000G3_A2378ParFormatoV25, T000G3_A2324ParSsoGoogleDominiosBloqueados, T000G3_n2324ParSsoGoogleDominiosBloqueados, T000G3_A2367ParDatosBMSCore, T000G3_n2367ParDatosBMSCore, T000G3_A2373ParEmpNovFluEnvConsulta, T000G3_n2373ParEmpNovFluEnvConsulta, T000G3_A2502ParGoogleAnalScript, T000G3_n2502ParGoogleAnalScript, T000G3_A2505ParUseBMSCoreValidations,
                  T000G3_A2543ParHabilitaLogsElastic, T000G3_n2543ParHabilitaLogsElastic, T000G3_A2544ParNivelLogsElastic, T000G3_n2544ParNivelLogsElastic, T000G3_A822ParWsvInvFirma, T000G3_A820ParWsvDorraVia, T000G3_A1008ParWsvInvWeb, T000G3_n1008ParWsvInvWeb, T000G3_A224ParCodigo, T000G3_A2501ParGoogleAnalAtivado,
                  T000G3_n2501ParGoogleAnalAtivado, T000G3_A2321ParSsoGoogle, T000G3_n2321ParSsoGoogle, T000G3_A2322ParSsoGoogleUsuarios, T000G3_n2322ParSsoGoogleUsuarios, T000G3_A1611ParFchHorActualizacionConector, T000G3_n1611ParFchHorActualizacionConector, T000G3_A1603ParVerXSD, T000G3_n1603ParVerXSD, T000G3_A225ParRutDGI,
                  T000G3_A1707ParSiteKeyRECAPTCHA, T000G3_n1707ParSiteKeyRECAPTCHA, T000G3_A1708ParSecretKeyRECAPTCHA, T000G3_n1708ParSecretKeyRECAPTCHA, T000G3_A2374ParAPIKeyRECAPTCHA, T000G3_n2374ParAPIKeyRECAPTCHA, T000G3_A2375ParVersaoRECAPTCHA, T000G3_n2375ParVersaoRECAPTCHA, T000G3_A2376ParProjectIDRECAPTCHA, T000G3_n2376ParProjectIDRECAPTCHA,
                  T000G3_A2377ParScoreRECAPTCHA, T000G3_n2377ParScoreRECAPTCHA, T000G3_A1319ParRutDGITestes, T000G3_A246ParDirArquivos, T000G3_A503ParMetodoAuthLDAP, T000G3_A504ParServidorLDAP, T000G3_A505ParPortaLDAP, T000G3_A506ParSegurancaLDAP, T000G3_A825ParEndDorraviaWeb, T000G3_A552ParFusoHorario,
                  T000G3_n552ParFusoHorario, T000G3_A811ParVerSistema, T000G3_n811ParVerSistema, T000G3_A828ParProxyUser, T000G3_A829ParProxyRealm, T000G3_A830ParProxyPort, T000G3_A831ParProxyPassword, T000G3_A832ParProxyMethod, T000G3_A833ParProxyHost, T000G3_A834ParProxy,
                  T000G3_A877ParKfiIxdavel, T000G3_n877ParKfiIxdavel, T000G3_A994ParWebTipo, T000G3_A995ParExpLimite, T000G3_n995ParExpLimite, T000G3_A996ParWebSincronizar, T000G3_A1081ParUICotizacion, T000G3_n1081ParUICotizacion, T000G3_A1084ParVerConector, T000G3_n1084ParVerConector,
                  T000G3_A1085ParVerHASH, T000G3_n1085ParVerHASH, T000G3_A1180ParFchHorSncDGIRucEmisores, T000G3_n1180ParFchHorSncDGIRucEmisores, T000G3_A1086ParFchHorCambiado, T000G3_n1086ParFchHorCambiado, T000G3_A1324ParVerDatabase, T000G3_n1324ParVerDatabase, T000G3_A1436ParBMSDtaHraErro, T000G3_n1436ParBMSDtaHraErro,
                  T000G3_A1510ParLogRequisicoes, T000G3_n1510ParLogRequisicoes, T000G3_A1526ParVerDados, T000G3_n1526ParVerDados, T000G3_A1537ParStatusDGI, T000G3_n1537ParStatusDGI, T000G3_A2067ParStatusDGILastCheck, T000G3_n2067ParStatusDGILastCheck, T000G3_A2066ParDGIFueraServicio, T000G3_A1540ParDtaHraErrComMigrate,
                  T000G3_n1540ParDtaHraErrComMigrate, T000G3_A1541ParQtdDocRequisicao, T000G3_n1541ParQtdDocRequisicao, T000G3_A1542ParQtdEmailEmpresa, T000G3_n1542ParQtdEmailEmpresa, T000G3_A1546ParIntCBD, T000G3_n1546ParIntCBD, T000G3_A1561ParValidacaoSincOffline, T000G3_A1587ParAmbienteTesting, T000G3_A1588ParAmbienteHomologacao,
                  T000G3_A1589ParAmbienteProducao, T000G3_A1594ParActualizarCorreoReceptor, T000G3_A1595ParActualizarCorreoIntervalo, T000G3_A1610ParFchHorActualizacionVersion, T000G3_n1610ParFchHorActualizacionVersion, T000G3_A1612ParTipoActualizacionConector, T000G3_A1637ParAlgoritmoFirma, T000G3_A1649ParFormatoV19, T000G3_n1649ParFormatoV19, T000G3_A2003ParFormatoV21,
                  T000G3_A1650ParQtdRangoAnular, T000G3_A1651ParUtiPelnora130, T000G3_A1655ParNovosRecursosPELNORA130, T000G3_A1656ParValToleranciaMontos, T000G3_A1657ParSolicitaLicensaBMS, T000G3_A1679ParVersaoSincInHouse, T000G3_A1710ParDtaHraTarPerComEmitidos, T000G3_n1710ParDtaHraTarPerComEmitidos, T000G3_A1712ParWsvNubeBusca, T000G3_n1712ParWsvNubeBusca,
                  T000G3_A1713ParWsvNubeEnvia, T000G3_n1713ParWsvNubeEnvia, T000G3_A1763ParTipoDorraVia, T000G3_n1763ParTipoDorraVia, T000G3_A1764ParSincNubeIntentos, T000G3_A1765ParSincNubeFchHoraUlt, T000G3_n1765ParSincNubeFchHoraUlt, T000G3_A1774ParIdentificadorDorraVia, T000G3_n1774ParIdentificadorDorraVia, T000G3_A1777ParWsvNubeConsultaSocio,
                  T000G3_n1777ParWsvNubeConsultaSocio, T000G3_A1778ParFchHorErroConsultaLicencia, T000G3_n1778ParFchHorErroConsultaLicencia, T000G3_A1779ParFchHorUltimaConsultaLicenci, T000G3_n1779ParFchHorUltimaConsultaLicenci, T000G3_A1780ParIntervaloConsultaLicencia, T000G3_A1781ParMostraComunGCP, T000G3_A1836ParDiaLimiteInactivaciones, T000G3_A1837ParDiaLimiteActivaciones, T000G3_A1842ParVerHASHNovo,
                  T000G3_n1842ParVerHASHNovo, T000G3_A1843ParVerHASHNovoSimplificado, T000G3_n1843ParVerHASHNovoSimplificado, T000G3_A1921ParIntervaloNotificacoes, T000G3_A2182ParMigraUsuarios, T000G3_A2186ParFormatoV221, T000G3_A2224ParConManualVerDGI, T000G3_A2262ParFormatoV232, T000G3_A2267ParFormatoV233, T000G3_A2285ParFormatoV24,
                  T000G3_A2268ParLogHabilitado, T000G3_n2268ParLogHabilitado, T000G3_A2281ParPerEnvConRepDiario, T000G3_A2283ParMaxArqExportacao, T000G3_n2283ParMaxArqExportacao, T000G3_A2284ParPerArqExportacao, T000G3_n2284ParPerArqExportacao, T000G3_A2295ParBlkTransient, T000G3_n2295ParBlkTransient, T000G3_A2296ParBlkPermanent,
                  T000G3_n2296ParBlkPermanent, T000G3_A2297ParBlkUndetermined, T000G3_n2297ParBlkUndetermined, T000G3_A2323ParSsoGoogleDominios, T000G3_n2323ParSsoGoogleDominios, T000G3_A2616ParImagemLogin, T000G3_n2616ParImagemLogin
                  }
                  , new Object[] {
                  T000G4_A823ParWsvInvFirDescricao
                  }
                  , new Object[] {
                  T000G5_A821ParWsvInvDescricao
                  }
                  , new Object[] {
                  T000G6_A1009ParWsvInvWebDescricao
                  }
                  , new Object[] {
                  T000G7_A2378ParFormatoV25, T000G7_A2324ParSsoGoogleDominiosBloqueados, T000G7_n2324ParSsoGoogleDominiosBloqueados, T000G7_A2367ParDatosBMSCore, T000G7_n2367ParDatosBMSCore, T000G7_A2373ParEmpNovFluEnvConsulta, T000G7_n2373ParEmpNovFluEnvConsulta, T000G7_A2502ParGoogleAnalScript, T000G7_n2502ParGoogleAnalScript, T000G7_A2505ParUseBMSCoreValidations,
                  T000G7_A2543ParHabilitaLogsElastic, T000G7_n2543ParHabilitaLogsElastic, T000G7_A2544ParNivelLogsElastic, T000G7_n2544ParNivelLogsElastic, T000G7_A822ParWsvInvFirma, T000G7_A820ParWsvDorraVia, T000G7_A1008ParWsvInvWeb, T000G7_n1008ParWsvInvWeb, T000G7_A224ParCodigo, T000G7_A2501ParGoogleAnalAtivado,
                  T000G7_n2501ParGoogleAnalAtivado, T000G7_A2321ParSsoGoogle, T000G7_n2321ParSsoGoogle, T000G7_A2322ParSsoGoogleUsuarios, T000G7_n2322ParSsoGoogleUsuarios, T000G7_A1611ParFchHorActualizacionConector, T000G7_n1611ParFchHorActualizacionConector, T000G7_A1603ParVerXSD, T000G7_n1603ParVerXSD, T000G7_A225ParRutDGI,
                  T000G7_A1707ParSiteKeyRECAPTCHA, T000G7_n1707ParSiteKeyRECAPTCHA, T000G7_A1708ParSecretKeyRECAPTCHA, T000G7_n1708ParSecretKeyRECAPTCHA, T000G7_A2374ParAPIKeyRECAPTCHA, T000G7_n2374ParAPIKeyRECAPTCHA, T000G7_A2375ParVersaoRECAPTCHA, T000G7_n2375ParVersaoRECAPTCHA, T000G7_A2376ParProjectIDRECAPTCHA, T000G7_n2376ParProjectIDRECAPTCHA,
                  T000G7_A2377ParScoreRECAPTCHA, T000G7_n2377ParScoreRECAPTCHA, T000G7_A1319ParRutDGITestes, T000G7_A246ParDirArquivos, T000G7_A503ParMetodoAuthLDAP, T000G7_A504ParServidorLDAP, T000G7_A505ParPortaLDAP, T000G7_A506ParSegurancaLDAP, T000G7_A823ParWsvInvFirDescricao, T000G7_A821ParWsvInvDescricao,
                  T000G7_A1009ParWsvInvWebDescricao, T000G7_A825ParEndDorraviaWeb, T000G7_A552ParFusoHorario, T000G7_n552ParFusoHorario, T000G7_A811ParVerSistema, T000G7_n811ParVerSistema, T000G7_A828ParProxyUser, T000G7_A829ParProxyRealm, T000G7_A830ParProxyPort, T000G7_A831ParProxyPassword,
                  T000G7_A832ParProxyMethod, T000G7_A833ParProxyHost, T000G7_A834ParProxy, T000G7_A877ParKfiIxdavel, T000G7_n877ParKfiIxdavel, T000G7_A994ParWebTipo, T000G7_A995ParExpLimite, T000G7_n995ParExpLimite, T000G7_A996ParWebSincronizar, T000G7_A1081ParUICotizacion,
                  T000G7_n1081ParUICotizacion, T000G7_A1084ParVerConector, T000G7_n1084ParVerConector, T000G7_A1085ParVerHASH, T000G7_n1085ParVerHASH, T000G7_A1180ParFchHorSncDGIRucEmisores, T000G7_n1180ParFchHorSncDGIRucEmisores, T000G7_A1086ParFchHorCambiado, T000G7_n1086ParFchHorCambiado, T000G7_A1324ParVerDatabase,
                  T000G7_n1324ParVerDatabase, T000G7_A1436ParBMSDtaHraErro, T000G7_n1436ParBMSDtaHraErro, T000G7_A1510ParLogRequisicoes, T000G7_n1510ParLogRequisicoes, T000G7_A1526ParVerDados, T000G7_n1526ParVerDados, T000G7_A1537ParStatusDGI, T000G7_n1537ParStatusDGI, T000G7_A2067ParStatusDGILastCheck,
                  T000G7_n2067ParStatusDGILastCheck, T000G7_A2066ParDGIFueraServicio, T000G7_A1540ParDtaHraErrComMigrate, T000G7_n1540ParDtaHraErrComMigrate, T000G7_A1541ParQtdDocRequisicao, T000G7_n1541ParQtdDocRequisicao, T000G7_A1542ParQtdEmailEmpresa, T000G7_n1542ParQtdEmailEmpresa, T000G7_A1546ParIntCBD, T000G7_n1546ParIntCBD,
                  T000G7_A1561ParValidacaoSincOffline, T000G7_A1587ParAmbienteTesting, T000G7_A1588ParAmbienteHomologacao, T000G7_A1589ParAmbienteProducao, T000G7_A1594ParActualizarCorreoReceptor, T000G7_A1595ParActualizarCorreoIntervalo, T000G7_A1610ParFchHorActualizacionVersion, T000G7_n1610ParFchHorActualizacionVersion, T000G7_A1612ParTipoActualizacionConector, T000G7_A1637ParAlgoritmoFirma,
                  T000G7_A1649ParFormatoV19, T000G7_n1649ParFormatoV19, T000G7_A2003ParFormatoV21, T000G7_A1650ParQtdRangoAnular, T000G7_A1651ParUtiPelnora130, T000G7_A1655ParNovosRecursosPELNORA130, T000G7_A1656ParValToleranciaMontos, T000G7_A1657ParSolicitaLicensaBMS, T000G7_A1679ParVersaoSincInHouse, T000G7_A1710ParDtaHraTarPerComEmitidos,
                  T000G7_n1710ParDtaHraTarPerComEmitidos, T000G7_A1712ParWsvNubeBusca, T000G7_n1712ParWsvNubeBusca, T000G7_A1713ParWsvNubeEnvia, T000G7_n1713ParWsvNubeEnvia, T000G7_A1763ParTipoDorraVia, T000G7_n1763ParTipoDorraVia, T000G7_A1764ParSincNubeIntentos, T000G7_A1765ParSincNubeFchHoraUlt, T000G7_n1765ParSincNubeFchHoraUlt,
                  T000G7_A1774ParIdentificadorDorraVia, T000G7_n1774ParIdentificadorDorraVia, T000G7_A1777ParWsvNubeConsultaSocio, T000G7_n1777ParWsvNubeConsultaSocio, T000G7_A1778ParFchHorErroConsultaLicencia, T000G7_n1778ParFchHorErroConsultaLicencia, T000G7_A1779ParFchHorUltimaConsultaLicenci, T000G7_n1779ParFchHorUltimaConsultaLicenci, T000G7_A1780ParIntervaloConsultaLicencia, T000G7_A1781ParMostraComunGCP,
                  T000G7_A1836ParDiaLimiteInactivaciones, T000G7_A1837ParDiaLimiteActivaciones, T000G7_A1842ParVerHASHNovo, T000G7_n1842ParVerHASHNovo, T000G7_A1843ParVerHASHNovoSimplificado, T000G7_n1843ParVerHASHNovoSimplificado, T000G7_A1921ParIntervaloNotificacoes, T000G7_A2182ParMigraUsuarios, T000G7_A2186ParFormatoV221, T000G7_A2224ParConManualVerDGI,
                  T000G7_A2262ParFormatoV232, T000G7_A2267ParFormatoV233, T000G7_A2285ParFormatoV24, T000G7_A2268ParLogHabilitado, T000G7_n2268ParLogHabilitado, T000G7_A2281ParPerEnvConRepDiario, T000G7_A2283ParMaxArqExportacao, T000G7_n2283ParMaxArqExportacao, T000G7_A2284ParPerArqExportacao, T000G7_n2284ParPerArqExportacao,
                  T000G7_A2295ParBlkTransient, T000G7_n2295ParBlkTransient, T000G7_A2296ParBlkPermanent, T000G7_n2296ParBlkPermanent, T000G7_A2297ParBlkUndetermined, T000G7_n2297ParBlkUndetermined, T000G7_A2323ParSsoGoogleDominios, T000G7_n2323ParSsoGoogleDominios, T000G7_A2616ParImagemLogin, T000G7_n2616ParImagemLogin
                  }
                  , new Object[] {
                  T000G8_A823ParWsvInvFirDescricao
                  }
                  , new Object[] {
                  T000G9_A821ParWsvInvDescricao
                  }
                  , new Object[] {
                  T000G10_A1009ParWsvInvWebDescricao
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
                  }
                  , new Object[] {
                  T000G18_A823ParWsvInvFirDescricao
                  }
                  , new Object[] {
                  T000G19_A821ParWsvInvDescricao
                  }
                  , new Object[] {
                  T000G20_A1009ParWsvInvWebDescricao
                  }
                  , new Object[] {
                  T000G21_A224ParCodigo, T000G21_A520NotConfCodigo
                  }
                  , new Object[] {
                  T000G22_A224ParCodigo
                  }
               }
            );
            // ParCodigo starts at 0 in both Z and A and, unlike the defaulted columns below, gets
            // no i copy.
            Z224ParCodigo = 0;
            A224ParCodigo = 0;
            // From here on, each default is written to the Z, A and, for most columns, i fields in
            // a row, so the copies start equal. For example, ParUseBMSCoreValidations becomes "N"
            // in all three, replacing the empty strings set for Z2505, A2505 and i2505 earlier in
            // the method.
            Z2505ParUseBMSCoreValidations = "N";
            A2505ParUseBMSCoreValidations = "N";
            i2505ParUseBMSCoreValidations = "N";
            Z2378ParFormatoV25 = "N";
            A2378ParFormatoV25 = "N";
            i2378ParFormatoV25 = "N";
            // For nullable columns, the n flag is cleared after each copy. There is only one
            // n2322ParSsoGoogleUsuarios field, so its three writes repeat the same assignment, and
            // the flag ends false next to the value 1.
            Z2322ParSsoGoogleUsuarios = 1;
            n2322ParSsoGoogleUsuarios = false;
            A2322ParSsoGoogleUsuarios = 1;
            n2322ParSsoGoogleUsuarios = false;
            i2322ParSsoGoogleUsuarios = 1;
            n2322ParSsoGoogleUsuarios = false;
            // ParSsoGoogle gets "N" in Z and A only. No i2321 field is assigned, unlike most other
            // defaults in this block.
            Z2321ParSsoGoogle = "N";
            n2321ParSsoGoogle = false;
            A2321ParSsoGoogle = "N";
            n2321ParSsoGoogle = false;
            // ParPerArqExportacao defaults to 60 and ParMaxArqExportacao to 200000. Their buffers
            // are short[1] and long[1], and each default fits its type, since 60 is well below the
            // short limit of 32767.
            Z2284ParPerArqExportacao = 60;
            n2284ParPerArqExportacao = false;
            A2284ParPerArqExportacao = 60;
            n2284ParPerArqExportacao = false;
            i2284ParPerArqExportacao = 60;
            n2284ParPerArqExportacao = false;
            Z2283ParMaxArqExportacao = 200000;
            n2283ParMaxArqExportacao = false;
            A2283ParMaxArqExportacao = 200000;
            n2283ParMaxArqExportacao = false;
            i2283ParMaxArqExportacao = 200000;
            n2283ParMaxArqExportacao = false;
            // ParPerEnvConRepDiario defaults to 6. It has no n flag either here or among its
            // buffers, so no null state is written for it.
            Z2281ParPerEnvConRepDiario = 6;
            A2281ParPerEnvConRepDiario = 6;
            i2281ParPerEnvConRepDiario = 6;
            // ParFormatoV24, ParFormatoV233 and ParFormatoV232 each get "N" in Z, A and i,
            // replacing the empty values set for them earlier.
            Z2285ParFormatoV24 = "N";
            A2285ParFormatoV24 = "N";
            i2285ParFormatoV24 = "N";
            Z2267ParFormatoV233 = "N";
            A2267ParFormatoV233 = "N";
            i2267ParFormatoV233 = "N";
            Z2262ParFormatoV232 = "N";
            A2262ParFormatoV232 = "N";
            i2262ParFormatoV232 = "N";
            // ParConManualVerDGI gets "N" in all three copies; its buffers are plain strings with
            // no n flag.
            Z2224ParConManualVerDGI = "N";
            A2224ParConManualVerDGI = "N";
            i2224ParConManualVerDGI = "N";
            // ParFormatoV221 is one of the columns with an O field. All four copies, Z, O, i and
            // A, get "N", and A is written last.
            Z2186ParFormatoV221 = "N";
            O2186ParFormatoV221 = "N";
            i2186ParFormatoV221 = "N";
            A2186ParFormatoV221 = "N";
            // ParMigraUsuarios gets "N" in Z, A and i, replacing the empty values from the first
            // stage.
            Z2182ParMigraUsuarios = "N";
            A2182ParMigraUsuarios = "N";
            i2182ParMigraUsuarios = "N";
            // ParIntervaloNotificacoes defaults to 30, the same number as
            // ParIntervaloConsultaLicencia below. Neither has an n flag, and both use short[1]
            // buffers.
            Z1921ParIntervaloNotificacoes = 30;
            A1921ParIntervaloNotificacoes = 30;
            i1921ParIntervaloNotificacoes = 30;
            // ParDiaLimiteActivaciones defaults to 20 and ParDiaLimiteInactivaciones to 5. The two
            // are independent fields, and nothing in this method checks one against the other.
            Z1837ParDiaLimiteActivaciones = 20;
            A1837ParDiaLimiteActivaciones = 20;
            i1837ParDiaLimiteActivaciones = 20;
            Z1836ParDiaLimiteInactivaciones = 5;
            A1836ParDiaLimiteInactivaciones = 5;
            i1836ParDiaLimiteInactivaciones = 5;
            // ParMostraComunGCP, ParUtiPelnora130 and ParWebSincronizar are plain bools with no n
            // flag, and they default to true.
            Z1781ParMostraComunGCP = true;
            A1781ParMostraComunGCP = true;
            i1781ParMostraComunGCP = true;
            // ParIntervaloConsultaLicencia gets 30 in Z, A and i.
            Z1780ParIntervaloConsultaLicencia = 30;
            A1780ParIntervaloConsultaLicencia = 30;
            i1780ParIntervaloConsultaLicencia = 30;
            // ParSincNubeIntentos starts at 0 in all three copies; its buffer is long[1] with no n
            // flag.
            Z1764ParSincNubeIntentos = 0;
            A1764ParSincNubeIntentos = 0;
            i1764ParSincNubeIntentos = 0;
            // ParTipoDorraVia is nullable, and its default of 1 is written with the n flag cleared.
            Z1763ParTipoDorraVia = 1;
            n1763ParTipoDorraVia = false;
            A1763ParTipoDorraVia = 1;
            n1763ParTipoDorraVia = false;
            i1763ParTipoDorraVia = 1;
            n1763ParTipoDorraVia = false;
            // ParVersaoSincInHouse defaults to 1 and, like ParSincNubeIntentos, uses a long buffer
            // with no n flag.
            Z1679ParVersaoSincInHouse = 1;
            A1679ParVersaoSincInHouse = 1;
            i1679ParVersaoSincInHouse = 1;
            // The one-letter flags default to "N" everywhere in this block except
            // ParSolicitaLicensaBMS, ParNovosRecursosPELNORA130 and ParActualizarCorreoReceptor,
            // which default to "S".
            Z1657ParSolicitaLicensaBMS = "S";
            A1657ParSolicitaLicensaBMS = "S";
            i1657ParSolicitaLicensaBMS = "S";
            // ParValToleranciaMontos uses decimal buffers, and the integer literal 1 converts
            // implicitly, so Z, O, i and A all hold 1m. Here O is written before A, while for
            // ParTipoActualizacionConector below A comes before i; since these are separate
            // fields, the order does not change the result.
            Z1656ParValToleranciaMontos = 1;
            O1656ParValToleranciaMontos = 1;
            i1656ParValToleranciaMontos = 1;
            A1656ParValToleranciaMontos = 1;
            Z1655ParNovosRecursosPELNORA130 = "S";
            A1655ParNovosRecursosPELNORA130 = "S";
            i1655ParNovosRecursosPELNORA130 = "S";
            Z1651ParUtiPelnora130 = true;
            A1651ParUtiPelnora130 = true;
            i1651ParUtiPelnora130 = true;
            // ParQtdRangoAnular defaults to 5000 in all three copies; its buffer is int[1], so the
            // value fits without conversion.
            Z1650ParQtdRangoAnular = 5000;
            A1650ParQtdRangoAnular = 5000;
            i1650ParQtdRangoAnular = 5000;
            Z2003ParFormatoV21 = "N";
            A2003ParFormatoV21 = "N";
            i2003ParFormatoV21 = "N";
            // ParFormatoV19 is nullable: each of its three copies gets "N", and n1649ParFormatoV19
            // is cleared after each one, ending false.
            Z1649ParFormatoV19 = "N";
            n1649ParFormatoV19 = false;
            A1649ParFormatoV19 = "N";
            n1649ParFormatoV19 = false;
            i1649ParFormatoV19 = "N";
            n1649ParFormatoV19 = false;
            // ParAlgoritmoFirma defaults to 1 in Z, O, i and A. Its O copy, like those of 1656 and
            // 1612, is set only here and not in the first stage.
            Z1637ParAlgoritmoFirma = 1;
            O1637ParAlgoritmoFirma = 1;
            i1637ParAlgoritmoFirma = 1;
            A1637ParAlgoritmoFirma = 1;
            // ParTipoActualizacionConector also gets 1 in all four copies, written in the order Z,
            // O, A, i.
            Z1612ParTipoActualizacionConector = 1;
            O1612ParTipoActualizacionConector = 1;
            A1612ParTipoActualizacionConector = 1;
            i1612ParTipoActualizacionConector = 1;
            // ParActualizarCorreoIntervalo defaults to 48 in all three copies; its buffer is
            // short[1].
            Z1595ParActualizarCorreoIntervalo = 48;
            A1595ParActualizarCorreoIntervalo = 48;
            i1595ParActualizarCorreoIntervalo = 48;
            Z1594ParActualizarCorreoReceptor = "S";
            A1594ParActualizarCorreoReceptor = "S";
            i1594ParActualizarCorreoReceptor = "S";
            // The three Ambiente flags all default to true, so right after initialize() Producao,
            // Homologacao and Testing are all set at once, while their buffers still hold false.
            Z1589ParAmbienteProducao = true;
            A1589ParAmbienteProducao = true;
            i1589ParAmbienteProducao = true;
            Z1588ParAmbienteHomologacao = true;
            A1588ParAmbienteHomologacao = true;
            i1588ParAmbienteHomologacao = true;
            Z1587ParAmbienteTesting = true;
            A1587ParAmbienteTesting = true;
            i1587ParAmbienteTesting = true;
            Z1561ParValidacaoSincOffline = "N";
            A1561ParValidacaoSincOffline = "N";
            i1561ParValidacaoSincOffline = "N";
            // ParDGIFueraServicio ends as "N" in Z, O, i and A, replacing the empty O2066 and
            // A2066 values set earlier in the method.
            Z2066ParDGIFueraServicio = "N";
            O2066ParDGIFueraServicio = "N";
            i2066ParDGIFueraServicio = "N";
            A2066ParDGIFueraServicio = "N";
            // ParLogRequisicoes defaults to "I", a value other than "N" or "S", in all three
            // copies, with its n flag cleared after each.
            Z1510ParLogRequisicoes = "I";
            n1510ParLogRequisicoes = false;
            A1510ParLogRequisicoes = "I";
            n1510ParLogRequisicoes = false;
            i1510ParLogRequisicoes = "I";
            n1510ParLogRequisicoes = false;
            // ParVerDatabase is nullable and defaults to a decimal 0 in each copy, with n1324
            // cleared after each write.
            Z1324ParVerDatabase = (decimal)(0);
            n1324ParVerDatabase = false;
            A1324ParVerDatabase = (decimal)(0);
            n1324ParVerDatabase = false;
            i1324ParVerDatabase = (decimal)(0);
            n1324ParVerDatabase = false;
            // ParWebSincronizar defaults to true; it is a plain bool with no n flag in its
            // buffers.
            Z996ParWebSincronizar = true;
            A996ParWebSincronizar = true;
            i996ParWebSincronizar = true;
            // ParWebTipo defaults to 1. Its i copy is written before A, which has no effect on the
            // values.
            Z994ParWebTipo = 1;
            i994ParWebTipo = 1;
            A994ParWebTipo = 1;
            // ParSegurancaLDAP defaults to 0. ParPortaLDAP, next to it in every buffer list, gets
            // no default field value here.
            Z506ParSegurancaLDAP = 0;
            A506ParSegurancaLDAP = 0;
            i506ParSegurancaLDAP = 0;
            // ParRutDGITestes gets the same fixed text in Z, A and i. This is the only text
            // default in the block that is not a one-letter flag.
            Z1319ParRutDGITestes = "219999830019";
            A1319ParRutDGITestes = "219999830019";
            i1319ParRutDGITestes = "219999830019";
            // AV61Pgmdesc gets its display text here, after every buffer and provider is in place,
            // replacing the empty string set in the first stage.
            AV61Pgmdesc = "Parámetros Generales" ;
            // ParScoreRECAPTCHA defaults to 0.00m, which compares equal to the zero its decimal[1]
            // buffers start with; a decimal literal keeps its written scale, so the value carries
            // two decimal places.
            Z2377ParScoreRECAPTCHA = 0.00m ;
            n2377ParScoreRECAPTCHA = false;
            A2377ParScoreRECAPTCHA = 0.00m ;
            n2377ParScoreRECAPTCHA = false;
            i2377ParScoreRECAPTCHA = 0.00m ;
            n2377ParScoreRECAPTCHA = false;
            // AV59Pgmname is the last field this method sets, to the class name in upper case,
            // replacing the empty string from the first stage.
            AV59Pgmname = "GALRORIO" ;
        }
    }
}
