/*
 * Detects whether a single record, selected by A224ParCodigo, differs from the values this form
 * holds for it, and stops the operation if it does. CheckOptimisticConcurrency0G31 runs cursor 0
 * on pr_default, which fills the T000G2_ arrays, and reads its status. A lock status ends the
 * check with the "RecordIsLocked" message. Otherwise it compares each Z-prefixed field against
 * index 0 of its T000G2_ array. On any difference it writes an old/current log pair for each
 * differing field and ends with the "RecordWasChanged" message. The outcome reaches the caller
 * only through AnyError and GX_msglist, since the method returns nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Guards an update or delete against concurrent edits: the Z-prefixed fields are the values
      /// logged as "Old:", and the T000G2_ arrays, filled by cursor 0, are the values logged as
      /// "Current:". The method returns void and signals failure only by setting AnyError to 1 and
      /// adding one message to GX_msglist; when nothing differs it leaves AnyError untouched, so a
      /// caller must clear AnyError beforehand if it relies on it. The check covers only the fields
      /// named in the comparisons below; a field left out of them is never checked.
      /// </summary>
      protected void CheckOptimisticConcurrency0G31( )
      {
         // When IsIns() returns true the whole check is skipped: no cursor runs, no message is
         // added and AnyError is not touched. The lock check, the comparisons and the logging all
         // sit inside this block, so all of them run only when IsIns() is false.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000G2 */
            pr_default.execute(0, new Object[] {A224ParCodigo});
            // Cursor 0 has just been executed with A224ParCodigo as its only parameter, and the
            // status is read back from pr_default.getStatus(0) rather than from a return value.
            // Status 103 is handled first and on its own, so a locked result never reaches the
            // field comparisons below and never produces change logging. Status 101 is not handled
            // here; it is folded into the change test further down.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The text comes from the GXM_lock message with "GALRORIO" as its argument.
               // "RecordIsLocked" is the id it is listed under, separate from the
               // "RecordWasChanged" id used for a changed row.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GALRORIO"}), "RecordIsLocked", 1, "");
               // AnyError = 1 is the only failure flag this method sets, and it sets the same
               // value for both the lock case and the changed case. A caller can tell the two
               // apart only by the message id added to GX_msglist, "RecordIsLocked" or
               // "RecordWasChanged".
               AnyError = 1;
               // Returning here means the T000G2_ arrays are never compared when the lock status
               // is seen, and Gx_longc keeps whatever value it held before this call.
               return  ;
            }
            // Gx_longc is not declared in this method, so it is class-level state shared with
            // whatever else in the class uses it. Resetting it to false here is needed because
            // every link of the chain below starts with "Gx_longc ||"; a true value left from an
            // earlier call would make the first link after this one pass at once and report a
            // change even when every field matches.
            Gx_longc = false;
            // First link of the change test. A cursor status of 101 is treated the same as a
            // differing field: it sets Gx_longc and leads to the "RecordWasChanged" error, not to
            // a separate message. Text fields are compared with StringUtil.StrCmp and a non-zero
            // result counts as a difference; the other fields are compared with the != operator of
            // their own types. Every comparison reads index 0 of its T000G2_ array, the single
            // slot this method ever reads from the cursor's buffers.
            if ( ( (pr_default.getStatus(0) == 101) ) || ( StringUtil.StrCmp(Z2501ParGoogleAnalAtivado, T000G2_A2501ParGoogleAnalAtivado[0]) != 0 ) || ( StringUtil.StrCmp(Z2321ParSsoGoogle, T000G2_A2321ParSsoGoogle[0]) != 0 ) || ( Z2322ParSsoGoogleUsuarios != T000G2_A2322ParSsoGoogleUsuarios[0] ) || ( Z1611ParFchHorActualizacionConector != T000G2_A1611ParFchHorActualizacionConector[0] ) || ( Z1603ParVerXSD != T000G2_A1603ParVerXSD[0] ) )
            {
               // Setting Gx_longc carries a detected difference forward to the next link, so the
               // result of this link is not lost when the chain is split into separate if
               // statements.
               Gx_longc = true ;
            }
            // Each following link begins with Gx_longc, and C#'s || stops at the first true
            // operand. Once any link has found a difference, every later link passes without
            // evaluating its own comparisons, so at most one link does real work after the first
            // difference. Example: if only ParRutDGI differs, this link sets Gx_longc, and the
            // links at 40 through 108 pass on the flag alone.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z225ParRutDGI, T000G2_A225ParRutDGI[0]) != 0 ) || ( StringUtil.StrCmp(Z1707ParSiteKeyRECAPTCHA, T000G2_A1707ParSiteKeyRECAPTCHA[0]) != 0 ) || ( StringUtil.StrCmp(Z1708ParSecretKeyRECAPTCHA, T000G2_A1708ParSecretKeyRECAPTCHA[0]) != 0 ) || ( StringUtil.StrCmp(Z2374ParAPIKeyRECAPTCHA, T000G2_A2374ParAPIKeyRECAPTCHA[0]) != 0 ) || ( Z2375ParVersaoRECAPTCHA != T000G2_A2375ParVersaoRECAPTCHA[0] ) )
            {
               // Same hand-off as the link above: this link's result survives only through
               // Gx_longc, which the next if reads first.
               Gx_longc = true ;
            }
            // Worked trace: suppose only ParProxyPort differs, say Z830ParProxyPort is 8080 and
            // T000G2_A830ParProxyPort[0] is 3128. The links at 32, 36, 40 and 44 all evaluate
            // every operand and find nothing, so Gx_longc stays false. The link at 48 finds 8080
            // != 3128 and sets Gx_longc true. The links from 52 to 108 pass at once on the flag,
            // the final condition is true, and the reporting branch logs only ParProxyPort with
            // "Old: 8080" and "Current: 3128" before adding the "RecordWasChanged" message.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z2376ParProjectIDRECAPTCHA, T000G2_A2376ParProjectIDRECAPTCHA[0]) != 0 ) || ( Z2377ParScoreRECAPTCHA != T000G2_A2377ParScoreRECAPTCHA[0] ) || ( StringUtil.StrCmp(Z1319ParRutDGITestes, T000G2_A1319ParRutDGITestes[0]) != 0 ) || ( StringUtil.StrCmp(Z246ParDirArquivos, T000G2_A246ParDirArquivos[0]) != 0 ) || ( StringUtil.StrCmp(Z503ParMetodoAuthLDAP, T000G2_A503ParMetodoAuthLDAP[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // ParPortaLDAP and ParSegurancaLDAP are compared with != while the LDAP method, server
            // and address fields next to them use StrCmp. This link follows the same pattern as
            // every other: a field added to the check needs a comparison in one of these links and
            // a matching logging block in the reporting branch, or a change to it will either go
            // undetected or trigger the error without a log line naming it.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z504ParServidorLDAP, T000G2_A504ParServidorLDAP[0]) != 0 ) || ( Z505ParPortaLDAP != T000G2_A505ParPortaLDAP[0] ) || ( Z506ParSegurancaLDAP != T000G2_A506ParSegurancaLDAP[0] ) || ( StringUtil.StrCmp(Z825ParEndDorraviaWeb, T000G2_A825ParEndDorraviaWeb[0]) != 0 ) || ( StringUtil.StrCmp(Z552ParFusoHorario, T000G2_A552ParFusoHorario[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // ParProxyPassword is compared here like any other text field; only its logging
            // further down is different, where both values are replaced by a fixed mask.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z811ParVerSistema, T000G2_A811ParVerSistema[0]) != 0 ) || ( StringUtil.StrCmp(Z828ParProxyUser, T000G2_A828ParProxyUser[0]) != 0 ) || ( StringUtil.StrCmp(Z829ParProxyRealm, T000G2_A829ParProxyRealm[0]) != 0 ) || ( Z830ParProxyPort != T000G2_A830ParProxyPort[0] ) || ( StringUtil.StrCmp(Z831ParProxyPassword, T000G2_A831ParProxyPassword[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // Links keep the fields in a fixed order, and the reporting branch logs them in that
            // same order. Keeping both lists in step makes it easy to check that a field is
            // present in each.
            if ( ( Gx_longc ) || ( Z832ParProxyMethod != T000G2_A832ParProxyMethod[0] ) || ( StringUtil.StrCmp(Z833ParProxyHost, T000G2_A833ParProxyHost[0]) != 0 ) || ( StringUtil.StrCmp(Z834ParProxy, T000G2_A834ParProxy[0]) != 0 ) || ( StringUtil.StrCmp(Z877ParKfiIxdavel, T000G2_A877ParKfiIxdavel[0]) != 0 ) || ( Z994ParWebTipo != T000G2_A994ParWebTipo[0] ) )
            {
               Gx_longc = true ;
            }
            // ParVerConector and ParVerHASH go through StrCmp; ParExpLimite, ParWebSincronizar and
            // ParUICotizacion go through !=. The operator used for each field has to stay
            // consistent with the operator in its logging block, or the two places could disagree
            // on whether the field changed.
            if ( ( Gx_longc ) || ( Z995ParExpLimite != T000G2_A995ParExpLimite[0] ) || ( Z996ParWebSincronizar != T000G2_A996ParWebSincronizar[0] ) || ( Z1081ParUICotizacion != T000G2_A1081ParUICotizacion[0] ) || ( StringUtil.StrCmp(Z1084ParVerConector, T000G2_A1084ParVerConector[0]) != 0 ) || ( StringUtil.StrCmp(Z1085ParVerHASH, T000G2_A1085ParVerHASH[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // Several of the fields in this link and the ones that follow are compared with !=,
            // whatever their declared types are; the check relies entirely on that operator's
            // result for each of those types.
            if ( ( Gx_longc ) || ( Z1180ParFchHorSncDGIRucEmisores != T000G2_A1180ParFchHorSncDGIRucEmisores[0] ) || ( Z1086ParFchHorCambiado != T000G2_A1086ParFchHorCambiado[0] ) || ( Z1324ParVerDatabase != T000G2_A1324ParVerDatabase[0] ) || ( Z1436ParBMSDtaHraErro != T000G2_A1436ParBMSDtaHraErro[0] ) || ( StringUtil.StrCmp(Z1510ParLogRequisicoes, T000G2_A1510ParLogRequisicoes[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // ParDGIFueraServicio is the one text field in this link and uses StrCmp; the status
            // and date-time fields around it use !=.
            if ( ( Gx_longc ) || ( Z1526ParVerDados != T000G2_A1526ParVerDados[0] ) || ( Z1537ParStatusDGI != T000G2_A1537ParStatusDGI[0] ) || ( Z2067ParStatusDGILastCheck != T000G2_A2067ParStatusDGILastCheck[0] ) || ( StringUtil.StrCmp(Z2066ParDGIFueraServicio, T000G2_A2066ParDGIFueraServicio[0]) != 0 ) || ( Z1540ParDtaHraErrComMigrate != T000G2_A1540ParDtaHraErrComMigrate[0] ) )
            {
               Gx_longc = true ;
            }
            // A difference in any field of this link is enough to give the "RecordWasChanged"
            // error, whichever field it is; the check gives no field more weight than another.
            if ( ( Gx_longc ) || ( Z1541ParQtdDocRequisicao != T000G2_A1541ParQtdDocRequisicao[0] ) || ( Z1542ParQtdEmailEmpresa != T000G2_A1542ParQtdEmailEmpresa[0] ) || ( StringUtil.StrCmp(Z1546ParIntCBD, T000G2_A1546ParIntCBD[0]) != 0 ) || ( StringUtil.StrCmp(Z1561ParValidacaoSincOffline, T000G2_A1561ParValidacaoSincOffline[0]) != 0 ) || ( Z1587ParAmbienteTesting != T000G2_A1587ParAmbienteTesting[0] ) )
            {
               Gx_longc = true ;
            }
            // This link continues the same pattern: five comparisons, evaluated only while
            // Gx_longc is still false.
            if ( ( Gx_longc ) || ( Z1588ParAmbienteHomologacao != T000G2_A1588ParAmbienteHomologacao[0] ) || ( Z1589ParAmbienteProducao != T000G2_A1589ParAmbienteProducao[0] ) || ( StringUtil.StrCmp(Z1594ParActualizarCorreoReceptor, T000G2_A1594ParActualizarCorreoReceptor[0]) != 0 ) || ( Z1595ParActualizarCorreoIntervalo != T000G2_A1595ParActualizarCorreoIntervalo[0] ) || ( Z1610ParFchHorActualizacionVersion != T000G2_A1610ParFchHorActualizacionVersion[0] ) )
            {
               Gx_longc = true ;
            }
            // The ParFormatoV19 and ParFormatoV21 text fields use StrCmp; the signing-algorithm
            // and range-count fields use !=.
            if ( ( Gx_longc ) || ( Z1612ParTipoActualizacionConector != T000G2_A1612ParTipoActualizacionConector[0] ) || ( Z1637ParAlgoritmoFirma != T000G2_A1637ParAlgoritmoFirma[0] ) || ( StringUtil.StrCmp(Z1649ParFormatoV19, T000G2_A1649ParFormatoV19[0]) != 0 ) || ( StringUtil.StrCmp(Z2003ParFormatoV21, T000G2_A2003ParFormatoV21[0]) != 0 ) || ( Z1650ParQtdRangoAnular != T000G2_A1650ParQtdRangoAnular[0] ) )
            {
               Gx_longc = true ;
            }
            // Mixed link: ParNovosRecursosPELNORA130 and ParSolicitaLicensaBMS are compared as
            // text, the other three with !=.
            if ( ( Gx_longc ) || ( Z1651ParUtiPelnora130 != T000G2_A1651ParUtiPelnora130[0] ) || ( StringUtil.StrCmp(Z1655ParNovosRecursosPELNORA130, T000G2_A1655ParNovosRecursosPELNORA130[0]) != 0 ) || ( Z1656ParValToleranciaMontos != T000G2_A1656ParValToleranciaMontos[0] ) || ( StringUtil.StrCmp(Z1657ParSolicitaLicensaBMS, T000G2_A1657ParSolicitaLicensaBMS[0]) != 0 ) || ( Z1679ParVersaoSincInHouse != T000G2_A1679ParVersaoSincInHouse[0] ) )
            {
               Gx_longc = true ;
            }
            // Every field in this link is compared with !=, so none of its values pass through
            // StringUtil.
            if ( ( Gx_longc ) || ( Z1710ParDtaHraTarPerComEmitidos != T000G2_A1710ParDtaHraTarPerComEmitidos[0] ) || ( Z1712ParWsvNubeBusca != T000G2_A1712ParWsvNubeBusca[0] ) || ( Z1713ParWsvNubeEnvia != T000G2_A1713ParWsvNubeEnvia[0] ) || ( Z1763ParTipoDorraVia != T000G2_A1763ParTipoDorraVia[0] ) || ( Z1764ParSincNubeIntentos != T000G2_A1764ParSincNubeIntentos[0] ) )
            {
               Gx_longc = true ;
            }
            // Like the link before it, this one uses only != comparisons, over five fields.
            if ( ( Gx_longc ) || ( Z1765ParSincNubeFchHoraUlt != T000G2_A1765ParSincNubeFchHoraUlt[0] ) || ( Z1774ParIdentificadorDorraVia != T000G2_A1774ParIdentificadorDorraVia[0] ) || ( Z1777ParWsvNubeConsultaSocio != T000G2_A1777ParWsvNubeConsultaSocio[0] ) || ( Z1778ParFchHorErroConsultaLicencia != T000G2_A1778ParFchHorErroConsultaLicencia[0] ) || ( Z1779ParFchHorUltimaConsultaLicenci != T000G2_A1779ParFchHorUltimaConsultaLicenci[0] ) )
            {
               Gx_longc = true ;
            }
            // ParVerHASHNovo closes this link with a StrCmp comparison; the four fields before it
            // use !=.
            if ( ( Gx_longc ) || ( Z1780ParIntervaloConsultaLicencia != T000G2_A1780ParIntervaloConsultaLicencia[0] ) || ( Z1781ParMostraComunGCP != T000G2_A1781ParMostraComunGCP[0] ) || ( Z1836ParDiaLimiteInactivaciones != T000G2_A1836ParDiaLimiteInactivaciones[0] ) || ( Z1837ParDiaLimiteActivaciones != T000G2_A1837ParDiaLimiteActivaciones[0] ) || ( StringUtil.StrCmp(Z1842ParVerHASHNovo, T000G2_A1842ParVerHASHNovo[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // ParIntervaloNotificacoes is the only != comparison in this link; the other four are
            // text fields.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z1843ParVerHASHNovoSimplificado, T000G2_A1843ParVerHASHNovoSimplificado[0]) != 0 ) || ( Z1921ParIntervaloNotificacoes != T000G2_A1921ParIntervaloNotificacoes[0] ) || ( StringUtil.StrCmp(Z2182ParMigraUsuarios, T000G2_A2182ParMigraUsuarios[0]) != 0 ) || ( StringUtil.StrCmp(Z2186ParFormatoV221, T000G2_A2186ParFormatoV221[0]) != 0 ) || ( StringUtil.StrCmp(Z2224ParConManualVerDGI, T000G2_A2224ParConManualVerDGI[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // ParLogHabilitado and ParPerEnvConRepDiario use != here, after three text format
            // fields that use StrCmp.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z2262ParFormatoV232, T000G2_A2262ParFormatoV232[0]) != 0 ) || ( StringUtil.StrCmp(Z2267ParFormatoV233, T000G2_A2267ParFormatoV233[0]) != 0 ) || ( StringUtil.StrCmp(Z2285ParFormatoV24, T000G2_A2285ParFormatoV24[0]) != 0 ) || ( Z2268ParLogHabilitado != T000G2_A2268ParLogHabilitado[0] ) || ( Z2281ParPerEnvConRepDiario != T000G2_A2281ParPerEnvConRepDiario[0] ) )
            {
               Gx_longc = true ;
            }
            // The three ParBlk fields are compared as text, after the two export fields compared
            // with !=.
            if ( ( Gx_longc ) || ( Z2283ParMaxArqExportacao != T000G2_A2283ParMaxArqExportacao[0] ) || ( Z2284ParPerArqExportacao != T000G2_A2284ParPerArqExportacao[0] ) || ( StringUtil.StrCmp(Z2295ParBlkTransient, T000G2_A2295ParBlkTransient[0]) != 0 ) || ( StringUtil.StrCmp(Z2296ParBlkPermanent, T000G2_A2296ParBlkPermanent[0]) != 0 ) || ( StringUtil.StrCmp(Z2297ParBlkUndetermined, T000G2_A2297ParBlkUndetermined[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // Last five-field link; every comparison in it is a StrCmp call. After it, Gx_longc is
            // true if any field from the link at 32 to this one differs or the cursor status was
            // 101.
            if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z2323ParSsoGoogleDominios, T000G2_A2323ParSsoGoogleDominios[0]) != 0 ) || ( StringUtil.StrCmp(Z2378ParFormatoV25, T000G2_A2378ParFormatoV25[0]) != 0 ) || ( StringUtil.StrCmp(Z2324ParSsoGoogleDominiosBloqueados, T000G2_A2324ParSsoGoogleDominiosBloqueados[0]) != 0 ) || ( StringUtil.StrCmp(Z2505ParUseBMSCoreValidations, T000G2_A2505ParUseBMSCoreValidations[0]) != 0 ) || ( StringUtil.StrCmp(Z2543ParHabilitaLogsElastic, T000G2_A2543ParHabilitaLogsElastic[0]) != 0 ) )
            {
               Gx_longc = true ;
            }
            // The last link holds four fields. Unlike the others, it opens the reporting branch
            // directly instead of setting Gx_longc. A difference in ParNivelLogsElastic,
            // ParWsvInvFirma, ParWsvDorraVia or ParWsvInvWeb is detected here and not through the
            // flag.
            if ( ( Gx_longc ) || ( Z2544ParNivelLogsElastic != T000G2_A2544ParNivelLogsElastic[0] ) || ( Z822ParWsvInvFirma != T000G2_A822ParWsvInvFirma[0] ) || ( Z820ParWsvDorraVia != T000G2_A820ParWsvDorraVia[0] ) || ( Z1008ParWsvInvWeb != T000G2_A1008ParWsvInvWeb[0] ) )
            {
               // The reporting branch compares every field again on its own instead of stopping at
               // the first difference, so the log names all the fields that differ, not only the
               // one that set Gx_longc. Each field checked by the chain above has exactly one
               // block here, in the same order. When the branch is entered through status 101,
               // these blocks still compare against whatever the T000G2_ arrays hold at index 0.
               if ( StringUtil.StrCmp(Z2501ParGoogleAnalAtivado, T000G2_A2501ParGoogleAnalAtivado[0]) != 0 )
               {
                  // Each differing field produces three log calls: a WriteLog line carrying the
                  // fixed prefix plus the field name, then two WriteLogRaw calls labelled "Old: "
                  // and "Current: ". The field name is a plain string literal, so renaming a field
                  // does not change its log text unless this literal is also changed.
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParGoogleAnalAtivado");
                  // The "Old: " value is always the Z-prefixed field and the "Current: " value is
                  // always index 0 of the T000G2_ array, the same pair used in the comparison just
                  // above.
                  GXUtil.WriteLogRaw("Old: ",Z2501ParGoogleAnalAtivado);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2501ParGoogleAnalAtivado[0]);
               }
               // The condition in each logging block repeats the operator used for that field in
               // the detection chain, here StrCmp, so a field logged here is one the chain also
               // counts as changed.
               if ( StringUtil.StrCmp(Z2321ParSsoGoogle, T000G2_A2321ParSsoGoogle[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSsoGoogle");
                  GXUtil.WriteLogRaw("Old: ",Z2321ParSsoGoogle);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2321ParSsoGoogle[0]);
               }
               // Non-text fields are compared with != here as they are above, and their values are
               // passed to WriteLogRaw as they are, without conversion in this method.
               if ( Z2322ParSsoGoogleUsuarios != T000G2_A2322ParSsoGoogleUsuarios[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSsoGoogleUsuarios");
                  GXUtil.WriteLogRaw("Old: ",Z2322ParSsoGoogleUsuarios);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2322ParSsoGoogleUsuarios[0]);
               }
               if ( Z1611ParFchHorActualizacionConector != T000G2_A1611ParFchHorActualizacionConector[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorActualizacionConector");
                  GXUtil.WriteLogRaw("Old: ",Z1611ParFchHorActualizacionConector);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1611ParFchHorActualizacionConector[0]);
               }
               if ( Z1603ParVerXSD != T000G2_A1603ParVerXSD[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerXSD");
                  GXUtil.WriteLogRaw("Old: ",Z1603ParVerXSD);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1603ParVerXSD[0]);
               }
               // Blocks follow the same three-call pattern whatever the field; only the compared
               // names and the literal in WriteLog change from block to block.
               if ( StringUtil.StrCmp(Z225ParRutDGI, T000G2_A225ParRutDGI[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParRutDGI");
                  GXUtil.WriteLogRaw("Old: ",Z225ParRutDGI);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A225ParRutDGI[0]);
               }
               if ( StringUtil.StrCmp(Z1707ParSiteKeyRECAPTCHA, T000G2_A1707ParSiteKeyRECAPTCHA[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSiteKeyRECAPTCHA");
                  GXUtil.WriteLogRaw("Old: ",Z1707ParSiteKeyRECAPTCHA);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1707ParSiteKeyRECAPTCHA[0]);
               }
               // ParSecretKeyRECAPTCHA is still compared on its real values, so a change to it is
               // detected and named in the log, but neither value is written out.
               if ( StringUtil.StrCmp(Z1708ParSecretKeyRECAPTCHA, T000G2_A1708ParSecretKeyRECAPTCHA[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSecretKeyRECAPTCHA");
                  // A fixed mask replaces both the old and the current value for this field. Only
                  // three blocks in this method do this: ParSecretKeyRECAPTCHA, ParAPIKeyRECAPTCHA
                  // and ParProxyPassword; every other block writes the actual values.
                  GXUtil.WriteLogRaw("Old: ","********");
                  GXUtil.WriteLogRaw("Current: ","********");
               }
               // ParAPIKeyRECAPTCHA uses the same masking as the secret key above: the log shows
               // that it changed, but both values are printed as the fixed mask.
               if ( StringUtil.StrCmp(Z2374ParAPIKeyRECAPTCHA, T000G2_A2374ParAPIKeyRECAPTCHA[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParAPIKeyRECAPTCHA");
                  // Masked like the secret key: the log line names the field, but neither value
                  // reaches the log.
                  GXUtil.WriteLogRaw("Old: ","********");
                  GXUtil.WriteLogRaw("Current: ","********");
               }
               // ParVersaoRECAPTCHA, unlike the two key fields before it, is written to the log
               // with its real old and current values.
               if ( Z2375ParVersaoRECAPTCHA != T000G2_A2375ParVersaoRECAPTCHA[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVersaoRECAPTCHA");
                  GXUtil.WriteLogRaw("Old: ",Z2375ParVersaoRECAPTCHA);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2375ParVersaoRECAPTCHA[0]);
               }
               // ParProjectIDRECAPTCHA is not masked, so both its values appear in full in the
               // log.
               if ( StringUtil.StrCmp(Z2376ParProjectIDRECAPTCHA, T000G2_A2376ParProjectIDRECAPTCHA[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProjectIDRECAPTCHA");
                  GXUtil.WriteLogRaw("Old: ",Z2376ParProjectIDRECAPTCHA);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2376ParProjectIDRECAPTCHA[0]);
               }
               if ( Z2377ParScoreRECAPTCHA != T000G2_A2377ParScoreRECAPTCHA[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParScoreRECAPTCHA");
                  GXUtil.WriteLogRaw("Old: ",Z2377ParScoreRECAPTCHA);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2377ParScoreRECAPTCHA[0]);
               }
               if ( StringUtil.StrCmp(Z1319ParRutDGITestes, T000G2_A1319ParRutDGITestes[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParRutDGITestes");
                  GXUtil.WriteLogRaw("Old: ",Z1319ParRutDGITestes);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1319ParRutDGITestes[0]);
               }
               if ( StringUtil.StrCmp(Z246ParDirArquivos, T000G2_A246ParDirArquivos[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDirArquivos");
                  GXUtil.WriteLogRaw("Old: ",Z246ParDirArquivos);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A246ParDirArquivos[0]);
               }
               if ( StringUtil.StrCmp(Z503ParMetodoAuthLDAP, T000G2_A503ParMetodoAuthLDAP[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParMetodoAuthLDAP");
                  GXUtil.WriteLogRaw("Old: ",Z503ParMetodoAuthLDAP);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A503ParMetodoAuthLDAP[0]);
               }
               if ( StringUtil.StrCmp(Z504ParServidorLDAP, T000G2_A504ParServidorLDAP[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParServidorLDAP");
                  GXUtil.WriteLogRaw("Old: ",Z504ParServidorLDAP);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A504ParServidorLDAP[0]);
               }
               // ParPortaLDAP uses != in both the detection chain and this block, so the two
               // places cannot disagree about whether it changed.
               if ( Z505ParPortaLDAP != T000G2_A505ParPortaLDAP[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParPortaLDAP");
                  GXUtil.WriteLogRaw("Old: ",Z505ParPortaLDAP);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A505ParPortaLDAP[0]);
               }
               if ( Z506ParSegurancaLDAP != T000G2_A506ParSegurancaLDAP[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSegurancaLDAP");
                  GXUtil.WriteLogRaw("Old: ",Z506ParSegurancaLDAP);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A506ParSegurancaLDAP[0]);
               }
               if ( StringUtil.StrCmp(Z825ParEndDorraviaWeb, T000G2_A825ParEndDorraviaWeb[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParEndDorraviaWeb");
                  GXUtil.WriteLogRaw("Old: ",Z825ParEndDorraviaWeb);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A825ParEndDorraviaWeb[0]);
               }
               if ( StringUtil.StrCmp(Z552ParFusoHorario, T000G2_A552ParFusoHorario[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFusoHorario");
                  GXUtil.WriteLogRaw("Old: ",Z552ParFusoHorario);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A552ParFusoHorario[0]);
               }
               if ( StringUtil.StrCmp(Z811ParVerSistema, T000G2_A811ParVerSistema[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerSistema");
                  GXUtil.WriteLogRaw("Old: ",Z811ParVerSistema);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A811ParVerSistema[0]);
               }
               if ( StringUtil.StrCmp(Z828ParProxyUser, T000G2_A828ParProxyUser[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyUser");
                  GXUtil.WriteLogRaw("Old: ",Z828ParProxyUser);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A828ParProxyUser[0]);
               }
               if ( StringUtil.StrCmp(Z829ParProxyRealm, T000G2_A829ParProxyRealm[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyRealm");
                  GXUtil.WriteLogRaw("Old: ",Z829ParProxyRealm);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A829ParProxyRealm[0]);
               }
               if ( Z830ParProxyPort != T000G2_A830ParProxyPort[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyPort");
                  GXUtil.WriteLogRaw("Old: ",Z830ParProxyPort);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A830ParProxyPort[0]);
               }
               // ParProxyPassword is the third masked field: its comparison uses the real values,
               // while the log records only the field name and the fixed mask.
               if ( StringUtil.StrCmp(Z831ParProxyPassword, T000G2_A831ParProxyPassword[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyPassword");
                  // The mask hides the length and content of both values; any other field whose
                  // values must stay out of the log would need the same two calls.
                  GXUtil.WriteLogRaw("Old: ","********");
                  GXUtil.WriteLogRaw("Current: ","********");
               }
               // From this block on, logging returns to writing the real values of each field.
               if ( Z832ParProxyMethod != T000G2_A832ParProxyMethod[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyMethod");
                  GXUtil.WriteLogRaw("Old: ",Z832ParProxyMethod);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A832ParProxyMethod[0]);
               }
               if ( StringUtil.StrCmp(Z833ParProxyHost, T000G2_A833ParProxyHost[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyHost");
                  GXUtil.WriteLogRaw("Old: ",Z833ParProxyHost);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A833ParProxyHost[0]);
               }
               if ( StringUtil.StrCmp(Z834ParProxy, T000G2_A834ParProxy[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxy");
                  GXUtil.WriteLogRaw("Old: ",Z834ParProxy);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A834ParProxy[0]);
               }
               if ( StringUtil.StrCmp(Z877ParKfiIxdavel, T000G2_A877ParKfiIxdavel[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParKfiIxdavel");
                  GXUtil.WriteLogRaw("Old: ",Z877ParKfiIxdavel);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A877ParKfiIxdavel[0]);
               }
               if ( Z994ParWebTipo != T000G2_A994ParWebTipo[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWebTipo");
                  GXUtil.WriteLogRaw("Old: ",Z994ParWebTipo);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A994ParWebTipo[0]);
               }
               if ( Z995ParExpLimite != T000G2_A995ParExpLimite[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParExpLimite");
                  GXUtil.WriteLogRaw("Old: ",Z995ParExpLimite);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A995ParExpLimite[0]);
               }
               if ( Z996ParWebSincronizar != T000G2_A996ParWebSincronizar[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWebSincronizar");
                  GXUtil.WriteLogRaw("Old: ",Z996ParWebSincronizar);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A996ParWebSincronizar[0]);
               }
               if ( Z1081ParUICotizacion != T000G2_A1081ParUICotizacion[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParUICotizacion");
                  GXUtil.WriteLogRaw("Old: ",Z1081ParUICotizacion);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1081ParUICotizacion[0]);
               }
               if ( StringUtil.StrCmp(Z1084ParVerConector, T000G2_A1084ParVerConector[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerConector");
                  GXUtil.WriteLogRaw("Old: ",Z1084ParVerConector);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1084ParVerConector[0]);
               }
               if ( StringUtil.StrCmp(Z1085ParVerHASH, T000G2_A1085ParVerHASH[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerHASH");
                  GXUtil.WriteLogRaw("Old: ",Z1085ParVerHASH);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1085ParVerHASH[0]);
               }
               // Date-time fields such as this one are compared with != and logged with their raw
               // values, so the log shows both readings for any field that moved.
               if ( Z1180ParFchHorSncDGIRucEmisores != T000G2_A1180ParFchHorSncDGIRucEmisores[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorSncDGIRucEmisores");
                  GXUtil.WriteLogRaw("Old: ",Z1180ParFchHorSncDGIRucEmisores);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1180ParFchHorSncDGIRucEmisores[0]);
               }
               if ( Z1086ParFchHorCambiado != T000G2_A1086ParFchHorCambiado[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorCambiado");
                  GXUtil.WriteLogRaw("Old: ",Z1086ParFchHorCambiado);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1086ParFchHorCambiado[0]);
               }
               if ( Z1324ParVerDatabase != T000G2_A1324ParVerDatabase[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerDatabase");
                  GXUtil.WriteLogRaw("Old: ",Z1324ParVerDatabase);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1324ParVerDatabase[0]);
               }
               if ( Z1436ParBMSDtaHraErro != T000G2_A1436ParBMSDtaHraErro[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParBMSDtaHraErro");
                  GXUtil.WriteLogRaw("Old: ",Z1436ParBMSDtaHraErro);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1436ParBMSDtaHraErro[0]);
               }
               if ( StringUtil.StrCmp(Z1510ParLogRequisicoes, T000G2_A1510ParLogRequisicoes[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParLogRequisicoes");
                  GXUtil.WriteLogRaw("Old: ",Z1510ParLogRequisicoes);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1510ParLogRequisicoes[0]);
               }
               if ( Z1526ParVerDados != T000G2_A1526ParVerDados[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerDados");
                  GXUtil.WriteLogRaw("Old: ",Z1526ParVerDados);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1526ParVerDados[0]);
               }
               if ( Z1537ParStatusDGI != T000G2_A1537ParStatusDGI[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParStatusDGI");
                  GXUtil.WriteLogRaw("Old: ",Z1537ParStatusDGI);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1537ParStatusDGI[0]);
               }
               if ( Z2067ParStatusDGILastCheck != T000G2_A2067ParStatusDGILastCheck[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParStatusDGILastCheck");
                  GXUtil.WriteLogRaw("Old: ",Z2067ParStatusDGILastCheck);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2067ParStatusDGILastCheck[0]);
               }
               if ( StringUtil.StrCmp(Z2066ParDGIFueraServicio, T000G2_A2066ParDGIFueraServicio[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDGIFueraServicio");
                  GXUtil.WriteLogRaw("Old: ",Z2066ParDGIFueraServicio);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2066ParDGIFueraServicio[0]);
               }
               if ( Z1540ParDtaHraErrComMigrate != T000G2_A1540ParDtaHraErrComMigrate[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDtaHraErrComMigrate");
                  GXUtil.WriteLogRaw("Old: ",Z1540ParDtaHraErrComMigrate);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1540ParDtaHraErrComMigrate[0]);
               }
               // Count fields like this one use the same != test and raw logging as the other
               // non-text fields.
               if ( Z1541ParQtdDocRequisicao != T000G2_A1541ParQtdDocRequisicao[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParQtdDocRequisicao");
                  GXUtil.WriteLogRaw("Old: ",Z1541ParQtdDocRequisicao);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1541ParQtdDocRequisicao[0]);
               }
               if ( Z1542ParQtdEmailEmpresa != T000G2_A1542ParQtdEmailEmpresa[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParQtdEmailEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z1542ParQtdEmailEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1542ParQtdEmailEmpresa[0]);
               }
               if ( StringUtil.StrCmp(Z1546ParIntCBD, T000G2_A1546ParIntCBD[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParIntCBD");
                  GXUtil.WriteLogRaw("Old: ",Z1546ParIntCBD);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1546ParIntCBD[0]);
               }
               if ( StringUtil.StrCmp(Z1561ParValidacaoSincOffline, T000G2_A1561ParValidacaoSincOffline[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParValidacaoSincOffline");
                  GXUtil.WriteLogRaw("Old: ",Z1561ParValidacaoSincOffline);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1561ParValidacaoSincOffline[0]);
               }
               if ( Z1587ParAmbienteTesting != T000G2_A1587ParAmbienteTesting[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParAmbienteTesting");
                  GXUtil.WriteLogRaw("Old: ",Z1587ParAmbienteTesting);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1587ParAmbienteTesting[0]);
               }
               if ( Z1588ParAmbienteHomologacao != T000G2_A1588ParAmbienteHomologacao[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParAmbienteHomologacao");
                  GXUtil.WriteLogRaw("Old: ",Z1588ParAmbienteHomologacao);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1588ParAmbienteHomologacao[0]);
               }
               if ( Z1589ParAmbienteProducao != T000G2_A1589ParAmbienteProducao[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParAmbienteProducao");
                  GXUtil.WriteLogRaw("Old: ",Z1589ParAmbienteProducao);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1589ParAmbienteProducao[0]);
               }
               if ( StringUtil.StrCmp(Z1594ParActualizarCorreoReceptor, T000G2_A1594ParActualizarCorreoReceptor[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParActualizarCorreoReceptor");
                  GXUtil.WriteLogRaw("Old: ",Z1594ParActualizarCorreoReceptor);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1594ParActualizarCorreoReceptor[0]);
               }
               if ( Z1595ParActualizarCorreoIntervalo != T000G2_A1595ParActualizarCorreoIntervalo[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParActualizarCorreoIntervalo");
                  GXUtil.WriteLogRaw("Old: ",Z1595ParActualizarCorreoIntervalo);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1595ParActualizarCorreoIntervalo[0]);
               }
               if ( Z1610ParFchHorActualizacionVersion != T000G2_A1610ParFchHorActualizacionVersion[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorActualizacionVersion");
                  GXUtil.WriteLogRaw("Old: ",Z1610ParFchHorActualizacionVersion);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1610ParFchHorActualizacionVersion[0]);
               }
               if ( Z1612ParTipoActualizacionConector != T000G2_A1612ParTipoActualizacionConector[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParTipoActualizacionConector");
                  GXUtil.WriteLogRaw("Old: ",Z1612ParTipoActualizacionConector);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1612ParTipoActualizacionConector[0]);
               }
               // ParAlgoritmoFirma is compared with != here, as in the detection chain, and its
               // values are logged unmasked.
               if ( Z1637ParAlgoritmoFirma != T000G2_A1637ParAlgoritmoFirma[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParAlgoritmoFirma");
                  GXUtil.WriteLogRaw("Old: ",Z1637ParAlgoritmoFirma);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1637ParAlgoritmoFirma[0]);
               }
               if ( StringUtil.StrCmp(Z1649ParFormatoV19, T000G2_A1649ParFormatoV19[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV19");
                  GXUtil.WriteLogRaw("Old: ",Z1649ParFormatoV19);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1649ParFormatoV19[0]);
               }
               if ( StringUtil.StrCmp(Z2003ParFormatoV21, T000G2_A2003ParFormatoV21[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV21");
                  GXUtil.WriteLogRaw("Old: ",Z2003ParFormatoV21);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2003ParFormatoV21[0]);
               }
               if ( Z1650ParQtdRangoAnular != T000G2_A1650ParQtdRangoAnular[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParQtdRangoAnular");
                  GXUtil.WriteLogRaw("Old: ",Z1650ParQtdRangoAnular);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1650ParQtdRangoAnular[0]);
               }
               if ( Z1651ParUtiPelnora130 != T000G2_A1651ParUtiPelnora130[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParUtiPelnora130");
                  GXUtil.WriteLogRaw("Old: ",Z1651ParUtiPelnora130);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1651ParUtiPelnora130[0]);
               }
               if ( StringUtil.StrCmp(Z1655ParNovosRecursosPELNORA130, T000G2_A1655ParNovosRecursosPELNORA130[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParNovosRecursosPELNORA130");
                  GXUtil.WriteLogRaw("Old: ",Z1655ParNovosRecursosPELNORA130);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1655ParNovosRecursosPELNORA130[0]);
               }
               if ( Z1656ParValToleranciaMontos != T000G2_A1656ParValToleranciaMontos[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParValToleranciaMontos");
                  GXUtil.WriteLogRaw("Old: ",Z1656ParValToleranciaMontos);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1656ParValToleranciaMontos[0]);
               }
               if ( StringUtil.StrCmp(Z1657ParSolicitaLicensaBMS, T000G2_A1657ParSolicitaLicensaBMS[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSolicitaLicensaBMS");
                  GXUtil.WriteLogRaw("Old: ",Z1657ParSolicitaLicensaBMS);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1657ParSolicitaLicensaBMS[0]);
               }
               if ( Z1679ParVersaoSincInHouse != T000G2_A1679ParVersaoSincInHouse[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVersaoSincInHouse");
                  GXUtil.WriteLogRaw("Old: ",Z1679ParVersaoSincInHouse);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1679ParVersaoSincInHouse[0]);
               }
               if ( Z1710ParDtaHraTarPerComEmitidos != T000G2_A1710ParDtaHraTarPerComEmitidos[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDtaHraTarPerComEmitidos");
                  GXUtil.WriteLogRaw("Old: ",Z1710ParDtaHraTarPerComEmitidos);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1710ParDtaHraTarPerComEmitidos[0]);
               }
               if ( Z1712ParWsvNubeBusca != T000G2_A1712ParWsvNubeBusca[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvNubeBusca");
                  GXUtil.WriteLogRaw("Old: ",Z1712ParWsvNubeBusca);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1712ParWsvNubeBusca[0]);
               }
               if ( Z1713ParWsvNubeEnvia != T000G2_A1713ParWsvNubeEnvia[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvNubeEnvia");
                  GXUtil.WriteLogRaw("Old: ",Z1713ParWsvNubeEnvia);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1713ParWsvNubeEnvia[0]);
               }
               if ( Z1763ParTipoDorraVia != T000G2_A1763ParTipoDorraVia[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParTipoDorraVia");
                  GXUtil.WriteLogRaw("Old: ",Z1763ParTipoDorraVia);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1763ParTipoDorraVia[0]);
               }
               if ( Z1764ParSincNubeIntentos != T000G2_A1764ParSincNubeIntentos[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSincNubeIntentos");
                  GXUtil.WriteLogRaw("Old: ",Z1764ParSincNubeIntentos);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1764ParSincNubeIntentos[0]);
               }
               if ( Z1765ParSincNubeFchHoraUlt != T000G2_A1765ParSincNubeFchHoraUlt[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSincNubeFchHoraUlt");
                  GXUtil.WriteLogRaw("Old: ",Z1765ParSincNubeFchHoraUlt);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1765ParSincNubeFchHoraUlt[0]);
               }
               if ( Z1774ParIdentificadorDorraVia != T000G2_A1774ParIdentificadorDorraVia[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParIdentificadorDorraVia");
                  GXUtil.WriteLogRaw("Old: ",Z1774ParIdentificadorDorraVia);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1774ParIdentificadorDorraVia[0]);
               }
               if ( Z1777ParWsvNubeConsultaSocio != T000G2_A1777ParWsvNubeConsultaSocio[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvNubeConsultaSocio");
                  GXUtil.WriteLogRaw("Old: ",Z1777ParWsvNubeConsultaSocio);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1777ParWsvNubeConsultaSocio[0]);
               }
               if ( Z1778ParFchHorErroConsultaLicencia != T000G2_A1778ParFchHorErroConsultaLicencia[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorErroConsultaLicencia");
                  GXUtil.WriteLogRaw("Old: ",Z1778ParFchHorErroConsultaLicencia);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1778ParFchHorErroConsultaLicencia[0]);
               }
               if ( Z1779ParFchHorUltimaConsultaLicenci != T000G2_A1779ParFchHorUltimaConsultaLicenci[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorUltimaConsultaLicenci");
                  GXUtil.WriteLogRaw("Old: ",Z1779ParFchHorUltimaConsultaLicenci);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1779ParFchHorUltimaConsultaLicenci[0]);
               }
               if ( Z1780ParIntervaloConsultaLicencia != T000G2_A1780ParIntervaloConsultaLicencia[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParIntervaloConsultaLicencia");
                  GXUtil.WriteLogRaw("Old: ",Z1780ParIntervaloConsultaLicencia);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1780ParIntervaloConsultaLicencia[0]);
               }
               if ( Z1781ParMostraComunGCP != T000G2_A1781ParMostraComunGCP[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParMostraComunGCP");
                  GXUtil.WriteLogRaw("Old: ",Z1781ParMostraComunGCP);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1781ParMostraComunGCP[0]);
               }
               if ( Z1836ParDiaLimiteInactivaciones != T000G2_A1836ParDiaLimiteInactivaciones[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDiaLimiteInactivaciones");
                  GXUtil.WriteLogRaw("Old: ",Z1836ParDiaLimiteInactivaciones);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1836ParDiaLimiteInactivaciones[0]);
               }
               if ( Z1837ParDiaLimiteActivaciones != T000G2_A1837ParDiaLimiteActivaciones[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDiaLimiteActivaciones");
                  GXUtil.WriteLogRaw("Old: ",Z1837ParDiaLimiteActivaciones);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1837ParDiaLimiteActivaciones[0]);
               }
               // ParVerHASHNovo and ParVerHASHNovoSimplificado are separate fields with separate
               // blocks; a change to one logs only that one.
               if ( StringUtil.StrCmp(Z1842ParVerHASHNovo, T000G2_A1842ParVerHASHNovo[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerHASHNovo");
                  GXUtil.WriteLogRaw("Old: ",Z1842ParVerHASHNovo);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1842ParVerHASHNovo[0]);
               }
               if ( StringUtil.StrCmp(Z1843ParVerHASHNovoSimplificado, T000G2_A1843ParVerHASHNovoSimplificado[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerHASHNovoSimplificado");
                  GXUtil.WriteLogRaw("Old: ",Z1843ParVerHASHNovoSimplificado);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1843ParVerHASHNovoSimplificado[0]);
               }
               if ( Z1921ParIntervaloNotificacoes != T000G2_A1921ParIntervaloNotificacoes[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParIntervaloNotificacoes");
                  GXUtil.WriteLogRaw("Old: ",Z1921ParIntervaloNotificacoes);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1921ParIntervaloNotificacoes[0]);
               }
               if ( StringUtil.StrCmp(Z2182ParMigraUsuarios, T000G2_A2182ParMigraUsuarios[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParMigraUsuarios");
                  GXUtil.WriteLogRaw("Old: ",Z2182ParMigraUsuarios);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2182ParMigraUsuarios[0]);
               }
               if ( StringUtil.StrCmp(Z2186ParFormatoV221, T000G2_A2186ParFormatoV221[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV221");
                  GXUtil.WriteLogRaw("Old: ",Z2186ParFormatoV221);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2186ParFormatoV221[0]);
               }
               if ( StringUtil.StrCmp(Z2224ParConManualVerDGI, T000G2_A2224ParConManualVerDGI[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParConManualVerDGI");
                  GXUtil.WriteLogRaw("Old: ",Z2224ParConManualVerDGI);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2224ParConManualVerDGI[0]);
               }
               if ( StringUtil.StrCmp(Z2262ParFormatoV232, T000G2_A2262ParFormatoV232[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV232");
                  GXUtil.WriteLogRaw("Old: ",Z2262ParFormatoV232);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2262ParFormatoV232[0]);
               }
               if ( StringUtil.StrCmp(Z2267ParFormatoV233, T000G2_A2267ParFormatoV233[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV233");
                  GXUtil.WriteLogRaw("Old: ",Z2267ParFormatoV233);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2267ParFormatoV233[0]);
               }
               if ( StringUtil.StrCmp(Z2285ParFormatoV24, T000G2_A2285ParFormatoV24[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV24");
                  GXUtil.WriteLogRaw("Old: ",Z2285ParFormatoV24);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2285ParFormatoV24[0]);
               }
               // ParLogHabilitado is compared and logged like any other field; this method does
               // not read it before deciding whether to log.
               if ( Z2268ParLogHabilitado != T000G2_A2268ParLogHabilitado[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParLogHabilitado");
                  GXUtil.WriteLogRaw("Old: ",Z2268ParLogHabilitado);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2268ParLogHabilitado[0]);
               }
               if ( Z2281ParPerEnvConRepDiario != T000G2_A2281ParPerEnvConRepDiario[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParPerEnvConRepDiario");
                  GXUtil.WriteLogRaw("Old: ",Z2281ParPerEnvConRepDiario);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2281ParPerEnvConRepDiario[0]);
               }
               if ( Z2283ParMaxArqExportacao != T000G2_A2283ParMaxArqExportacao[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParMaxArqExportacao");
                  GXUtil.WriteLogRaw("Old: ",Z2283ParMaxArqExportacao);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2283ParMaxArqExportacao[0]);
               }
               if ( Z2284ParPerArqExportacao != T000G2_A2284ParPerArqExportacao[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParPerArqExportacao");
                  GXUtil.WriteLogRaw("Old: ",Z2284ParPerArqExportacao);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2284ParPerArqExportacao[0]);
               }
               if ( StringUtil.StrCmp(Z2295ParBlkTransient, T000G2_A2295ParBlkTransient[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParBlkTransient");
                  GXUtil.WriteLogRaw("Old: ",Z2295ParBlkTransient);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2295ParBlkTransient[0]);
               }
               if ( StringUtil.StrCmp(Z2296ParBlkPermanent, T000G2_A2296ParBlkPermanent[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParBlkPermanent");
                  GXUtil.WriteLogRaw("Old: ",Z2296ParBlkPermanent);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2296ParBlkPermanent[0]);
               }
               if ( StringUtil.StrCmp(Z2297ParBlkUndetermined, T000G2_A2297ParBlkUndetermined[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParBlkUndetermined");
                  GXUtil.WriteLogRaw("Old: ",Z2297ParBlkUndetermined);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2297ParBlkUndetermined[0]);
               }
               if ( StringUtil.StrCmp(Z2323ParSsoGoogleDominios, T000G2_A2323ParSsoGoogleDominios[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSsoGoogleDominios");
                  GXUtil.WriteLogRaw("Old: ",Z2323ParSsoGoogleDominios);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2323ParSsoGoogleDominios[0]);
               }
               if ( StringUtil.StrCmp(Z2378ParFormatoV25, T000G2_A2378ParFormatoV25[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFormatoV25");
                  GXUtil.WriteLogRaw("Old: ",Z2378ParFormatoV25);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2378ParFormatoV25[0]);
               }
               if ( StringUtil.StrCmp(Z2324ParSsoGoogleDominiosBloqueados, T000G2_A2324ParSsoGoogleDominiosBloqueados[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSsoGoogleDominiosBloqueados");
                  GXUtil.WriteLogRaw("Old: ",Z2324ParSsoGoogleDominiosBloqueados);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2324ParSsoGoogleDominiosBloqueados[0]);
               }
               if ( StringUtil.StrCmp(Z2505ParUseBMSCoreValidations, T000G2_A2505ParUseBMSCoreValidations[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParUseBMSCoreValidations");
                  GXUtil.WriteLogRaw("Old: ",Z2505ParUseBMSCoreValidations);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2505ParUseBMSCoreValidations[0]);
               }
               // Last of the fields that also appear in the five-field links; the four blocks
               // after it belong to the shorter final link.
               if ( StringUtil.StrCmp(Z2543ParHabilitaLogsElastic, T000G2_A2543ParHabilitaLogsElastic[0]) != 0 )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParHabilitaLogsElastic");
                  GXUtil.WriteLogRaw("Old: ",Z2543ParHabilitaLogsElastic);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2543ParHabilitaLogsElastic[0]);
               }
               // The four blocks starting here cover the fields of the final four-field link.
               // Because that link opens this branch directly, one of these four can be the only
               // difference, in which case it is the only field logged before the error message.
               if ( Z2544ParNivelLogsElastic != T000G2_A2544ParNivelLogsElastic[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParNivelLogsElastic");
                  GXUtil.WriteLogRaw("Old: ",Z2544ParNivelLogsElastic);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A2544ParNivelLogsElastic[0]);
               }
               if ( Z822ParWsvInvFirma != T000G2_A822ParWsvInvFirma[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvInvFirma");
                  GXUtil.WriteLogRaw("Old: ",Z822ParWsvInvFirma);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A822ParWsvInvFirma[0]);
               }
               if ( Z820ParWsvDorraVia != T000G2_A820ParWsvDorraVia[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvDorraVia");
                  GXUtil.WriteLogRaw("Old: ",Z820ParWsvDorraVia);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A820ParWsvDorraVia[0]);
               }
               // ParWsvInvWeb is the last field in both the detection order and the logging order;
               // a new field placed at the end of one list goes at the end of the other.
               if ( Z1008ParWsvInvWeb != T000G2_A1008ParWsvInvWeb[0] )
               {
                  GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvInvWeb");
                  GXUtil.WriteLogRaw("Old: ",Z1008ParWsvInvWeb);
                  GXUtil.WriteLogRaw("Current: ",T000G2_A1008ParWsvInvWeb[0]);
               }
               // The "RecordWasChanged" message is added only after all the logging blocks have
               // run, so the log always holds the field details before the error is reported. It
               // is added once, however many fields differ.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GALRORIO"}), "RecordWasChanged", 1, "");
               // Both exits set AnyError to the same value, so the message id added on the line
               // above is what separates a changed record from a locked one.
               AnyError = 1;
               // Returning right after the message ensures nothing else in the method runs once a
               // difference has been reported.
               return  ;
            }
         }
      }
   }
}
