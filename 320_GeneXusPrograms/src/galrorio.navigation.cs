/*
 * Loads, navigates and saves one record keyed by A224ParCodigo for a GeneXus web data-entry page.
 * getByPrimaryKey runs cursor 1 for the current key, copies each column into an A* field and its
 * n* null flag, sends many of them to the client through ajax_rsp_assign_attri, and snapshots some
 * into O* fields. It then switches Gx_mode to "DSP" around Load0G31 or standaloneModal and
 * restores it. move_next and move_previous replace the key with the next different key their
 * cursor yields. btn_enter and btn_delete choose insert, update or delete from Gx_mode,
 * RcdFound31, and whether A224ParCodigo still equals Z224ParCodigo, which getByPrimaryKey stores
 * after a successful read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Paradigm;
using GeneXus.Http.Model.Paradigm.Partitions;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Data.Common;
using System.Security;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets RcdFound31 to 1 and fills every A* field when cursor 1 finds a row for A224ParCodigo.
      /// Otherwise it sets RcdFound31 to 0 and resets the non-key fields. Cursor 1 is closed on
      /// both paths, so each call opens and releases it once.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000G3 */
         pr_default.execute(1, new Object[] {A224ParCodigo});
         // A row counts as found only when the cursor status is not 101 and the returned key
         // equals the requested one. Both tests must hold, so a row with another key is treated as
         // not found.
         if ( (pr_default.getStatus(1) != 101) && ( T000G3_A224ParCodigo[0] == A224ParCodigo ) )
         {
            ZM0G31( 72) ;
            // btn_enter reads this flag to choose between update or delete (1) and insert or error
            // (0).
            RcdFound31 = 1;
            A1611ParFchHorActualizacionConector = T000G3_A1611ParFchHorActualizacionConector[0];
            // Date-time values reach the client as text from localUtil.TToC, using "/" and ":" as
            // separators. The matching n* flag, copied next, carries the column's null indicator.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
            // Each nullable column has an n* flag copied from the cursor's parallel n* array at
            // index 0, beside its value.
            n1611ParFchHorActualizacionConector = T000G3_n1611ParFchHorActualizacionConector[0];
            A1603ParVerXSD = T000G3_A1603ParVerXSD[0];
            // Str(value, 3, 0) writes the number right-aligned in three characters with no
            // decimals, and LTrim removes the padding. For example, 5 becomes "  5" and then "5".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1603ParVerXSD", StringUtil.LTrim( StringUtil.Str( (decimal)(A1603ParVerXSD), 3, 0)));
            n1603ParVerXSD = T000G3_n1603ParVerXSD[0];
            A225ParRutDGI = T000G3_A225ParRutDGI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225ParRutDGI", A225ParRutDGI);
            // The reCAPTCHA keys are loaded into fields but no ajax_rsp_assign_attri call here
            // sends them to the client.
            A1707ParSiteKeyRECAPTCHA = T000G3_A1707ParSiteKeyRECAPTCHA[0];
            n1707ParSiteKeyRECAPTCHA = T000G3_n1707ParSiteKeyRECAPTCHA[0];
            A1708ParSecretKeyRECAPTCHA = T000G3_A1708ParSecretKeyRECAPTCHA[0];
            n1708ParSecretKeyRECAPTCHA = T000G3_n1708ParSecretKeyRECAPTCHA[0];
            A1319ParRutDGITestes = T000G3_A1319ParRutDGITestes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
            A246ParDirArquivos = T000G3_A246ParDirArquivos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246ParDirArquivos", A246ParDirArquivos);
            A503ParMetodoAuthLDAP = T000G3_A503ParMetodoAuthLDAP[0];
            A504ParServidorLDAP = T000G3_A504ParServidorLDAP[0];
            A505ParPortaLDAP = T000G3_A505ParPortaLDAP[0];
            A506ParSegurancaLDAP = T000G3_A506ParSegurancaLDAP[0];
            A825ParEndDorraviaWeb = T000G3_A825ParEndDorraviaWeb[0];
            A552ParFusoHorario = T000G3_A552ParFusoHorario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A552ParFusoHorario", A552ParFusoHorario);
            n552ParFusoHorario = T000G3_n552ParFusoHorario[0];
            A811ParVerSistema = T000G3_A811ParVerSistema[0];
            n811ParVerSistema = T000G3_n811ParVerSistema[0];
            A828ParProxyUser = T000G3_A828ParProxyUser[0];
            A829ParProxyRealm = T000G3_A829ParProxyRealm[0];
            A830ParProxyPort = T000G3_A830ParProxyPort[0];
            A831ParProxyPassword = T000G3_A831ParProxyPassword[0];
            A832ParProxyMethod = T000G3_A832ParProxyMethod[0];
            A833ParProxyHost = T000G3_A833ParProxyHost[0];
            A834ParProxy = T000G3_A834ParProxy[0];
            A877ParKfiIxdavel = T000G3_A877ParKfiIxdavel[0];
            n877ParKfiIxdavel = T000G3_n877ParKfiIxdavel[0];
            A994ParWebTipo = T000G3_A994ParWebTipo[0];
            // Single-digit codes use Str with length 1 and no LTrim, because a one-character
            // result has no leading padding to strip.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
            A995ParExpLimite = T000G3_A995ParExpLimite[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A995ParExpLimite", StringUtil.LTrim( StringUtil.Str( (decimal)(A995ParExpLimite), 5, 0)));
            n995ParExpLimite = T000G3_n995ParExpLimite[0];
            A996ParWebSincronizar = T000G3_A996ParWebSincronizar[0];
            A1081ParUICotizacion = T000G3_A1081ParUICotizacion[0];
            // This value keeps four decimals in a width of seven, so 1.5 is sent as "1.5000" once
            // the leading spaces are trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
            n1081ParUICotizacion = T000G3_n1081ParUICotizacion[0];
            A1084ParVerConector = T000G3_A1084ParVerConector[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1084ParVerConector", A1084ParVerConector);
            n1084ParVerConector = T000G3_n1084ParVerConector[0];
            A1085ParVerHASH = T000G3_A1085ParVerHASH[0];
            n1085ParVerHASH = T000G3_n1085ParVerHASH[0];
            A1180ParFchHorSncDGIRucEmisores = T000G3_A1180ParFchHorSncDGIRucEmisores[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
            n1180ParFchHorSncDGIRucEmisores = T000G3_n1180ParFchHorSncDGIRucEmisores[0];
            A1086ParFchHorCambiado = T000G3_A1086ParFchHorCambiado[0];
            n1086ParFchHorCambiado = T000G3_n1086ParFchHorCambiado[0];
            A1324ParVerDatabase = T000G3_A1324ParVerDatabase[0];
            n1324ParVerDatabase = T000G3_n1324ParVerDatabase[0];
            A1436ParBMSDtaHraErro = T000G3_A1436ParBMSDtaHraErro[0];
            n1436ParBMSDtaHraErro = T000G3_n1436ParBMSDtaHraErro[0];
            A1510ParLogRequisicoes = T000G3_A1510ParLogRequisicoes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
            n1510ParLogRequisicoes = T000G3_n1510ParLogRequisicoes[0];
            A1526ParVerDados = T000G3_A1526ParVerDados[0];
            n1526ParVerDados = T000G3_n1526ParVerDados[0];
            A1537ParStatusDGI = T000G3_A1537ParStatusDGI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
            n1537ParStatusDGI = T000G3_n1537ParStatusDGI[0];
            A1540ParDtaHraErrComMigrate = T000G3_A1540ParDtaHraErrComMigrate[0];
            n1540ParDtaHraErrComMigrate = T000G3_n1540ParDtaHraErrComMigrate[0];
            A1541ParQtdDocRequisicao = T000G3_A1541ParQtdDocRequisicao[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrim( StringUtil.Str( (decimal)(A1541ParQtdDocRequisicao), 4, 0)));
            n1541ParQtdDocRequisicao = T000G3_n1541ParQtdDocRequisicao[0];
            A1542ParQtdEmailEmpresa = T000G3_A1542ParQtdEmailEmpresa[0];
            n1542ParQtdEmailEmpresa = T000G3_n1542ParQtdEmailEmpresa[0];
            A1546ParIntCBD = T000G3_A1546ParIntCBD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1546ParIntCBD", A1546ParIntCBD);
            n1546ParIntCBD = T000G3_n1546ParIntCBD[0];
            A1561ParValidacaoSincOffline = T000G3_A1561ParValidacaoSincOffline[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
            A1587ParAmbienteTesting = T000G3_A1587ParAmbienteTesting[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
            A1588ParAmbienteHomologacao = T000G3_A1588ParAmbienteHomologacao[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
            A1589ParAmbienteProducao = T000G3_A1589ParAmbienteProducao[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
            A1594ParActualizarCorreoReceptor = T000G3_A1594ParActualizarCorreoReceptor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
            A1595ParActualizarCorreoIntervalo = T000G3_A1595ParActualizarCorreoIntervalo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
            A1610ParFchHorActualizacionVersion = T000G3_A1610ParFchHorActualizacionVersion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
            // Along with the displayed value, a signed token is sent under the gxhash_ name.
            // GetSecureSignedToken builds it from the same date-time formatted with the picture
            // "99/99/9999 99:99".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
            n1610ParFchHorActualizacionVersion = T000G3_n1610ParFchHorActualizacionVersion[0];
            A1612ParTipoActualizacionConector = T000G3_A1612ParTipoActualizacionConector[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            A1637ParAlgoritmoFirma = T000G3_A1637ParAlgoritmoFirma[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            A1649ParFormatoV19 = T000G3_A1649ParFormatoV19[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
            n1649ParFormatoV19 = T000G3_n1649ParFormatoV19[0];
            A1650ParQtdRangoAnular = T000G3_A1650ParQtdRangoAnular[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
            A1651ParUtiPelnora130 = T000G3_A1651ParUtiPelnora130[0];
            A1655ParNovosRecursosPELNORA130 = T000G3_A1655ParNovosRecursosPELNORA130[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
            A1656ParValToleranciaMontos = T000G3_A1656ParValToleranciaMontos[0];
            // Tolerance is sent with two decimals in a width of four, so 0.5 is sent as "0.50".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
            A1657ParSolicitaLicensaBMS = T000G3_A1657ParSolicitaLicensaBMS[0];
            A1679ParVersaoSincInHouse = T000G3_A1679ParVersaoSincInHouse[0];
            A1710ParDtaHraTarPerComEmitidos = T000G3_A1710ParDtaHraTarPerComEmitidos[0];
            n1710ParDtaHraTarPerComEmitidos = T000G3_n1710ParDtaHraTarPerComEmitidos[0];
            A1712ParWsvNubeBusca = T000G3_A1712ParWsvNubeBusca[0];
            n1712ParWsvNubeBusca = T000G3_n1712ParWsvNubeBusca[0];
            A1713ParWsvNubeEnvia = T000G3_A1713ParWsvNubeEnvia[0];
            n1713ParWsvNubeEnvia = T000G3_n1713ParWsvNubeEnvia[0];
            A1763ParTipoDorraVia = T000G3_A1763ParTipoDorraVia[0];
            n1763ParTipoDorraVia = T000G3_n1763ParTipoDorraVia[0];
            A1764ParSincNubeIntentos = T000G3_A1764ParSincNubeIntentos[0];
            A1765ParSincNubeFchHoraUlt = T000G3_A1765ParSincNubeFchHoraUlt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
            n1765ParSincNubeFchHoraUlt = T000G3_n1765ParSincNubeFchHoraUlt[0];
            A1774ParIdentificadorDorraVia = T000G3_A1774ParIdentificadorDorraVia[0];
            n1774ParIdentificadorDorraVia = T000G3_n1774ParIdentificadorDorraVia[0];
            A1777ParWsvNubeConsultaSocio = T000G3_A1777ParWsvNubeConsultaSocio[0];
            n1777ParWsvNubeConsultaSocio = T000G3_n1777ParWsvNubeConsultaSocio[0];
            A1778ParFchHorErroConsultaLicencia = T000G3_A1778ParFchHorErroConsultaLicencia[0];
            n1778ParFchHorErroConsultaLicencia = T000G3_n1778ParFchHorErroConsultaLicencia[0];
            A1779ParFchHorUltimaConsultaLicenci = T000G3_A1779ParFchHorUltimaConsultaLicenci[0];
            n1779ParFchHorUltimaConsultaLicenci = T000G3_n1779ParFchHorUltimaConsultaLicenci[0];
            A1780ParIntervaloConsultaLicencia = T000G3_A1780ParIntervaloConsultaLicencia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
            A1781ParMostraComunGCP = T000G3_A1781ParMostraComunGCP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
            A1836ParDiaLimiteInactivaciones = T000G3_A1836ParDiaLimiteInactivaciones[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
            A1837ParDiaLimiteActivaciones = T000G3_A1837ParDiaLimiteActivaciones[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
            A1842ParVerHASHNovo = T000G3_A1842ParVerHASHNovo[0];
            n1842ParVerHASHNovo = T000G3_n1842ParVerHASHNovo[0];
            A1843ParVerHASHNovoSimplificado = T000G3_A1843ParVerHASHNovoSimplificado[0];
            n1843ParVerHASHNovoSimplificado = T000G3_n1843ParVerHASHNovoSimplificado[0];
            A822ParWsvInvFirma = T000G3_A822ParWsvInvFirma[0];
            A820ParWsvDorraVia = T000G3_A820ParWsvDorraVia[0];
            A1008ParWsvInvWeb = T000G3_A1008ParWsvInvWeb[0];
            n1008ParWsvInvWeb = T000G3_n1008ParWsvInvWeb[0];
            // The O* fields keep the values exactly as read from the database, beside the A*
            // fields the form may change afterwards. The values are also sent to the client again,
            // including LDAP fields not sent earlier.
            O225ParRutDGI = A225ParRutDGI;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225ParRutDGI", A225ParRutDGI);
            O246ParDirArquivos = A246ParDirArquivos;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246ParDirArquivos", A246ParDirArquivos);
            O503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503ParMetodoAuthLDAP", A503ParMetodoAuthLDAP);
            O504ParServidorLDAP = A504ParServidorLDAP;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A504ParServidorLDAP", A504ParServidorLDAP);
            O505ParPortaLDAP = A505ParPortaLDAP;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505ParPortaLDAP", StringUtil.LTrim( StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0)));
            O1081ParUICotizacion = A1081ParUICotizacion;
            // After the snapshot, the null flag is forced to false, so from here on the field is
            // treated as non-null whatever the cursor reported.
            n1081ParUICotizacion = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
            O1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            O1649ParFormatoV19 = A1649ParFormatoV19;
            n1649ParFormatoV19 = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
            O1656ParValToleranciaMontos = A1656ParValToleranciaMontos;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
            O1537ParStatusDGI = A1537ParStatusDGI;
            n1537ParStatusDGI = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
            O1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            // Z224ParCodigo records the key that was actually loaded. btn_enter and btn_delete
            // compare A224ParCodigo with it to detect a key edited after the read.
            Z224ParCodigo = A224ParCodigo;
            // The current mode is saved so Load0G31 can run in display mode "DSP". Each mode
            // change is sent to the client with a fresh signed gxhash_vMODE token computed over
            // the upper-cased, right-trimmed mode.
            sMode31 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
            Load0G31( ) ;
            // If Load0G31 reports an error, the record is treated as not found and its non-key
            // fields are reset. Callers then see RcdFound31 = 0 even though the cursor returned a
            // row.
            if ( AnyError == 1 )
            {
               RcdFound31 = 0;
               InitializeNonKey0G31( ) ;
            }
            // Restoring the saved mode here means getByPrimaryKey leaves Gx_mode as it found it,
            // which btn_enter's later mode tests depend on.
            Gx_mode = sMode31 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         }
         else
         {
            // Not-found path: the non-key fields are cleared first, then standaloneModal runs
            // under "DSP" with the same save-and-restore of Gx_mode.
            RcdFound31 = 0;
            InitializeNonKey0G31( ) ;
            sMode31 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
            standaloneModal( ) ;
            Gx_mode = sMode31 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey0G31 and then always runs getByPrimaryKey. The empty if/else on RcdFound31
      /// changes nothing, so only getByPrimaryKey decides what RcdFound31 ends as.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0G31( ) ;
         if ( RcdFound31 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A224ParCodigo to the first key from cursor 10 that differs from the current one.
      /// Which key that is depends on the cursor's query order. For example, if the cursor yields
      /// 2, 2, 3 for current key 2, the loop skips both 2s, the key becomes 3 and RcdFound31
      /// becomes 1.
      /// </summary>
      protected void move_next( )
      {
         // Reset first, so an empty cursor or a run of equal keys reports no move, and
         // A224ParCodigo stays unchanged.
         RcdFound31 = 0;
         /* Using cursor T000G12 */
         pr_default.execute(10, new Object[] {A224ParCodigo});
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Skips every row whose key equals the current one, so a record is never "moved" to
            // itself.
            while ( (pr_default.getStatus(10) != 101) && ( T000G12_A224ParCodigo[0] == A224ParCodigo ) )
            {
               pr_default.readNext(10);
            }
            // The status is checked again because the loop can also end when the cursor runs out
            // of rows, and then there is no row to take.
            if ( (pr_default.getStatus(10) != 101) && ( T000G12_A224ParCodigo[0] != A224ParCodigo ) )
            {
               A224ParCodigo = T000G12_A224ParCodigo[0];
               RcdFound31 = 1;
            }
         }
         // Cursor 10 is closed whether or not a key was found.
         pr_default.close(10);
      }

      /// <summary>
      /// Mirrors move_next but uses cursor 11. The same skip-equal-keys loop applies, so the result
      /// is the first differing key in that cursor's order.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound31 = 0;
         /* Using cursor T000G13 */
         pr_default.execute(11, new Object[] {A224ParCodigo});
         if ( (pr_default.getStatus(11) != 101) )
         {
            while ( (pr_default.getStatus(11) != 101) && ( T000G13_A224ParCodigo[0] == A224ParCodigo ) )
            {
               pr_default.readNext(11);
            }
            if ( (pr_default.getStatus(11) != 101) && ( T000G13_A224ParCodigo[0] != A224ParCodigo ) )
            {
               A224ParCodigo = T000G13_A224ParCodigo[0];
               RcdFound31 = 1;
            }
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Handles the Enter action. GetKey0G31 runs before any decision that reads RcdFound31. In
      /// "INS" mode, an insert is always attempted. Otherwise, a found record is updated or deleted
      /// only if its key is unchanged since loading. A missing record is inserted unless the mode
      /// is "UPD" and the key is unchanged.
      /// </summary>
      protected void btn_enter( )
      {
         // Records that a key was pressed. GetKey0G31 is called on the next line before RcdFound31
         // is tested.
         nKeyPressed = 1;
         GetKey0G31( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Insert record */
            GX_FocusControl = edtParDirArquivos_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0G31( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound31 == 1 )
            {
               // The key no longer matches the one loaded into Z224ParCodigo, so neither update
               // nor delete is attempted. The GXM_getbeforeupd message is raised and focus returns
               // to the key field.
               if ( A224ParCodigo != Z224ParCodigo )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PARCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtParCodigo_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtParDirArquivos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0G31( ) ;
                  GX_FocusControl = edtParDirArquivos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The record was not found and the key differs from the loaded one, so the entry is
               // treated as a new record and inserted.
               if ( A224ParCodigo != Z224ParCodigo )
               {
                  GX_FocusControl = edtParDirArquivos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert0G31( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Key unchanged but record not found: in "UPD" mode this is reported with the
                  // GXM_recdeleted message instead of inserting. Any other mode falls through to
                  // an insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PARCODIGO");
                     AnyError = 1;
                     GX_FocusControl = edtParCodigo_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtParDirArquivos_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert0G31( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs here on every path, including after the delete branch's own call.
         AfterTrn( ) ;
         // nUserReturn is set only when the mode is "INS", "UPD" or "DLT" and no step set
         // AnyError. A failed save, or a call in "DSP" mode, leaves it untouched.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when A224ParCodigo still equals the loaded Z224ParCodigo. Otherwise it raises
      /// GXM_getbeforedlt, sets AnyError and focuses the key field, so no delete runs against a key
      /// the user edited.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A224ParCodigo != Z224ParCodigo )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PARCODIGO");
            AnyError = 1;
            GX_FocusControl = edtParCodigo_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // On the delete path, AfterTrn follows the delete and focus moves to the directory
            // field. The trailing AnyError test has an empty body, so nothing else happens
            // afterwards.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtParDirArquivos_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }
   }

}
