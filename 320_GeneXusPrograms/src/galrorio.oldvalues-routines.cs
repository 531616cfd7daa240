/*
 * Shows, hides and labels controls on a page and keeps snapshot copies of parameter values. S132
 * and S122 set visibility fields (1 shown, 0 hidden), caption strings or row class strings. For
 * each control whose Visible or Caption changes, they also call ajax_rsp_assign_prop so the AJAX
 * response carries the new value. S122 picks between two fixed layouts of one group of controls,
 * based on the boolean that pnuc308's executeUdp returns. ZM0G31 fills the Z-prefixed fields from
 * the first element of the T000G3_ arrays or from the A-prefixed fields, depending on GX_JID and
 * Gx_mode. Every value touched here is an instance field of the partial class galrorio, shared
 * with the rest of that class.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Swaps which of two controls for the same value is on screen. The edtav-prefixed control
      /// becomes visible and the edtPar-prefixed one is hidden. Each change is pushed to the
      /// response right after the field is set, so the client and the server-side field agree.
      /// </summary>
      protected void S132( )
      {
         // The field holds the server-side state. The next line sends the same value to the
         // client, so the two assignments have to change together.
         edtavParfchhoractualizacionconector_Visible = 1;
         // The integer is cast to decimal and formatted by Str to width 5 with 0 decimals, which
         // pads it on the left, and LTrim strips the padding. For example, 1 becomes "    1" and
         // then "1", and 0 becomes "0". The property name "Visible" picks which client property
         // the string updates. The same format-and-push pattern repeats for every visibility
         // change in this file.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Visible), 5, 0)), true);
         // Set to 0 so only one of the pair is shown at a time. Calling S132 again leaves the same
         // end state.
         edtParFchHorActualizacionConector_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorActualizacionConector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorActualizacionConector_Visible), 5, 0)), true);
      }

      /// <summary>
      /// Shows or hides one group of controls: a title row, four rows, several labels, three edit
      /// fields and three help labels. The choice depends on one call to pnuc308. Both branches set
      /// the same visibility fields, so the end state depends only on that call's result and not on
      /// what was shown before. The true branch also writes help captions, and the false branch
      /// blanks them.
      /// </summary>
      protected void S122( )
      {
         // A new pnuc308 is built on the current context, and executeUdp is called once per run of
         // S122. When the call returns false, the group is hidden; otherwise it is shown.
         if ( ! new pnuc308( context ).executeUdp( ) )
         {
            // Rows are hidden by giving them the CSS class "displayNone", not through a Visible
            // flag. Unlike the controls further down, these five class fields are only assigned in
            // this method; no ajax_rsp_assign_prop call is made for them here.
            rowRowtitconfcobranza_Class = "displayNone";
            rowRowconfcobranza1_Class = "displayNone";
            rowRowconfcobranza2_Class = "displayNone";
            rowRowconfcobranza3_Class = "displayNone";
            rowRowconfcobranza4_Class = "displayNone";
            // From here on, each control gets Visible 0 followed at once by the matching push. The
            // field and the response must change together, or the server state and the client
            // drift apart.
            lblTxbconfcobranza_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfcobranza_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbconfcobranza_Visible), 5, 0)), true);
            // The three edit fields for the license-check interval and the two day limits are
            // hidden along with their labels. This keeps the whole group consistent, with no label
            // left standing next to a missing field.
            edtParIntervaloConsultaLicencia_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParIntervaloConsultaLicencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParIntervaloConsultaLicencia_Visible), 5, 0)), true);
            edtParDiaLimiteInactivaciones_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDiaLimiteInactivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDiaLimiteInactivaciones_Visible), 5, 0)), true);
            edtParDiaLimiteActivaciones_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDiaLimiteActivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDiaLimiteActivaciones_Visible), 5, 0)), true);
            // These labels sit beside the three edit fields above and follow the same 0 value.
            // lblTxbdiasaux is hidden with them a few lines below.
            lblTxbparintervaloconsultalicencia_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparintervaloconsultalicencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparintervaloconsultalicencia_Visible), 5, 0)), true);
            lblTxbpardialimiteinactivaciones_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbpardialimiteinactivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbpardialimiteinactivaciones_Visible), 5, 0)), true);
            lblTxbpardialimiteactivaciones_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbpardialimiteactivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbpardialimiteactivaciones_Visible), 5, 0)), true);
            lblTxbdiasaux_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbdiasaux_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbdiasaux_Visible), 5, 0)), true);
            // The help captions are emptied before the help labels are hidden. The caption
            // property is pushed with the raw string, not through the Str format used for the
            // integer Visible values.
            lblTxbajudadiainactvacion_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiainactvacion_Internalname, "Caption", lblTxbajudadiainactvacion_Caption, true);
            lblTxbajudadiaactvacion_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiaactvacion_Internalname, "Caption", lblTxbajudadiaactvacion_Caption, true);
            // Same clearing step for the third help label. Its caption and its Visible are both
            // pushed, so the client gets an empty, hidden label.
            lblTxtajudaintconsulta_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaintconsulta_Internalname, "Caption", lblTxtajudaintconsulta_Caption, true);
            // The three help labels are hidden after their captions are blanked. As a result,
            // neither a stale tooltip nor an empty icon stays on screen.
            lblTxtajudaintconsulta_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaintconsulta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtajudaintconsulta_Visible), 5, 0)), true);
            lblTxbajudadiaactvacion_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiaactvacion_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbajudadiaactvacion_Visible), 5, 0)), true);
            lblTxbajudadiainactvacion_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiainactvacion_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbajudadiainactvacion_Visible), 5, 0)), true);
         }
         else
         {
            // An empty class string removes "displayNone", so the five rows render normally. As in
            // the hiding branch, no push call is made for these class fields in this method.
            rowRowtitconfcobranza_Class = "";
            rowRowconfcobranza1_Class = "";
            rowRowconfcobranza2_Class = "";
            rowRowconfcobranza3_Class = "";
            rowRowconfcobranza4_Class = "";
            // Mirror of the hiding branch, with every visibility field set to 1 and pushed at
            // once. The controls are the same ones, in the same order, as in the false branch, so
            // either branch fully overwrites the other's result.
            lblTxbconfcobranza_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfcobranza_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbconfcobranza_Visible), 5, 0)), true);
            // The edit fields for the license-check interval and the two day limits are shown
            // again, each with its own push.
            edtParIntervaloConsultaLicencia_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParIntervaloConsultaLicencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParIntervaloConsultaLicencia_Visible), 5, 0)), true);
            edtParDiaLimiteInactivaciones_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDiaLimiteInactivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDiaLimiteInactivaciones_Visible), 5, 0)), true);
            edtParDiaLimiteActivaciones_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDiaLimiteActivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDiaLimiteActivaciones_Visible), 5, 0)), true);
            // The labels for those three fields, and the lblTxbdiasaux label below, are shown with
            // the same 1 value.
            lblTxbparintervaloconsultalicencia_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparintervaloconsultalicencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparintervaloconsultalicencia_Visible), 5, 0)), true);
            lblTxbpardialimiteinactivaciones_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbpardialimiteinactivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbpardialimiteinactivaciones_Visible), 5, 0)), true);
            lblTxbpardialimiteactivaciones_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbpardialimiteactivaciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbpardialimiteactivaciones_Visible), 5, 0)), true);
            lblTxbdiasaux_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbdiasaux_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbdiasaux_Visible), 5, 0)), true);
            // The help labels are made visible first, and their captions are written just after.
            // Only the two day-limit help labels get a new caption here. lblTxtajudaintconsulta is
            // shown without a caption assignment in this method, so it keeps whatever caption it
            // already holds.
            lblTxtajudaintconsulta_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaintconsulta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtajudaintconsulta_Visible), 5, 0)), true);
            lblTxbajudadiaactvacion_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiaactvacion_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbajudadiaactvacion_Visible), 5, 0)), true);
            lblTxbajudadiainactvacion_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiainactvacion_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbajudadiainactvacion_Visible), 5, 0)), true);
            // The caption is HTML: an <i> element with help-icon classes and a 20px font size,
            // wrapping a 250px-wide span that holds a Spanish help sentence. The sentence says
            // that a deactivated company or branch still owes the license from that day on.
            // Because the text is built as markup, changing it needs care with quotes and closing
            // tags.
            lblTxbajudadiainactvacion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"font-size: 20px;\"><span style=\"width:250px;\">" + "Caso una empresa/sucursal sea desactivada, a partir de ese día la empresa igual debe efectuar el pago de la licencia." + "</span></i>";
            // The whole HTML string is pushed as the Caption property, so the client replaces the
            // label's content with the icon and its span.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiainactvacion_Internalname, "Caption", lblTxbajudadiainactvacion_Caption, true);
            // Same markup as the caption above, with the help sentence for the activation day
            // limit. It says that a company or branch that asks for a license or is activated
            // after the set day pays only from the next month.
            lblTxbajudadiaactvacion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"font-size: 20px;\"><span style=\"width:250px;\">" + "Caso una empresa/sucursal solicite licencia o sea activada después del día configurado en ese campo, el pago de la licencia debe ser realizado solamente en el próximo mes." + "</span></i>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudadiaactvacion_Internalname, "Caption", lblTxbajudadiaactvacion_Caption, true);
         }
      }

      /// <summary>
      /// Fills the Z-prefixed fields, which hold a copy of the parameter values, from one of two
      /// sources chosen by GX_JID. For 72 or 0, the source depends on Gx_mode: the first element of
      /// the T000G3_ arrays, or the A-prefixed fields when the mode is "INS". For -72, the source
      /// is always the A-prefixed fields, and the copy also covers the key and three description
      /// fields. Any other GX_JID value leaves every Z field unchanged.
      /// </summary>
      protected void ZM0G31( short GX_JID )
      {
         // 72 and 0 share one path. The two if blocks test different values, so at most one of
         // them runs per call.
         if ( ( GX_JID == 72 ) || ( GX_JID == 0 ) )
         {
            // StrCmp returns 0 when the strings are equal, so this branch runs in every mode
            // except "INS".
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               // Index 0 reads the first element of each T000G3_ array. The arrays must already
               // hold a row when this runs outside "INS" mode, since this code does not check
               // their length. The 74 copies below cover the same fields as the else branch, and
               // neither branch copies Z224ParCodigo.
               Z1611ParFchHorActualizacionConector = T000G3_A1611ParFchHorActualizacionConector[0];
               Z1603ParVerXSD = T000G3_A1603ParVerXSD[0];
               Z225ParRutDGI = T000G3_A225ParRutDGI[0];
               // The two RECAPTCHA key values are copied like the rest of the snapshot. Nothing is
               // transformed along the way.
               Z1707ParSiteKeyRECAPTCHA = T000G3_A1707ParSiteKeyRECAPTCHA[0];
               Z1708ParSecretKeyRECAPTCHA = T000G3_A1708ParSecretKeyRECAPTCHA[0];
               Z1319ParRutDGITestes = T000G3_A1319ParRutDGITestes[0];
               Z246ParDirArquivos = T000G3_A246ParDirArquivos[0];
               Z503ParMetodoAuthLDAP = T000G3_A503ParMetodoAuthLDAP[0];
               Z504ParServidorLDAP = T000G3_A504ParServidorLDAP[0];
               Z505ParPortaLDAP = T000G3_A505ParPortaLDAP[0];
               Z506ParSegurancaLDAP = T000G3_A506ParSegurancaLDAP[0];
               Z825ParEndDorraviaWeb = T000G3_A825ParEndDorraviaWeb[0];
               Z552ParFusoHorario = T000G3_A552ParFusoHorario[0];
               Z811ParVerSistema = T000G3_A811ParVerSistema[0];
               Z828ParProxyUser = T000G3_A828ParProxyUser[0];
               Z829ParProxyRealm = T000G3_A829ParProxyRealm[0];
               Z830ParProxyPort = T000G3_A830ParProxyPort[0];
               Z831ParProxyPassword = T000G3_A831ParProxyPassword[0];
               Z832ParProxyMethod = T000G3_A832ParProxyMethod[0];
               Z833ParProxyHost = T000G3_A833ParProxyHost[0];
               Z834ParProxy = T000G3_A834ParProxy[0];
               Z877ParKfiIxdavel = T000G3_A877ParKfiIxdavel[0];
               Z994ParWebTipo = T000G3_A994ParWebTipo[0];
               Z995ParExpLimite = T000G3_A995ParExpLimite[0];
               Z996ParWebSincronizar = T000G3_A996ParWebSincronizar[0];
               Z1081ParUICotizacion = T000G3_A1081ParUICotizacion[0];
               Z1084ParVerConector = T000G3_A1084ParVerConector[0];
               Z1085ParVerHASH = T000G3_A1085ParVerHASH[0];
               // Date-time and text fields are copied the same way as numeric ones, with plain
               // assignment and no conversion.
               Z1180ParFchHorSncDGIRucEmisores = T000G3_A1180ParFchHorSncDGIRucEmisores[0];
               Z1086ParFchHorCambiado = T000G3_A1086ParFchHorCambiado[0];
               Z1324ParVerDatabase = T000G3_A1324ParVerDatabase[0];
               Z1436ParBMSDtaHraErro = T000G3_A1436ParBMSDtaHraErro[0];
               Z1510ParLogRequisicoes = T000G3_A1510ParLogRequisicoes[0];
               Z1526ParVerDados = T000G3_A1526ParVerDados[0];
               Z1537ParStatusDGI = T000G3_A1537ParStatusDGI[0];
               Z1540ParDtaHraErrComMigrate = T000G3_A1540ParDtaHraErrComMigrate[0];
               Z1541ParQtdDocRequisicao = T000G3_A1541ParQtdDocRequisicao[0];
               Z1542ParQtdEmailEmpresa = T000G3_A1542ParQtdEmailEmpresa[0];
               Z1546ParIntCBD = T000G3_A1546ParIntCBD[0];
               Z1561ParValidacaoSincOffline = T000G3_A1561ParValidacaoSincOffline[0];
               Z1587ParAmbienteTesting = T000G3_A1587ParAmbienteTesting[0];
               Z1588ParAmbienteHomologacao = T000G3_A1588ParAmbienteHomologacao[0];
               Z1589ParAmbienteProducao = T000G3_A1589ParAmbienteProducao[0];
               Z1594ParActualizarCorreoReceptor = T000G3_A1594ParActualizarCorreoReceptor[0];
               Z1595ParActualizarCorreoIntervalo = T000G3_A1595ParActualizarCorreoIntervalo[0];
               Z1610ParFchHorActualizacionVersion = T000G3_A1610ParFchHorActualizacionVersion[0];
               Z1612ParTipoActualizacionConector = T000G3_A1612ParTipoActualizacionConector[0];
               Z1637ParAlgoritmoFirma = T000G3_A1637ParAlgoritmoFirma[0];
               Z1649ParFormatoV19 = T000G3_A1649ParFormatoV19[0];
               Z1650ParQtdRangoAnular = T000G3_A1650ParQtdRangoAnular[0];
               Z1651ParUtiPelnora130 = T000G3_A1651ParUtiPelnora130[0];
               Z1655ParNovosRecursosPELNORA130 = T000G3_A1655ParNovosRecursosPELNORA130[0];
               Z1656ParValToleranciaMontos = T000G3_A1656ParValToleranciaMontos[0];
               Z1657ParSolicitaLicensaBMS = T000G3_A1657ParSolicitaLicensaBMS[0];
               Z1679ParVersaoSincInHouse = T000G3_A1679ParVersaoSincInHouse[0];
               Z1710ParDtaHraTarPerComEmitidos = T000G3_A1710ParDtaHraTarPerComEmitidos[0];
               Z1712ParWsvNubeBusca = T000G3_A1712ParWsvNubeBusca[0];
               Z1713ParWsvNubeEnvia = T000G3_A1713ParWsvNubeEnvia[0];
               Z1763ParTipoDorraVia = T000G3_A1763ParTipoDorraVia[0];
               Z1764ParSincNubeIntentos = T000G3_A1764ParSincNubeIntentos[0];
               Z1765ParSincNubeFchHoraUlt = T000G3_A1765ParSincNubeFchHoraUlt[0];
               Z1774ParIdentificadorDorraVia = T000G3_A1774ParIdentificadorDorraVia[0];
               Z1777ParWsvNubeConsultaSocio = T000G3_A1777ParWsvNubeConsultaSocio[0];
               Z1778ParFchHorErroConsultaLicencia = T000G3_A1778ParFchHorErroConsultaLicencia[0];
               Z1779ParFchHorUltimaConsultaLicenci = T000G3_A1779ParFchHorUltimaConsultaLicenci[0];
               // The license-check interval and the two day-limit values shown or hidden by S122
               // are among the 74 fields copied here.
               Z1780ParIntervaloConsultaLicencia = T000G3_A1780ParIntervaloConsultaLicencia[0];
               Z1781ParMostraComunGCP = T000G3_A1781ParMostraComunGCP[0];
               Z1836ParDiaLimiteInactivaciones = T000G3_A1836ParDiaLimiteInactivaciones[0];
               Z1837ParDiaLimiteActivaciones = T000G3_A1837ParDiaLimiteActivaciones[0];
               Z1842ParVerHASHNovo = T000G3_A1842ParVerHASHNovo[0];
               Z1843ParVerHASHNovoSimplificado = T000G3_A1843ParVerHASHNovoSimplificado[0];
               Z822ParWsvInvFirma = T000G3_A822ParWsvInvFirma[0];
               Z820ParWsvDorraVia = T000G3_A820ParWsvDorraVia[0];
               Z1008ParWsvInvWeb = T000G3_A1008ParWsvInvWeb[0];
            }
            else
            {
               // In "INS" mode the snapshot is taken from the current A values instead of the
               // arrays. The Z fields then match what is being entered, and the arrays are not
               // read.
               Z1611ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
               Z1603ParVerXSD = A1603ParVerXSD;
               Z225ParRutDGI = A225ParRutDGI;
               Z1707ParSiteKeyRECAPTCHA = A1707ParSiteKeyRECAPTCHA;
               Z1708ParSecretKeyRECAPTCHA = A1708ParSecretKeyRECAPTCHA;
               Z1319ParRutDGITestes = A1319ParRutDGITestes;
               Z246ParDirArquivos = A246ParDirArquivos;
               Z503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP;
               Z504ParServidorLDAP = A504ParServidorLDAP;
               Z505ParPortaLDAP = A505ParPortaLDAP;
               Z506ParSegurancaLDAP = A506ParSegurancaLDAP;
               Z825ParEndDorraviaWeb = A825ParEndDorraviaWeb;
               Z552ParFusoHorario = A552ParFusoHorario;
               Z811ParVerSistema = A811ParVerSistema;
               Z828ParProxyUser = A828ParProxyUser;
               Z829ParProxyRealm = A829ParProxyRealm;
               Z830ParProxyPort = A830ParProxyPort;
               Z831ParProxyPassword = A831ParProxyPassword;
               Z832ParProxyMethod = A832ParProxyMethod;
               Z833ParProxyHost = A833ParProxyHost;
               Z834ParProxy = A834ParProxy;
               Z877ParKfiIxdavel = A877ParKfiIxdavel;
               Z994ParWebTipo = A994ParWebTipo;
               Z995ParExpLimite = A995ParExpLimite;
               Z996ParWebSincronizar = A996ParWebSincronizar;
               Z1081ParUICotizacion = A1081ParUICotizacion;
               Z1084ParVerConector = A1084ParVerConector;
               Z1085ParVerHASH = A1085ParVerHASH;
               Z1180ParFchHorSncDGIRucEmisores = A1180ParFchHorSncDGIRucEmisores;
               Z1086ParFchHorCambiado = A1086ParFchHorCambiado;
               Z1324ParVerDatabase = A1324ParVerDatabase;
               Z1436ParBMSDtaHraErro = A1436ParBMSDtaHraErro;
               Z1510ParLogRequisicoes = A1510ParLogRequisicoes;
               Z1526ParVerDados = A1526ParVerDados;
               Z1537ParStatusDGI = A1537ParStatusDGI;
               Z1540ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate;
               Z1541ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
               Z1542ParQtdEmailEmpresa = A1542ParQtdEmailEmpresa;
               Z1546ParIntCBD = A1546ParIntCBD;
               Z1561ParValidacaoSincOffline = A1561ParValidacaoSincOffline;
               Z1587ParAmbienteTesting = A1587ParAmbienteTesting;
               Z1588ParAmbienteHomologacao = A1588ParAmbienteHomologacao;
               Z1589ParAmbienteProducao = A1589ParAmbienteProducao;
               Z1594ParActualizarCorreoReceptor = A1594ParActualizarCorreoReceptor;
               Z1595ParActualizarCorreoIntervalo = A1595ParActualizarCorreoIntervalo;
               Z1610ParFchHorActualizacionVersion = A1610ParFchHorActualizacionVersion;
               Z1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
               Z1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
               Z1649ParFormatoV19 = A1649ParFormatoV19;
               Z1650ParQtdRangoAnular = A1650ParQtdRangoAnular;
               Z1651ParUtiPelnora130 = A1651ParUtiPelnora130;
               Z1655ParNovosRecursosPELNORA130 = A1655ParNovosRecursosPELNORA130;
               Z1656ParValToleranciaMontos = A1656ParValToleranciaMontos;
               Z1657ParSolicitaLicensaBMS = A1657ParSolicitaLicensaBMS;
               Z1679ParVersaoSincInHouse = A1679ParVersaoSincInHouse;
               Z1710ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos;
               Z1712ParWsvNubeBusca = A1712ParWsvNubeBusca;
               Z1713ParWsvNubeEnvia = A1713ParWsvNubeEnvia;
               Z1763ParTipoDorraVia = A1763ParTipoDorraVia;
               Z1764ParSincNubeIntentos = A1764ParSincNubeIntentos;
               Z1765ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt;
               Z1774ParIdentificadorDorraVia = A1774ParIdentificadorDorraVia;
               Z1777ParWsvNubeConsultaSocio = A1777ParWsvNubeConsultaSocio;
               Z1778ParFchHorErroConsultaLicencia = A1778ParFchHorErroConsultaLicencia;
               Z1779ParFchHorUltimaConsultaLicenci = A1779ParFchHorUltimaConsultaLicenci;
               Z1780ParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia;
               Z1781ParMostraComunGCP = A1781ParMostraComunGCP;
               // The two day-limit fields that S122 shows or hides are copied here as well,
               // keeping the insert-mode snapshot in step with the array branch.
               Z1836ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
               Z1837ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
               Z1842ParVerHASHNovo = A1842ParVerHASHNovo;
               Z1843ParVerHASHNovoSimplificado = A1843ParVerHASHNovoSimplificado;
               Z822ParWsvInvFirma = A822ParWsvInvFirma;
               Z820ParWsvDorraVia = A820ParWsvDorraVia;
               // This is the last of the 74 copies, the same set as the array branch. The
               // description fields are left alone in both branches.
               Z1008ParWsvInvWeb = A1008ParWsvInvWeb;
            }
         }
         // A separate check for -72. It copies a wider set than the 72/0 path and never reads the
         // T000G3_ arrays, whatever the mode.
         if ( GX_JID == -72 )
         {
            // The key Z224ParCodigo is copied only on this path. It is followed by the same 74
            // fields and three description fields, 78 assignments in all.
            Z224ParCodigo = A224ParCodigo;
            Z1611ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
            Z1603ParVerXSD = A1603ParVerXSD;
            Z225ParRutDGI = A225ParRutDGI;
            Z1707ParSiteKeyRECAPTCHA = A1707ParSiteKeyRECAPTCHA;
            Z1708ParSecretKeyRECAPTCHA = A1708ParSecretKeyRECAPTCHA;
            Z1319ParRutDGITestes = A1319ParRutDGITestes;
            Z246ParDirArquivos = A246ParDirArquivos;
            Z503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP;
            Z504ParServidorLDAP = A504ParServidorLDAP;
            Z505ParPortaLDAP = A505ParPortaLDAP;
            Z506ParSegurancaLDAP = A506ParSegurancaLDAP;
            Z825ParEndDorraviaWeb = A825ParEndDorraviaWeb;
            Z552ParFusoHorario = A552ParFusoHorario;
            Z811ParVerSistema = A811ParVerSistema;
            Z828ParProxyUser = A828ParProxyUser;
            Z829ParProxyRealm = A829ParProxyRealm;
            Z830ParProxyPort = A830ParProxyPort;
            Z831ParProxyPassword = A831ParProxyPassword;
            Z832ParProxyMethod = A832ParProxyMethod;
            Z833ParProxyHost = A833ParProxyHost;
            Z834ParProxy = A834ParProxy;
            Z877ParKfiIxdavel = A877ParKfiIxdavel;
            Z994ParWebTipo = A994ParWebTipo;
            Z995ParExpLimite = A995ParExpLimite;
            Z996ParWebSincronizar = A996ParWebSincronizar;
            Z1081ParUICotizacion = A1081ParUICotizacion;
            Z1084ParVerConector = A1084ParVerConector;
            Z1085ParVerHASH = A1085ParVerHASH;
            Z1180ParFchHorSncDGIRucEmisores = A1180ParFchHorSncDGIRucEmisores;
            Z1086ParFchHorCambiado = A1086ParFchHorCambiado;
            Z1324ParVerDatabase = A1324ParVerDatabase;
            Z1436ParBMSDtaHraErro = A1436ParBMSDtaHraErro;
            Z1510ParLogRequisicoes = A1510ParLogRequisicoes;
            Z1526ParVerDados = A1526ParVerDados;
            Z1537ParStatusDGI = A1537ParStatusDGI;
            Z1540ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate;
            Z1541ParQtdDocRequisicao = A1541ParQtdDocRequisicao;
            Z1542ParQtdEmailEmpresa = A1542ParQtdEmailEmpresa;
            Z1546ParIntCBD = A1546ParIntCBD;
            Z1561ParValidacaoSincOffline = A1561ParValidacaoSincOffline;
            Z1587ParAmbienteTesting = A1587ParAmbienteTesting;
            Z1588ParAmbienteHomologacao = A1588ParAmbienteHomologacao;
            Z1589ParAmbienteProducao = A1589ParAmbienteProducao;
            Z1594ParActualizarCorreoReceptor = A1594ParActualizarCorreoReceptor;
            Z1595ParActualizarCorreoIntervalo = A1595ParActualizarCorreoIntervalo;
            Z1610ParFchHorActualizacionVersion = A1610ParFchHorActualizacionVersion;
            Z1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
            Z1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            Z1649ParFormatoV19 = A1649ParFormatoV19;
            Z1650ParQtdRangoAnular = A1650ParQtdRangoAnular;
            Z1651ParUtiPelnora130 = A1651ParUtiPelnora130;
            Z1655ParNovosRecursosPELNORA130 = A1655ParNovosRecursosPELNORA130;
            Z1656ParValToleranciaMontos = A1656ParValToleranciaMontos;
            Z1657ParSolicitaLicensaBMS = A1657ParSolicitaLicensaBMS;
            Z1679ParVersaoSincInHouse = A1679ParVersaoSincInHouse;
            Z1710ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos;
            Z1712ParWsvNubeBusca = A1712ParWsvNubeBusca;
            Z1713ParWsvNubeEnvia = A1713ParWsvNubeEnvia;
            Z1763ParTipoDorraVia = A1763ParTipoDorraVia;
            Z1764ParSincNubeIntentos = A1764ParSincNubeIntentos;
            Z1765ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt;
            Z1774ParIdentificadorDorraVia = A1774ParIdentificadorDorraVia;
            Z1777ParWsvNubeConsultaSocio = A1777ParWsvNubeConsultaSocio;
            Z1778ParFchHorErroConsultaLicencia = A1778ParFchHorErroConsultaLicencia;
            Z1779ParFchHorUltimaConsultaLicenci = A1779ParFchHorUltimaConsultaLicenci;
            Z1780ParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia;
            Z1781ParMostraComunGCP = A1781ParMostraComunGCP;
            // The day-limit fields appear again here, so on this path too the snapshot holds the
            // values that S122's edit fields show.
            Z1836ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
            Z1837ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
            Z1842ParVerHASHNovo = A1842ParVerHASHNovo;
            Z1843ParVerHASHNovoSimplificado = A1843ParVerHASHNovoSimplificado;
            Z822ParWsvInvFirma = A822ParWsvInvFirma;
            Z820ParWsvDorraVia = A820ParWsvDorraVia;
            Z1008ParWsvInvWeb = A1008ParWsvInvWeb;
            // Z823, Z821 and Z1009 are copied only when GX_JID is -72. On the 72/0 path these
            // three Z fields keep whatever values they held before the call.
            Z823ParWsvInvFirDescricao = A823ParWsvInvFirDescricao;
            Z821ParWsvInvDescricao = A821ParWsvInvDescricao;
            // After this line, every Z field this path touches equals its A counterpart, including
            // the key and the three description fields.
            Z1009ParWsvInvWebDescricao = A1009ParWsvInvWebDescricao;
         }
      }
   }
}
