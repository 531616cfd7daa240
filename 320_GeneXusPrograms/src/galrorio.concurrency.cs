/*
 * Detects lost updates before a record edited on this screen is written back. It compares the
 * values captured when the record was loaded, held in the Z fields, with the row as it stands now,
 * which cursor 0 of pr_default reads into the T000G2_ arrays. Control runs from the mode test to
 * the cursor, then through a chain of grouped comparisons that build up the shared flag Gx_longc,
 * and ends in one reporting block that logs each difference and raises the error. The Z fields
 * must already hold the loaded values, and the cursor must run before any array is read. The
 * outcome leaves only through GX_msglist and AnyError.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.InMemory;
using GeneXus.Web.Validation;
using GeneXus.Web.Security;
using System;
using System.Net.Mail;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks, before the single settings record is saved over, that the stored row is neither
      /// locked nor changed since it was read. Z fields hold the values as read when the screen
      /// loaded. T000G2_ arrays hold what the database holds now, at index 0. On any problem it
      /// adds one message to GX_msglist and sets AnyError to 1. It returns nothing, so callers must
      /// test AnyError afterwards.
      /// </summary>
      protected void CheckOptimisticConcurrency0G31( )
      {
         // Insert mode has no earlier read to compare against, so the whole check is skipped. Any
         // mode other than exactly "INS" runs it.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000G2 */
            pr_default.execute(0, new Object[] {A224ParCodigo});
            // Status 103 is the lock case: the row could not be read because another session holds
            // it. No field is compared or logged on this path. Only the lock message is raised.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message text is looked up by key. The screen name is passed as its argument
               // so the user sees which record is locked.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GALRORIO"}), "RecordIsLocked", 1, "");
               // Setting AnyError here means the lock case fails the save, just like a detected
               // change.
               AnyError = 1;
            }
            else
            {
               // Gx_longc is a field, not a local. It must be reset on every call, or a conflict
               // found on an earlier save would make every later save fail.
               Gx_longc = false;
               // Status 101 comes first and joins the change test with OR. That outcome is
               // reported as a conflict like any changed field, and short-circuit evaluation stops
               // it from reading the T000G2_ arrays here.
               if ( (pr_default.getStatus(0) == 101) || ( Z1611ParFchHorActualizacionConector != T000G2_A1611ParFchHorActualizacionConector[0] ) || ( Z1603ParVerXSD != T000G2_A1603ParVerXSD[0] ) || ( StringUtil.StrCmp(Z225ParRutDGI, T000G2_A225ParRutDGI[0]) != 0 ) || ( StringUtil.StrCmp(Z1707ParSiteKeyRECAPTCHA, T000G2_A1707ParSiteKeyRECAPTCHA[0]) != 0 ) || ( StringUtil.StrCmp(Z1708ParSecretKeyRECAPTCHA, T000G2_A1708ParSecretKeyRECAPTCHA[0]) != 0 ) )
               {
                  // Once this flag is true, every later group stops at its first operand, so none
                  // of the sixty-nine remaining comparisons run here. For example, if only
                  // ParVerXSD differs, this assignment runs and the later groups just pass the
                  // true value along. The reporting block still rechecks every field and logs each
                  // one that differs.
                  Gx_longc = true;
               }
               // The comparison is split over many statements, five fields each. Gx_longc carries
               // the result forward. Each test starts with "Gx_longc ||", so once a difference is
               // found it stays true and the later field comparisons are skipped. A new field must
               // be added the same way, inside one of these chained tests, or its changes will not
               // count as a conflict.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1319ParRutDGITestes, T000G2_A1319ParRutDGITestes[0]) != 0 ) || ( StringUtil.StrCmp(Z246ParDirArquivos, T000G2_A246ParDirArquivos[0]) != 0 ) || ( StringUtil.StrCmp(Z503ParMetodoAuthLDAP, T000G2_A503ParMetodoAuthLDAP[0]) != 0 ) || ( StringUtil.StrCmp(Z504ParServidorLDAP, T000G2_A504ParServidorLDAP[0]) != 0 ) || ( Z505ParPortaLDAP != T000G2_A505ParPortaLDAP[0] ) )
               {
                  // No statement in this method sets Gx_longc back to false after the reset above,
                  // so within one call it only moves from false to true. Because of that,
                  // splitting the fields into sets of five changes only how much is evaluated,
                  // never whether a conflict is found.
                  Gx_longc = true;
               }
               // Each group mixes two kinds of test. A field compared through StringUtil.StrCmp
               // counts as changed when it returns anything but zero. The other fields use the
               // language's != operator on their own type. If a field's type changes between text
               // and another type, both its test in the chain and its block in the reporting list
               // must switch to the matching form.
               if ( Gx_longc || ( Z506ParSegurancaLDAP != T000G2_A506ParSegurancaLDAP[0] ) || ( StringUtil.StrCmp(Z825ParEndDorraviaWeb, T000G2_A825ParEndDorraviaWeb[0]) != 0 ) || ( StringUtil.StrCmp(Z552ParFusoHorario, T000G2_A552ParFusoHorario[0]) != 0 ) || ( StringUtil.StrCmp(Z811ParVerSistema, T000G2_A811ParVerSistema[0]) != 0 ) || ( StringUtil.StrCmp(Z828ParProxyUser, T000G2_A828ParProxyUser[0]) != 0 ) )
               {
                  // Setting a flag here, rather than raising the message at once, lets every group
                  // share one reporting path. The 101 status and a difference in any field
                  // therefore end in the same message and the same AnyError value.
                  Gx_longc = true;
               }
               // ParProxyPassword is compared here with its real values, even though the reporting
               // block leaves those values out of the log. Leaving a value out of the log has no
               // effect on detection: a changed password still makes the save fail.
               if ( Gx_longc || ( StringUtil.StrCmp(Z829ParProxyRealm, T000G2_A829ParProxyRealm[0]) != 0 ) || ( Z830ParProxyPort != T000G2_A830ParProxyPort[0] ) || ( StringUtil.StrCmp(Z831ParProxyPassword, T000G2_A831ParProxyPassword[0]) != 0 ) || ( Z832ParProxyMethod != T000G2_A832ParProxyMethod[0] ) || ( StringUtil.StrCmp(Z833ParProxyHost, T000G2_A833ParProxyHost[0]) != 0 ) )
               {
                  // This line runs when one of the proxy fields or ParProxyRealm differed, or when
                  // an earlier group had already set the flag. The flag does not record which case
                  // it was, so the reporting block has to compare every field again.
                  Gx_longc = true;
               }
               // The order of fields inside a group decides only which comparisons are skipped
               // once one of them differs. A field can move to another group without changing the
               // outcome, as long as it stays in some chained test and keeps its own reporting
               // block.
               if ( Gx_longc || ( StringUtil.StrCmp(Z834ParProxy, T000G2_A834ParProxy[0]) != 0 ) || ( StringUtil.StrCmp(Z877ParKfiIxdavel, T000G2_A877ParKfiIxdavel[0]) != 0 ) || ( Z994ParWebTipo != T000G2_A994ParWebTipo[0] ) || ( Z995ParExpLimite != T000G2_A995ParExpLimite[0] ) || ( Z996ParWebSincronizar != T000G2_A996ParWebSincronizar[0] ) )
               {
                  Gx_longc = true;
               }
               // ParFchHorSncDGIRucEmisores and ParFchHorCambiado are date-time fields compared
               // whole. If any other writer rewrites either one between the screen's read and this
               // check, this save reports a conflict even though the user changed neither value.
               if ( Gx_longc || ( Z1081ParUICotizacion != T000G2_A1081ParUICotizacion[0] ) || ( StringUtil.StrCmp(Z1084ParVerConector, T000G2_A1084ParVerConector[0]) != 0 ) || ( StringUtil.StrCmp(Z1085ParVerHASH, T000G2_A1085ParVerHASH[0]) != 0 ) || ( Z1180ParFchHorSncDGIRucEmisores != T000G2_A1180ParFchHorSncDGIRucEmisores[0] ) || ( Z1086ParFchHorCambiado != T000G2_A1086ParFchHorCambiado[0] ) )
               {
                  // When no difference has been found yet, thirty of the seventy-four compared
                  // fields have been examined by this point. When a difference was found earlier,
                  // the comparisons in this group were skipped.
                  Gx_longc = true;
               }
               // Every listed field of the record takes part, not only the ones a user edits on
               // screen. A value updated by anyone between load and save, in this group or any
               // other, trips the check the same way.
               if ( Gx_longc || ( Z1324ParVerDatabase != T000G2_A1324ParVerDatabase[0] ) || ( Z1436ParBMSDtaHraErro != T000G2_A1436ParBMSDtaHraErro[0] ) || ( StringUtil.StrCmp(Z1510ParLogRequisicoes, T000G2_A1510ParLogRequisicoes[0]) != 0 ) || ( Z1526ParVerDados != T000G2_A1526ParVerDados[0] ) || ( Z1537ParStatusDGI != T000G2_A1537ParStatusDGI[0] ) )
               {
                  Gx_longc = true;
               }
               // ParQtdDocRequisicao and ParQtdEmailEmpresa are compared exactly with !=, so a
               // count that moves by one, say from 10 to 11, is already a conflict. None of these
               // tests allows a tolerance or a range.
               if ( Gx_longc || ( Z1540ParDtaHraErrComMigrate != T000G2_A1540ParDtaHraErrComMigrate[0] ) || ( Z1541ParQtdDocRequisicao != T000G2_A1541ParQtdDocRequisicao[0] ) || ( Z1542ParQtdEmailEmpresa != T000G2_A1542ParQtdEmailEmpresa[0] ) || ( StringUtil.StrCmp(Z1546ParIntCBD, T000G2_A1546ParIntCBD[0]) != 0 ) || ( StringUtil.StrCmp(Z1561ParValidacaoSincOffline, T000G2_A1561ParValidacaoSincOffline[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The three ParAmbiente fields are tested one by one. A change to any single one of
               // them sets the flag, and the reporting block later logs only the ones that
               // actually differ.
               if ( Gx_longc || ( Z1587ParAmbienteTesting != T000G2_A1587ParAmbienteTesting[0] ) || ( Z1588ParAmbienteHomologacao != T000G2_A1588ParAmbienteHomologacao[0] ) || ( Z1589ParAmbienteProducao != T000G2_A1589ParAmbienteProducao[0] ) || ( StringUtil.StrCmp(Z1594ParActualizarCorreoReceptor, T000G2_A1594ParActualizarCorreoReceptor[0]) != 0 ) || ( Z1595ParActualizarCorreoIntervalo != T000G2_A1595ParActualizarCorreoIntervalo[0] ) )
               {
                  // After a difference is found in an early group, each later group costs one read
                  // of the flag. The full field-by-field comparison runs a second time only inside
                  // the reporting block.
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1610ParFchHorActualizacionVersion != T000G2_A1610ParFchHorActualizacionVersion[0] ) || ( Z1612ParTipoActualizacionConector != T000G2_A1612ParTipoActualizacionConector[0] ) || ( Z1637ParAlgoritmoFirma != T000G2_A1637ParAlgoritmoFirma[0] ) || ( StringUtil.StrCmp(Z1649ParFormatoV19, T000G2_A1649ParFormatoV19[0]) != 0 ) || ( Z1650ParQtdRangoAnular != T000G2_A1650ParQtdRangoAnular[0] ) )
               {
                  Gx_longc = true;
               }
               // ParValToleranciaMontos uses != like the other non-text fields. Any stored value
               // that differs from the loaded one counts as a change, however small the
               // difference.
               if ( Gx_longc || ( Z1651ParUtiPelnora130 != T000G2_A1651ParUtiPelnora130[0] ) || ( StringUtil.StrCmp(Z1655ParNovosRecursosPELNORA130, T000G2_A1655ParNovosRecursosPELNORA130[0]) != 0 ) || ( Z1656ParValToleranciaMontos != T000G2_A1656ParValToleranciaMontos[0] ) || ( StringUtil.StrCmp(Z1657ParSolicitaLicensaBMS, T000G2_A1657ParSolicitaLicensaBMS[0]) != 0 ) || ( Z1679ParVersaoSincInHouse != T000G2_A1679ParVersaoSincInHouse[0] ) )
               {
                  Gx_longc = true;
               }
               // This group and the next one hold only != tests. A date-time field such as
               // ParDtaHraTarPerComEmitidos that is set by another writer while the screen is open
               // makes this save fail, even if the user edited something unrelated.
               if ( Gx_longc || ( Z1710ParDtaHraTarPerComEmitidos != T000G2_A1710ParDtaHraTarPerComEmitidos[0] ) || ( Z1712ParWsvNubeBusca != T000G2_A1712ParWsvNubeBusca[0] ) || ( Z1713ParWsvNubeEnvia != T000G2_A1713ParWsvNubeEnvia[0] ) || ( Z1763ParTipoDorraVia != T000G2_A1763ParTipoDorraVia[0] ) || ( Z1764ParSincNubeIntentos != T000G2_A1764ParSincNubeIntentos[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1765ParSincNubeFchHoraUlt != T000G2_A1765ParSincNubeFchHoraUlt[0] ) || ( Z1774ParIdentificadorDorraVia != T000G2_A1774ParIdentificadorDorraVia[0] ) || ( Z1777ParWsvNubeConsultaSocio != T000G2_A1777ParWsvNubeConsultaSocio[0] ) || ( Z1778ParFchHorErroConsultaLicencia != T000G2_A1778ParFchHorErroConsultaLicencia[0] ) || ( Z1779ParFchHorUltimaConsultaLicenci != T000G2_A1779ParFchHorUltimaConsultaLicenci[0] ) )
               {
                  Gx_longc = true;
               }
               // ParVerHASHNovo closes the last group that sets the flag.
               // ParVerHASHNovoSimplificado sits in the final test below, so these two fields fall
               // in different groups, yet both take part in the check.
               if ( Gx_longc || ( Z1780ParIntervaloConsultaLicencia != T000G2_A1780ParIntervaloConsultaLicencia[0] ) || ( Z1781ParMostraComunGCP != T000G2_A1781ParMostraComunGCP[0] ) || ( Z1836ParDiaLimiteInactivaciones != T000G2_A1836ParDiaLimiteInactivaciones[0] ) || ( Z1837ParDiaLimiteActivaciones != T000G2_A1837ParDiaLimiteActivaciones[0] ) || ( StringUtil.StrCmp(Z1842ParVerHASHNovo, T000G2_A1842ParVerHASHNovo[0]) != 0 ) )
               {
                  // This is the last assignment to Gx_longc. After it, the flag is read only once
                  // more, as the first operand of the final test.
                  Gx_longc = true;
               }
               // The last group does not set Gx_longc. It goes straight into the reporting block.
               // That block runs if any of the fields in the chain differ, or the cursor returned
               // status 101.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1843ParVerHASHNovoSimplificado, T000G2_A1843ParVerHASHNovoSimplificado[0]) != 0 ) || ( Z822ParWsvInvFirma != T000G2_A822ParWsvInvFirma[0] ) || ( Z820ParWsvDorraVia != T000G2_A820ParWsvDorraVia[0] ) || ( Z1008ParWsvInvWeb != T000G2_A1008ParWsvInvWeb[0] ) )
               {
                  // The reporting block tests every field again on its own, not only the first one
                  // that tripped the chain. So the log lists every differing field, each with its
                  // own entry.
                  if ( Z1611ParFchHorActualizacionConector != T000G2_A1611ParFchHorActualizacionConector[0] )
                  {
                     // Each changed field gets three log entries: the field name, then "Old: "
                     // with the value as read, then "Current: " with the value now stored. A field
                     // that matches writes nothing.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorActualizacionConector");
                     // WriteLogRaw is given the value itself, not a formatted string, so dates and
                     // numbers appear in the log as the logger renders them.
                     GXUtil.WriteLogRaw("Old: ",Z1611ParFchHorActualizacionConector);
                     // The "Old: " entry shows the value as the screen loaded it, and the
                     // "Current: " entry shows the value the cursor has just read. The value this
                     // session is trying to save appears in neither entry, so the log shows what
                     // the other writer changed, not what this user entered.
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1611ParFchHorActualizacionConector[0]);
                  }
                  // A field given a block in this list but left out of the chained tests is logged
                  // only when some other field has already opened the block. The whole list runs
                  // only inside the block that the chain and the final test decide to enter.
                  if ( Z1603ParVerXSD != T000G2_A1603ParVerXSD[0] )
                  {
                     // Every entry starts with the same fixed text and the class name. Only the
                     // appended field name tells entries apart, so a log search for one field
                     // should use that suffix.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerXSD");
                     // This method never writes Z1603ParVerXSD or any other Z field. A retried
                     // save compares against the same loaded value and fails again for as long as
                     // the stored row still differs from it.
                     GXUtil.WriteLogRaw("Old: ",Z1603ParVerXSD);
                     // Only index 0 of each T000G2_ array is read here, the same element used in
                     // the chained tests, so both stages compare against one row.
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1603ParVerXSD[0]);
                  }
                  // The first five checks here match the first chained test in the same order.
                  // Together the checks follow the order of the chain, so a field missing from one
                  // list is easy to spot by comparing them.
                  if ( StringUtil.StrCmp(Z225ParRutDGI, T000G2_A225ParRutDGI[0]) != 0 )
                  {
                     // ParRutDGI is a text field, so StrCmp decides the change here just as it did
                     // in the first chained test. Both places must use the same comparison, or a
                     // field could set the flag without being logged, or be logged without setting
                     // it.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParRutDGI");
                     GXUtil.WriteLogRaw("Old: ",Z225ParRutDGI);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A225ParRutDGI[0]);
                  }
                  if ( StringUtil.StrCmp(Z1707ParSiteKeyRECAPTCHA, T000G2_A1707ParSiteKeyRECAPTCHA[0]) != 0 )
                  {
                     // The site key is logged with both its old and current values, unlike the
                     // secret key that follows it.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSiteKeyRECAPTCHA");
                     GXUtil.WriteLogRaw("Old: ",Z1707ParSiteKeyRECAPTCHA);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1707ParSiteKeyRECAPTCHA[0]);
                  }
                  if ( StringUtil.StrCmp(Z1708ParSecretKeyRECAPTCHA, T000G2_A1708ParSecretKeyRECAPTCHA[0]) != 0 )
                  {
                     // For this field only the name is logged. The old and current values are
                     // never written, unlike the neighbouring fields. Keep it that way if this
                     // entry is copied or changed.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParSecretKeyRECAPTCHA");
                  }
                  if ( StringUtil.StrCmp(Z1319ParRutDGITestes, T000G2_A1319ParRutDGITestes[0]) != 0 )
                  {
                     // ParRutDGITestes is a separate field from ParRutDGI and is tested on its
                     // own. A change to only one of the two is enough for a conflict, and only the
                     // changed one is logged.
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
                     // The LDAP method and server are text and go through StrCmp. The port and
                     // security setting that follow are non-text and use !=. Each block in this
                     // list matches the form its field uses in the chain.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParServidorLDAP");
                     GXUtil.WriteLogRaw("Old: ",Z504ParServidorLDAP);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A504ParServidorLDAP[0]);
                  }
                  // Number fields such as this port are compared with != and logged as numbers. A
                  // change from 0 to a value counts as a change like any other.
                  if ( Z505ParPortaLDAP != T000G2_A505ParPortaLDAP[0] )
                  {
                     // Example: the screen loaded port 100 and another session has since stored
                     // 200. If this is the only test that differs, the log gets the name
                     // ParPortaLDAP, then Old: 100, then Current: 200. After that come one
                     // RecordWasChanged message and AnyError set to 1.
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
                     // ParProxyUser is logged in full, with its old and current values, while the
                     // proxy password a few blocks below is logged by name only.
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
                  if ( StringUtil.StrCmp(Z831ParProxyPassword, T000G2_A831ParProxyPassword[0]) != 0 )
                  {
                     // As with the reCAPTCHA secret key, only the field name is logged here. The
                     // old and current values are left out of the log.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParProxyPassword");
                  }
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
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParKfiDeloitte");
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
                     // Only this field's own test decides whether its entries are written.
                     // Gx_longc is not read anywhere inside the reporting block.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerHASH");
                     GXUtil.WriteLogRaw("Old: ",Z1085ParVerHASH);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1085ParVerHASH[0]);
                  }
                  // Date-time fields are compared exactly. A difference of any size, down to the
                  // smallest unit stored, is reported as a conflict and logged.
                  if ( Z1180ParFchHorSncDGIRucEmisores != T000G2_A1180ParFchHorSncDGIRucEmisores[0] )
                  {
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParFchHorSncDGIRucEmisores");
                     GXUtil.WriteLogRaw("Old: ",Z1180ParFchHorSncDGIRucEmisores);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1180ParFchHorSncDGIRucEmisores[0]);
                  }
                  // This change timestamp is only one field among the rest. It has no special role
                  // here, and the conflict rests on comparing every listed field, not on this
                  // value alone.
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
                  if ( Z1540ParDtaHraErrComMigrate != T000G2_A1540ParDtaHraErrComMigrate[0] )
                  {
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParDtaHraErrComMigrate");
                     GXUtil.WriteLogRaw("Old: ",Z1540ParDtaHraErrComMigrate);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1540ParDtaHraErrComMigrate[0]);
                  }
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
                     // Each of the three ParAmbiente fields has its own block. If two of them
                     // changed, say the testing and production fields, the log shows two sets of
                     // three entries and the homologation field is not mentioned.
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
                     // ParActualizarCorreoIntervalo is non-text and uses !=, while
                     // ParActualizarCorreoReceptor just above is text and uses StrCmp. Each keeps
                     // its own comparison form here and in the chain.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParActualizarCorreoIntervalo");
                     GXUtil.WriteLogRaw("Old: ",Z1595ParActualizarCorreoIntervalo);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1595ParActualizarCorreoIntervalo[0]);
                  }
                  if ( Z1610ParFchHorActualizacionVersion != T000G2_A1610ParFchHorActualizacionVersion[0] )
                  {
                     // ParFchHorActualizacionVersion and ParFchHorActualizacionConector, the first
                     // field checked, are separate date-time fields with separate blocks. A change
                     // to one tells nothing about the other, and each is logged only when it
                     // differs.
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
                     // ParSincNubeIntentos and ParSincNubeFchHoraUlt just below are compared like
                     // any other field. If another writer updates them while the screen is open,
                     // this save fails with a conflict even though the user touched neither.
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
                     // If both license date-time fields changed, both are logged in list order,
                     // the error field first, each with its own three entries.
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
                     // ParDiaLimiteInactivaciones and ParDiaLimiteActivaciones have separate
                     // blocks. A loaded value and a stored value that match, such as 5 and 5,
                     // write nothing, whatever new value the user is saving for that field.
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
                  if ( StringUtil.StrCmp(Z1842ParVerHASHNovo, T000G2_A1842ParVerHASHNovo[0]) != 0 )
                  {
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerHASHNovo");
                     GXUtil.WriteLogRaw("Old: ",Z1842ParVerHASHNovo);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1842ParVerHASHNovo[0]);
                  }
                  if ( StringUtil.StrCmp(Z1843ParVerHASHNovoSimplificado, T000G2_A1843ParVerHASHNovoSimplificado[0]) != 0 )
                  {
                     // ParVerHASHNovoSimplificado is the first of the four fields from the final
                     // test. Unlike the three that follow, it is a text field and is compared with
                     // StrCmp here, as it was there.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParVerHASHNovoSimplificado");
                     GXUtil.WriteLogRaw("Old: ",Z1843ParVerHASHNovoSimplificado);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1843ParVerHASHNovoSimplificado[0]);
                  }
                  // These three fields sit only in the last, unchained group. They are still
                  // compared both in that test and here, so their changes are both detected and
                  // logged.
                  if ( Z822ParWsvInvFirma != T000G2_A822ParWsvInvFirma[0] )
                  {
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvInvFirma");
                     GXUtil.WriteLogRaw("Old: ",Z822ParWsvInvFirma);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A822ParWsvInvFirma[0]);
                  }
                  if ( Z820ParWsvDorraVia != T000G2_A820ParWsvDorraVia[0] )
                  {
                     // ParWsvDorraVia is compared with != in both places and, when it differs, is
                     // logged with both raw values.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvDorraVia");
                     GXUtil.WriteLogRaw("Old: ",Z820ParWsvDorraVia);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A820ParWsvDorraVia[0]);
                  }
                  if ( Z1008ParWsvInvWeb != T000G2_A1008ParWsvInvWeb[0] )
                  {
                     // The last field check. Any field added to the change tests above also needs
                     // its own block in this list, or a conflict on it will be reported with no
                     // field name in the log.
                     GXUtil.WriteLog("galrorio:[seudo value changed for attri]"+"ParWsvInvWeb");
                     // If only ParWsvInvWeb changed, say from 1 to 2, every flag-setting group
                     // stays false and the final test alone opens the block. This is then its only
                     // block that writes: the name, Old: 1 and Current: 2, followed by the message
                     // and AnyError.
                     GXUtil.WriteLogRaw("Old: ",Z1008ParWsvInvWeb);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A1008ParWsvInvWeb[0]);
                  }
                  // This message is raised whenever the block is entered, even if none of the
                  // field checks above wrote a log line. With status 101, for example, the user is
                  // told of a conflict while the log may show no field names.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GALRORIO"}), "RecordWasChanged", 1, "");
                  // AnyError = 1 is the only result this method hands back. The message alone does
                  // not stop the save. Code that checks for conflicts must look at this flag.
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

   }
}
