/*
 * Carries out the insert, update and delete of one parameter record keyed by A224ParCodigo, along
 * with the scan and rule hooks around those writes. Insert0G31, Update0G31 and delete each run a
 * fixed chain of validation steps, and every step is skipped once AnyError becomes non-zero. Each
 * then writes through a numbered pr_default cursor and finishes in EndLevel0G31. EndLevel0G31
 * commits or rolls back depending on AnyError, and then starts follow-up procedures by comparing
 * the O-prefixed old values with the A-prefixed current ones. Gx_mode ("INS", "UPD" or "DLT") is
 * state shared by all these methods and decides which branches run.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs validation, the concurrency check, the confirm hook and the before-insert hook in
      /// that order, and stops at the first step that sets AnyError; cursor 12 is reached only when
      /// all of them leave AnyError at 0.
      /// </summary>
      protected void Insert0G31( )
      {
         BeforeValidate0G31( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G31( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0G31 is called with 0 here, before the concurrency check and the write that
            // follow.
            ZM0G31( 0) ;
            CheckOptimisticConcurrency0G31( ) ;
            // If the concurrency check fails, the else branch reloads the record with Load0G31,
            // and EndLevel0G31 still runs so that the error path rolls back.
            if ( AnyError == 0 )
            {
               AfterConfirm0G31( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G31( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key A224ParCodigo goes first in the insert parameters, followed by the
                     // field values; each n-prefixed flag is passed just before the value it pairs
                     // with.
                     pr_default.execute(12, new Object[] {A224ParCodigo, n1611ParFchHorActualizacionConector, A1611ParFchHorActualizacionConector, n1603ParVerXSD, A1603ParVerXSD, A225ParRutDGI, n1707ParSiteKeyRECAPTCHA, A1707ParSiteKeyRECAPTCHA, n1708ParSecretKeyRECAPTCHA, A1708ParSecretKeyRECAPTCHA, A1319ParRutDGITestes, A246ParDirArquivos, A503ParMetodoAuthLDAP, A504ParServidorLDAP, A505ParPortaLDAP, A506ParSegurancaLDAP, A825ParEndDorraviaWeb, n552ParFusoHorario, A552ParFusoHorario, n811ParVerSistema, A811ParVerSistema, A828ParProxyUser, A829ParProxyRealm, A830ParProxyPort, A831ParProxyPassword, A832ParProxyMethod, A833ParProxyHost, A834ParProxy, n877ParKfiIxdavel, A877ParKfiIxdavel, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1081ParUICotizacion, A1081ParUICotizacion, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, n1086ParFchHorCambiado, A1086ParFchHorCambiado, n1324ParVerDatabase, A1324ParVerDatabase, n1436ParBMSDtaHraErro, A1436ParBMSDtaHraErro, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1526ParVerDados, A1526ParVerDados, n1537ParStatusDGI, A1537ParStatusDGI, n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1610ParFchHorActualizacionVersion, A1610ParFchHorActualizacionVersion, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A1650ParQtdRangoAnular, A1651ParUtiPelnora130, A1655ParNovosRecursosPELNORA130, A1656ParValToleranciaMontos, A1657ParSolicitaLicensaBMS, A1679ParVersaoSincInHouse, n1710ParDtaHraTarPerComEmitidos, A1710ParDtaHraTarPerComEmitidos, n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, A1764ParSincNubeIntentos, n1765ParSincNubeFchHoraUlt, A1765ParSincNubeFchHoraUlt, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, n1779ParFchHorUltimaConsultaLicenci, A1779ParFchHorUltimaConsultaLicenci, A1780ParIntervaloConsultaLicencia, A1781ParMostraComunGCP, A1836ParDiaLimiteInactivaciones, A1837ParDiaLimiteActivaciones, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, A822ParWsvInvFirma, A820ParWsvDorraVia, n1008ParWsvInvWeb, A1008ParWsvInvWeb});
                     pr_default.close(12);
                     // Marks the cached data for GALRORIO as updated right after the write, before
                     // the status check, so this happens whether or not the insert succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
                     // A status of 1 from cursor 12 is reported as a duplicate primary key and
                     // turns the insert into an error.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Gx_mode is always one of these three values on this path, so
                           // nUserReturn becomes 1 whenever no error occurred.
                           if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0G31( ) ;
            }
            EndLevel0G31( ) ;
         }
         // Runs on every path, including early validation failures, so the cursors opened by the
         // extended-table checks are always released.
         CloseExtendedTableCursors0G31( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0G31 but calls BeforeUpdate0G31, writes through cursor 13
      /// and then runs the after-update rules; unlike insert, a failed concurrency check does not
      /// reload the record.
      /// </summary>
      protected void Update0G31( )
      {
         BeforeValidate0G31( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G31( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G31( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G31( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0G31( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter list matches the insert list except that A224ParCodigo comes
                     // last; the cursor's parameter order must be kept in step with this list.
                     pr_default.execute(13, new Object[] {n1611ParFchHorActualizacionConector, A1611ParFchHorActualizacionConector, n1603ParVerXSD, A1603ParVerXSD, A225ParRutDGI, n1707ParSiteKeyRECAPTCHA, A1707ParSiteKeyRECAPTCHA, n1708ParSecretKeyRECAPTCHA, A1708ParSecretKeyRECAPTCHA, A1319ParRutDGITestes, A246ParDirArquivos, A503ParMetodoAuthLDAP, A504ParServidorLDAP, A505ParPortaLDAP, A506ParSegurancaLDAP, A825ParEndDorraviaWeb, n552ParFusoHorario, A552ParFusoHorario, n811ParVerSistema, A811ParVerSistema, A828ParProxyUser, A829ParProxyRealm, A830ParProxyPort, A831ParProxyPassword, A832ParProxyMethod, A833ParProxyHost, A834ParProxy, n877ParKfiIxdavel, A877ParKfiIxdavel, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1081ParUICotizacion, A1081ParUICotizacion, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, n1086ParFchHorCambiado, A1086ParFchHorCambiado, n1324ParVerDatabase, A1324ParVerDatabase, n1436ParBMSDtaHraErro, A1436ParBMSDtaHraErro, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1526ParVerDados, A1526ParVerDados, n1537ParStatusDGI, A1537ParStatusDGI, n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1610ParFchHorActualizacionVersion, A1610ParFchHorActualizacionVersion, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A1650ParQtdRangoAnular, A1651ParUtiPelnora130, A1655ParNovosRecursosPELNORA130, A1656ParValToleranciaMontos, A1657ParSolicitaLicensaBMS, A1679ParVersaoSincInHouse, n1710ParDtaHraTarPerComEmitidos, A1710ParDtaHraTarPerComEmitidos, n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, A1764ParSincNubeIntentos, n1765ParSincNubeFchHoraUlt, A1765ParSincNubeFchHoraUlt, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, n1779ParFchHorUltimaConsultaLicenci, A1779ParFchHorUltimaConsultaLicenci, A1780ParIntervaloConsultaLicencia, A1781ParMostraComunGCP, A1836ParDiaLimiteInactivaciones, A1837ParDiaLimiteActivaciones, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, A822ParWsvInvFirma, A820ParWsvDorraVia, n1008ParWsvInvWeb, A1008ParWsvInvWeb, A224ParCodigo});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
                     // Status 103 from cursor 13 is reported as a locked record, using the table
                     // name in the message.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"GALRORIO"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0G31( ) ;
                     // Both after-update procedures run only when the write left AnyError at 0; a
                     // lock error falls into the else branch below.
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        new pnuc198(context ).execute(  ) ;
                        // AV25TarAtiva was set in BeforeUpdate0G31 from ParValidacaoSincOffline
                        // ("S" gives "I", "N" gives "A"); it is passed to pdel011 here together
                        // with 0 and 18.
                        new pdel011(context ).execute(  0, AV25TarAtiva, 18) ;
                        // Sends the current AV25TarAtiva value back to the client in the AJAX
                        // response so the screen matches the server.
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25TarAtiva", AV25TarAtiva);
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Reached on every branch once validation passed, so a failed update also gets its
            // rollback in EndLevel0G31.
            EndLevel0G31( ) ;
         }
         CloseExtendedTableCursors0G31( ) ;
      }

      /// <summary>
      /// Left empty; Update0G31 calls it between the lock check and the after-update rules.
      /// </summary>
      protected void DeferredUpdate0G31( )
      {
      }

      /// <summary>
      /// Deletes the current record by key. Unlike insert and update it skips
      /// CheckExtendedTable0G31 and calls OnDeleteControls0G31, which can block the delete when
      /// referencing rows exist.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0G31( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G31( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0G31 can set AnyError; AfterConfirm0G31 runs regardless, but the
            // check that follows keeps BeforeDelete0G31 and cursor 14 from running.
            OnDeleteControls0G31( ) ;
            AfterConfirm0G31( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G31( ) ;
               if ( AnyError == 0 )
               {
                  // Only the key is passed to the delete cursor.
                  pr_default.execute(14, new Object[] {A224ParCodigo});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Saves the current mode and forces "DLT" while EndLevel0G31 runs, so the "UPD"-only
         // follow-up in EndLevel0G31 does not fire for a delete; the saved mode is put back
         // afterwards.
         sMode31 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Each change of Gx_mode is sent to the client together with a signed token of its
         // uppercased, right-trimmed form, so the client keeps both the value and its hash in
         // step.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"))));
         EndLevel0G31( ) ;
         Gx_mode = sMode31;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"))));
      }

      /// <summary>
      /// Prepares the delete. It refreshes derived screen state and the looked-up descriptions, and
      /// then sets AnyError if any row still references this record.
      /// </summary>
      protected void OnDeleteControls0G31( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The program name is stored in AV43Pgmname and also passed to pnuc052 and pnuc251 as
            // an argument.
            AV43Pgmname = "GALRORIO";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
            // The label is shown only when ParWebTipo is 2. The inner condition on the else side
            // is always true, so the two branches simply toggle between 1 and 0.
            if ( A994ParWebTipo == 2 )
            {
               lblTxteditarws_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
            }
            else
            {
               if ( ! ( A994ParWebTipo == 2 ) )
               {
                  lblTxteditarws_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
               }
            }
            // The connector update-date table is hidden when ParTipoActualizacionConector is 1 and
            // shown for any other value.
            if ( A1612ParTipoActualizacionConector == 1 )
            {
               tblTbfchatualizacaoconector_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
            }
            else
            {
               if ( ! ( A1612ParTipoActualizacionConector == 1 ) )
               {
                  tblTbfchatualizacaoconector_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
               }
            }
            // For ParTipoDorraVia 2 or 3, both the last-sync label and its field are hidden.
            // Nothing here makes them visible again for other values.
            if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
            {
               lblTextblockparsincnubefchhorault_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockparsincnubefchhorault_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockparsincnubefchhorault_Visible), 5, 0)), true);
            }
            if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
            {
               edtParSincNubeFchHoraUlt_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParSincNubeFchHoraUlt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParSincNubeFchHoraUlt_Visible), 5, 0)), true);
            }
            // For ParTipoDorraVia 1, both the label and the combo for ParMostraComunGCP are
            // hidden.
            if ( A1763ParTipoDorraVia == 1 )
            {
               lblTxbparmostracomungcp_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0)), true);
            }
            if ( A1763ParTipoDorraVia == 1 )
            {
               cmbParMostraComunGCP.Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParMostraComunGCP.Visible), 5, 0)), true);
            }
            /* Using cursor T000G17 */
            pr_default.execute(15, new Object[] {A822ParWsvInvFirma});
            // Takes the first returned row's description and its n-prefixed flag as looked up by
            // A822ParWsvInvFirma; cursor 15 is closed right after the read.
            A823ParWsvInvFirDescricao = T000G17_A823ParWsvInvFirDescricao[0];
            n823ParWsvInvFirDescricao = T000G17_n823ParWsvInvFirDescricao[0];
            pr_default.close(15);
            /* Using cursor T000G18 */
            pr_default.execute(16, new Object[] {A820ParWsvDorraVia});
            // Same pattern for A820ParWsvDorraVia through cursor 16.
            A821ParWsvInvDescricao = T000G18_A821ParWsvInvDescricao[0];
            n821ParWsvInvDescricao = T000G18_n821ParWsvInvDescricao[0];
            pr_default.close(16);
            /* Using cursor T000G19 */
            pr_default.execute(17, new Object[] {n1008ParWsvInvWeb, A1008ParWsvInvWeb});
            A1009ParWsvInvWebDescricao = T000G19_A1009ParWsvInvWebDescricao[0];
            n1009ParWsvInvWebDescricao = T000G19_n1009ParWsvInvWebDescricao[0];
            pr_default.close(17);
         }
         if ( AnyError == 0 )
         {
            // Cursor 18 searches by this record's key. Any status other than 101 counts as a
            // referencing row and blocks the delete.
            pr_default.execute(18, new Object[] {A224ParCodigo});
            if ( (pr_default.getStatus(18) != 101) )
            {
               // The message names the referencing entity as "Configuração das notificações do
               // sistema".
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Configuração das notificações do sistema"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Closes the transaction for all three writes. With no error it commits and runs
      /// change-driven procedures; with an error it rolls back. In both cases it resets IsModified.
      /// </summary>
      protected void EndLevel0G31( )
      {
         // Cursor 0 is closed for every mode except "INS".
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0G31 is empty, so AnyError stays as it was for the branch below.
            BeforeComplete0G31( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursors 1, 15, 16 and 17 are closed on both the commit and the rollback path before
            // the data stores are touched.
            pr_default.close(1);
            pr_default.close(15);
            pr_default.close(16);
            pr_default.close(17);
            context.CommitDataStores( "galrorio",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues0G0 runs after the commit, ahead of the old-versus-new comparisons
               // below.
               ConfirmValues0G0( ) ;
            }
            // pnuc251 runs only in "UPD" mode and only when ParStatusDGI differs from its old
            // value. For example, an old value of 1 and a new value of 2 in an update calls
            // pnuc251 with the program name.
            if ( (O1537ParStatusDGI != A1537ParStatusDGI) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               new pnuc251(context ).execute(  AV43Pgmname) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
            }
            // In C#, && binds tighter than ||, so the "UPD" check applies only to the
            // ParValToleranciaMontos comparison. A change in ParUICotizacion, ParAlgoritmoFirma or
            // ParFormatoV19 calls pnuc245 in any mode.
            if ( (O1081ParUICotizacion != A1081ParUICotizacion) || (O1637ParAlgoritmoFirma != A1637ParAlgoritmoFirma) || (StringUtil.StrCmp(O1649ParFormatoV19, A1649ParFormatoV19) != 0) || ( O1656ParValToleranciaMontos != A1656ParValToleranciaMontos ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               new pnuc245(context ).execute(  7,  "",  A224ParCodigo) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224ParCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A224ParCodigo), 10, 0)));
               // The key is sent to the client both as a plain number and as a signed token of its
               // "ZZZZZZZZZ9" formatted form.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9")));
            }
            // trnEnded is set only on the commit path.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(15);
            pr_default.close(16);
            pr_default.close(17);
            context.RollbackDataStores( "galrorio",pr_default);
         }
         IsModified = 0;
         // On error, the redirect target is cleared and nUserReturn is reset to 0, undoing the
         // value the write methods set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 19 by key and sets RcdFound31 to 1 when a row is available. Status 101 means
      /// no row, which leaves RcdFound31 at 0.
      /// </summary>
      public void ScanStart0G31( )
      {
         pr_default.execute(19, new Object[] {A224ParCodigo});
         RcdFound31 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound31 = 1;
         }
      }

      protected void ScanNext0G31( )
      {
         // Moves cursor 19 to its next row and recomputes RcdFound31 the same way; it expects
         // ScanStart0G31 to have opened the cursor.
         pr_default.readNext(19);
         RcdFound31 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound31 = 1;
         }
      }

      protected void ScanEnd0G31( )
      {
         // Closes cursor 19; it should follow ScanStart0G31 once scanning is finished.
         pr_default.close(19);
      }

      /// <summary>
      /// Empty hook. It is called on all three write paths after the concurrency check.
      /// </summary>
      protected void AfterConfirm0G31( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Empty hook, called just before the insert cursor.
      /// </summary>
      protected void BeforeInsert0G31( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Sends a message through pnuc052 for each tracked field whose value changed from its
      /// O-prefixed old value, skipping "INS" mode. It also sets AV25TarAtiva for the after-update
      /// rules.
      /// </summary>
      protected void BeforeUpdate0G31( )
      {
         /* Before Update Rules */
         if ( ( StringUtil.StrCmp(O225ParRutDGI, A225ParRutDGI) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            // The message embeds the old and new DGI RUT values; 0 and 0L are passed as the first
            // and last arguments.
            new pnuc052(context ).execute(  0,  "El RUT de la DGI fue cambiado en los parámetros generales de "+O225ParRutDGI+" para "+A225ParRutDGI,  AV43Pgmname,  0L) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
         }
         if ( ( StringUtil.StrCmp(O246ParDirArquivos, A246ParDirArquivos) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            new pnuc052(context ).execute(  0,  "El directorio de los archivos en los parámetros generales fue cambiado de "+O246ParDirArquivos+" para "+A246ParDirArquivos,  AV43Pgmname,  0L) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
         }
         if ( ( StringUtil.StrCmp(O503ParMetodoAuthLDAP, A503ParMetodoAuthLDAP) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            new pnuc052(context ).execute(  0,  "El método de autenticación LDAP en los parámetros generales fue cambiado de "+O503ParMetodoAuthLDAP+" para "+A503ParMetodoAuthLDAP,  AV43Pgmname,  0L) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
         }
         if ( ( StringUtil.StrCmp(O504ParServidorLDAP, A504ParServidorLDAP) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            new pnuc052(context ).execute(  0,  "El servidor LDAP en los parámetros generales fue cambiado de "+O504ParServidorLDAP+" para "+A504ParServidorLDAP,  AV43Pgmname,  0L) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
         }
         // The port is compared as a number, and both values are converted to text with
         // StringUtil.Str before they go into the message.
         if ( ( O505ParPortaLDAP != A505ParPortaLDAP ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            new pnuc052(context ).execute(  0,  "El puerto del servidor LDAP en los parámetros generales fue cambiado de "+StringUtil.Str( (decimal)(O505ParPortaLDAP), 10, 0)+" para "+StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0),  AV43Pgmname,  0L) ;
         }
         // For ParWebTipo 3, pnuc113 runs on every update, whether or not anything changed.
         if ( A994ParWebTipo == 3 )
         {
            new pnuc113(context ).execute(  ) ;
         }
         // "S" maps to "I" and "N" maps to "A". Any other value leaves AV25TarAtiva as it was
         // before this call.
         if ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "S") == 0 )
         {
            AV25TarAtiva = "I";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25TarAtiva", AV25TarAtiva);
         }
         else
         {
            if ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "N") == 0 )
            {
               AV25TarAtiva = "A";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25TarAtiva", AV25TarAtiva);
            }
         }
      }

      /// <summary>
      /// Empty hook, called just before the delete cursor.
      /// </summary>
      protected void BeforeDelete0G31( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Empty hook. EndLevel0G31 calls it before deciding whether to commit, so any rule added
      /// here that sets AnyError turns the commit into a rollback.
      /// </summary>
      protected void BeforeComplete0G31( )
      {
         /* Before Complete Rules */
      }

   }
}
