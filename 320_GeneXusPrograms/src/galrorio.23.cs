/*
 * Builds the option lists and checkboxes of a parameters form and seeds the values bound to them.
 * init_web_controls handles each control the same way: it names it, fills its items, and then
 * either fills in an insert-mode default when the bound attribute is blank, zero or false, or runs
 * the current value through getValidValue against the items just added. Each value it changes is
 * sent back with AssignAttri, and each checkbox caption with AssignProp. The A-prefixed attributes
 * and n-prefixed flags are fields shared across the partial class galrorio, so whatever they hold
 * when this method is called is what gets defaulted or checked.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class galrorio : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each control's items must be added before its ItemCount guard and getValidValue call,
      /// because both look at the list just built. Defaults apply only when IsIns() is true. The
      /// getValidValue passes run in every mode.
      /// </summary>
      protected void init_web_controls( )
      {
         // Name is the control's form name, while WebTags is cleared to an empty string for every
         // control in this method.
         cmbParWebTipo.Name = "PARWEBTIPO";
         cmbParWebTipo.WebTags = "";
         // Stored codes are the strings "1" to "3", while A994ParWebTipo is numeric and is shown
         // as a one-digit string.
         cmbParWebTipo.addItem("1", "Misma Base", 0);
         cmbParWebTipo.addItem("2", "Base Exclusiva", 0);
         cmbParWebTipo.addItem("3", "Nube de Cirrovia", 0);
         // Items are added just above, so this guard passes once addItem has stored them. The same
         // guard wraps every list below.
         if ( cmbParWebTipo.ItemCount > 0 )
         {
            // Zero is treated as unset, so on insert a zero becomes 1, the first item. A value
            // already chosen on insert, or any value in other modes, is left alone.
            if ( IsIns( )  && (0==A994ParWebTipo) )
            {
               A994ParWebTipo = 1;
               // Str with length 1 and no decimals gives the one-character text sent to the page,
               // for example 1 becomes "1".
               AssignAttri("", false, "A994ParWebTipo", GeneXus.Utils.StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
            }
         }
         cmbParFusoHorario.Name = "PARFUSOHORARIO";
         cmbParFusoHorario.WebTags = "";
         // The empty first item gives the list a blank choice, so an empty A552ParFusoHorario can
         // still match an item.
         cmbParFusoHorario.addItem("", "", 0);
         cmbParFusoHorario.addItem("+11:00", "UTC+11:00", 0);
         cmbParFusoHorario.addItem("+10:00", "UTC+10:00", 0);
         cmbParFusoHorario.addItem("+09:00", "UTC+09:00", 0);
         cmbParFusoHorario.addItem("+08:00", "UTC+08:00", 0);
         cmbParFusoHorario.addItem("+07:00", "UTC+07:00", 0);
         cmbParFusoHorario.addItem("+06:00", "UTC+06:00", 0);
         cmbParFusoHorario.addItem("+05:00", "UTC+05:00", 0);
         cmbParFusoHorario.addItem("+04:00", "UTC+04:00", 0);
         cmbParFusoHorario.addItem("+03:00", "UTC+03:00", 0);
         cmbParFusoHorario.addItem("+02:00", "UTC+02:00", 0);
         cmbParFusoHorario.addItem("+01:00", "UTC+01:00", 0);
         // The zero offset is stored as "00:00" with no sign, unlike the signed codes around it.
         // Anything comparing offsets as text must expect that form.
         cmbParFusoHorario.addItem("00:00", "UTC 00:00", 0);
         cmbParFusoHorario.addItem("-01:00", "UTC-01:00", 0);
         cmbParFusoHorario.addItem("-02:00", "UTC-02:00", 0);
         cmbParFusoHorario.addItem("-03:00", "UTC-03:00", 0);
         cmbParFusoHorario.addItem("-04:00", "UTC-04:00", 0);
         cmbParFusoHorario.addItem("-05:00", "UTC-05:00", 0);
         cmbParFusoHorario.addItem("-06:00", "UTC-06:00", 0);
         cmbParFusoHorario.addItem("-07:00", "UTC-07:00", 0);
         cmbParFusoHorario.addItem("-08:00", "UTC-08:00", 0);
         cmbParFusoHorario.addItem("-09:00", "UTC-09:00", 0);
         cmbParFusoHorario.addItem("-10:00", "UTC-10:00", 0);
         cmbParFusoHorario.addItem("-11:00", "UTC-11:00", 0);
         if ( cmbParFusoHorario.ItemCount > 0 )
         {
            // No insert check here: in every mode the stored offset is replaced by what
            // getValidValue returns for it against the 23 items above.
            A552ParFusoHorario = cmbParFusoHorario.getValidValue(A552ParFusoHorario);
            // The companion flag n552ParFusoHorario is cleared together with each assignment, and
            // the same pairing recurs for the other attributes that have an n-flag.
            n552ParFusoHorario = false;
            AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
         }
         cmbParValidacaoSincOffline.Name = "PARVALIDACAOSINCOFFLINE";
         cmbParValidacaoSincOffline.WebTags = "";
         cmbParValidacaoSincOffline.addItem("S", "Sí", 0);
         cmbParValidacaoSincOffline.addItem("N", "No", 0);
         if ( cmbParValidacaoSincOffline.ItemCount > 0 )
         {
            // RTrim makes a value of only spaces count as empty, so on insert a blank or
            // space-filled value gets the default "N".
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1561ParValidacaoSincOffline)) )
            {
               A1561ParValidacaoSincOffline = "N";
               AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
            }
         }
         cmbParIntCBD.Name = "PARINTCBD";
         cmbParIntCBD.WebTags = "";
         cmbParIntCBD.addItem("S", "Sí", 0);
         cmbParIntCBD.addItem("N", "No", 0);
         if ( cmbParIntCBD.ItemCount > 0 )
         {
            // Like the offset list, A1546ParIntCBD is checked in every mode rather than defaulted
            // on insert.
            A1546ParIntCBD = cmbParIntCBD.getValidValue(A1546ParIntCBD);
            n1546ParIntCBD = false;
            AssignAttri("", false, "A1546ParIntCBD", A1546ParIntCBD);
         }
         cmbParNovosRecursosPELNORA130.Name = "PARNOVOSRECURSOSHNUC130";
         cmbParNovosRecursosPELNORA130.WebTags = "";
         cmbParNovosRecursosPELNORA130.addItem("S", "Sí", 0);
         cmbParNovosRecursosPELNORA130.addItem("N", "No", 0);
         if ( cmbParNovosRecursosPELNORA130.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1655ParNovosRecursosPELNORA130)) )
            {
               // This list defaults to "S" on insert, unlike most S/N lists here, which default to
               // "N".
               A1655ParNovosRecursosPELNORA130 = "S";
               AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
            }
         }
         chkParAmbienteTesting.Name = "PARAMBIENTETESTING";
         chkParAmbienteTesting.WebTags = "";
         chkParAmbienteTesting.Caption = "";
         // AssignProp sends the empty caption to the client under the control's internal name as
         // its TitleCaption property.
         AssignProp("", false, chkParAmbienteTesting_Internalname, "TitleCaption", chkParAmbienteTesting.Caption, true);
         // CheckedValue is set to the text "false". The A1587ParAmbienteTesting field itself is a
         // bool.
         chkParAmbienteTesting.CheckedValue = "false";
         // On insert, false is treated as unset and turned into true. So after this step an
         // inserted record always starts with the testing flag true, and the same holds for the
         // next two checkboxes.
         if ( IsIns( )  && ! A1587ParAmbienteTesting )
         {
            A1587ParAmbienteTesting = true;
            AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
         }
         chkParAmbienteProducao.Name = "PARAMBIENTEPRODUCAO";
         chkParAmbienteProducao.WebTags = "";
         chkParAmbienteProducao.Caption = "";
         AssignProp("", false, chkParAmbienteProducao_Internalname, "TitleCaption", chkParAmbienteProducao.Caption, true);
         chkParAmbienteProducao.CheckedValue = "false";
         if ( IsIns( )  && ! A1589ParAmbienteProducao )
         {
            A1589ParAmbienteProducao = true;
            AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
         }
         chkParAmbienteHomologacao.Name = "PARAMBIENTEHOMOLOGACAO";
         chkParAmbienteHomologacao.WebTags = "";
         chkParAmbienteHomologacao.Caption = "";
         AssignProp("", false, chkParAmbienteHomologacao_Internalname, "TitleCaption", chkParAmbienteHomologacao.Caption, true);
         chkParAmbienteHomologacao.CheckedValue = "false";
         if ( IsIns( )  && ! A1588ParAmbienteHomologacao )
         {
            A1588ParAmbienteHomologacao = true;
            AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
         }
         cmbParLogRequisicoes.Name = "PARLOGREQUISICOES";
         cmbParLogRequisicoes.WebTags = "";
         cmbParLogRequisicoes.addItem("A", "Activo", 0);
         cmbParLogRequisicoes.addItem("I", "Inactivo", 0);
         if ( cmbParLogRequisicoes.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) )
            {
               A1510ParLogRequisicoes = "I";
               n1510ParLogRequisicoes = false;
               AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
            }
         }
         cmbParMostraComunGCP.Name = "PARMOSTRACOMUNGCP";
         cmbParMostraComunGCP.WebTags = "";
         // Item values come from StringUtil.BoolToStr, so this list is bound to the bool
         // A1781ParMostraComunGCP rather than to a code string.
         cmbParMostraComunGCP.addItem(StringUtil.BoolToStr( true), "Activo", 0);
         cmbParMostraComunGCP.addItem(StringUtil.BoolToStr( false), "Inactivo", 0);
         if ( cmbParMostraComunGCP.ItemCount > 0 )
         {
            // As with the checkboxes, false on insert becomes true. The list therefore opens on
            // the "Activo" item for every new record.
            if ( IsIns( )  && ! A1781ParMostraComunGCP )
            {
               A1781ParMostraComunGCP = true;
               AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
            }
         }
         cmbParHabilitaLogsElastic.Name = "PARHABILITALOGSELASTIC";
         cmbParHabilitaLogsElastic.WebTags = "";
         // The blank first item lets an empty A2543ParHabilitaLogsElastic be valid next to "S" and
         // "N".
         cmbParHabilitaLogsElastic.addItem("", "", 0);
         cmbParHabilitaLogsElastic.addItem("S", "Sí", 0);
         cmbParHabilitaLogsElastic.addItem("N", "No", 0);
         if ( cmbParHabilitaLogsElastic.ItemCount > 0 )
         {
            A2543ParHabilitaLogsElastic = cmbParHabilitaLogsElastic.getValidValue(A2543ParHabilitaLogsElastic);
            n2543ParHabilitaLogsElastic = false;
            AssignAttri("", false, "A2543ParHabilitaLogsElastic", A2543ParHabilitaLogsElastic);
         }
         cmbParNivelLogsElastic.Name = "PARNIVELLOGSELASTIC";
         cmbParNivelLogsElastic.WebTags = "";
         // The first item's value is Str(0,1,0) trimmed, that is "0", with an empty caption. It
         // stands for level zero alongside levels 1 to 5.
         cmbParNivelLogsElastic.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbParNivelLogsElastic.addItem("1", "Debug", 0);
         cmbParNivelLogsElastic.addItem("2", "Info", 0);
         cmbParNivelLogsElastic.addItem("3", "Alerta", 0);
         cmbParNivelLogsElastic.addItem("4", "Erro", 0);
         cmbParNivelLogsElastic.addItem("5", "Crítico", 0);
         if ( cmbParNivelLogsElastic.ItemCount > 0 )
         {
            // The number is made into text, checked, and parsed back. For example, 3 gives Str
            // "3", Trim "3" and getValidValue "3". Val "3" with "." as the decimal separator gives
            // 3, Math.Round to 18 places with ToEven keeps 3, and the cast gives short 3.
            A2544ParNivelLogsElastic = (short)(Math.Round(NumberUtil.Val( cmbParNivelLogsElastic.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // The flag is cleared even when the value is zero, so zero is kept as a real level
            // rather than as missing.
            n2544ParNivelLogsElastic = false;
            AssignAttri("", false, "A2544ParNivelLogsElastic", StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0));
         }
         cmbParGoogleAnalAtivado.Name = "PARGOOGLEANALATIVADO";
         cmbParGoogleAnalAtivado.WebTags = "";
         cmbParGoogleAnalAtivado.addItem("S", "Sí", 0);
         cmbParGoogleAnalAtivado.addItem("N", "No", 0);
         if ( cmbParGoogleAnalAtivado.ItemCount > 0 )
         {
            A2501ParGoogleAnalAtivado = cmbParGoogleAnalAtivado.getValidValue(A2501ParGoogleAnalAtivado);
            n2501ParGoogleAnalAtivado = false;
            AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
         }
         cmbParSsoGoogle.Name = "PARSSOGOOGLE";
         cmbParSsoGoogle.WebTags = "";
         cmbParSsoGoogle.addItem("S", "Sí", 0);
         cmbParSsoGoogle.addItem("N", "No", 0);
         if ( cmbParSsoGoogle.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) )
            {
               A2321ParSsoGoogle = "N";
               n2321ParSsoGoogle = false;
               AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
            }
         }
         cmbParSsoGoogleUsuarios.Name = "PARSSOGOOGLEUSUARIOS";
         cmbParSsoGoogleUsuarios.WebTags = "";
         // Code 1 is the first item, and the insert default below picks it when
         // A2322ParSsoGoogleUsuarios is zero.
         cmbParSsoGoogleUsuarios.addItem("1", "Ninguno", 0);
         cmbParSsoGoogleUsuarios.addItem("2", "Administrador", 0);
         cmbParSsoGoogleUsuarios.addItem("3", "Todos", 0);
         if ( cmbParSsoGoogleUsuarios.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A2322ParSsoGoogleUsuarios) )
            {
               A2322ParSsoGoogleUsuarios = 1;
               n2322ParSsoGoogleUsuarios = false;
               // This attribute is echoed with LTrimStr at length 2, unlike the length-1 Str used
               // for the other one-digit codes.
               AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
            }
         }
         cmbParVersaoRECAPTCHA.Name = "PARVERSAORECAPTCHA";
         cmbParVersaoRECAPTCHA.WebTags = "";
         cmbParVersaoRECAPTCHA.addItem("0", "Gratis", 0);
         cmbParVersaoRECAPTCHA.addItem("1", "Negocio", 0);
         if ( cmbParVersaoRECAPTCHA.ItemCount > 0 )
         {
            // The same round trip as the log level, but formatted at length 4. For example, 1
            // becomes "1" after Trim, is checked against "0" and "1", and parses back to short 1.
            A2375ParVersaoRECAPTCHA = (short)(Math.Round(NumberUtil.Val( cmbParVersaoRECAPTCHA.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0))), "."), 18, MidpointRounding.ToEven));
            n2375ParVersaoRECAPTCHA = false;
            // LTrimStr drops leading spaces, so the page gets "0" or "1" rather than padded text.
            AssignAttri("", false, "A2375ParVersaoRECAPTCHA", StringUtil.LTrimStr( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0));
         }
         cmbParBlkTransient.Name = "PARBLKTRANSIENT";
         cmbParBlkTransient.WebTags = "";
         cmbParBlkTransient.addItem("S", "Sí", 0);
         cmbParBlkTransient.addItem("N", "No", 0);
         if ( cmbParBlkTransient.ItemCount > 0 )
         {
            // This list and the next two use the same S/N items and the same getValidValue pass in
            // every mode, with no insert default.
            A2295ParBlkTransient = cmbParBlkTransient.getValidValue(A2295ParBlkTransient);
            n2295ParBlkTransient = false;
            AssignAttri("", false, "A2295ParBlkTransient", A2295ParBlkTransient);
         }
         cmbParBlkPermanent.Name = "PARBLKPERMANENT";
         cmbParBlkPermanent.WebTags = "";
         cmbParBlkPermanent.addItem("S", "Sí", 0);
         cmbParBlkPermanent.addItem("N", "No", 0);
         if ( cmbParBlkPermanent.ItemCount > 0 )
         {
            A2296ParBlkPermanent = cmbParBlkPermanent.getValidValue(A2296ParBlkPermanent);
            n2296ParBlkPermanent = false;
            AssignAttri("", false, "A2296ParBlkPermanent", A2296ParBlkPermanent);
         }
         cmbParBlkUndetermined.Name = "PARBLKUNDETERMINED";
         cmbParBlkUndetermined.WebTags = "";
         cmbParBlkUndetermined.addItem("S", "Sí", 0);
         cmbParBlkUndetermined.addItem("N", "No", 0);
         if ( cmbParBlkUndetermined.ItemCount > 0 )
         {
            A2297ParBlkUndetermined = cmbParBlkUndetermined.getValidValue(A2297ParBlkUndetermined);
            n2297ParBlkUndetermined = false;
            AssignAttri("", false, "A2297ParBlkUndetermined", A2297ParBlkUndetermined);
         }
         cmbParTipoActualizacionConector.Name = "PARTIPOACTUALIZACIONCONECTOR";
         cmbParTipoActualizacionConector.WebTags = "";
         // The stored codes don't follow display order. The items run 1, 2, 5, 3, 4, so code 5 is
         // the two-day choice and code 3 the five-day choice. Code meanings must be read from
         // these pairs, not from their position.
         cmbParTipoActualizacionConector.addItem("1", "Con la actualización de DorraVia", 0);
         cmbParTipoActualizacionConector.addItem("2", "1 día después (Evitar viernes, sabado y domingo)", 0);
         cmbParTipoActualizacionConector.addItem("5", "2 días después (Evitar viernes, sabado y domingo)", 0);
         cmbParTipoActualizacionConector.addItem("3", "5 días después (Evitar viernes, sabado y domingo)", 0);
         cmbParTipoActualizacionConector.addItem("4", "10 días después (Evitar viernes, sabado y domingo)", 0);
         if ( cmbParTipoActualizacionConector.ItemCount > 0 )
         {
            // On insert, zero becomes code 1, the first item.
            if ( IsIns( )  && (0==A1612ParTipoActualizacionConector) )
            {
               A1612ParTipoActualizacionConector = 1;
               AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            }
         }
         cmbParActualizarCorreoReceptor.Name = "PARACTUALIZARCORREORECEPTOR";
         cmbParActualizarCorreoReceptor.WebTags = "";
         cmbParActualizarCorreoReceptor.addItem("S", "Sí", 0);
         cmbParActualizarCorreoReceptor.addItem("N", "No", 0);
         if ( cmbParActualizarCorreoReceptor.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1594ParActualizarCorreoReceptor)) )
            {
               A1594ParActualizarCorreoReceptor = "S";
               AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
            }
         }
         cmbParDGIFueraServicio.Name = "PARDGIFUERASERVICIO";
         cmbParDGIFueraServicio.WebTags = "";
         cmbParDGIFueraServicio.addItem("S", "Sí", 0);
         cmbParDGIFueraServicio.addItem("N", "No", 0);
         if ( cmbParDGIFueraServicio.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2066ParDGIFueraServicio)) )
            {
               A2066ParDGIFueraServicio = "N";
               AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
            }
         }
         cmbParStatusDGI.Name = "PARSTATUSDGI";
         cmbParStatusDGI.WebTags = "";
         cmbParStatusDGI.addItem("1", "Online", 0);
         cmbParStatusDGI.addItem("2", "Offline", 0);
         if ( cmbParStatusDGI.ItemCount > 0 )
         {
            // A1537ParStatusDGI is checked in every mode through the same text round trip. For
            // example, 2 gives "2", matches the second item and parses back to 2.
            A1537ParStatusDGI = (short)(Math.Round(NumberUtil.Val( cmbParStatusDGI.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n1537ParStatusDGI = false;
            AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
         }
         cmbParFormatoV21.Name = "PARFORMATOV21";
         cmbParFormatoV21.WebTags = "";
         cmbParFormatoV21.addItem("S", "Sí", 0);
         cmbParFormatoV21.addItem("N", "No", 0);
         if ( cmbParFormatoV21.ItemCount > 0 )
         {
            // The following format-version lists repeat this pattern: on insert, a blank or
            // space-only value defaults to "N".
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2003ParFormatoV21)) )
            {
               A2003ParFormatoV21 = "N";
               AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
            }
         }
         cmbParFormatoV221.Name = "PARFORMATOV221";
         cmbParFormatoV221.WebTags = "";
         cmbParFormatoV221.addItem("S", "Sí", 0);
         cmbParFormatoV221.addItem("N", "No", 0);
         if ( cmbParFormatoV221.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2186ParFormatoV221)) )
            {
               A2186ParFormatoV221 = "N";
               AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
            }
         }
         cmbParFormatoV232.Name = "PARFORMATOV232";
         cmbParFormatoV232.WebTags = "";
         cmbParFormatoV232.addItem("S", "Sí", 0);
         cmbParFormatoV232.addItem("N", "No", 0);
         if ( cmbParFormatoV232.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2262ParFormatoV232)) )
            {
               A2262ParFormatoV232 = "N";
               AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
            }
         }
         cmbParFormatoV233.Name = "PARFORMATOV233";
         cmbParFormatoV233.WebTags = "";
         cmbParFormatoV233.addItem("S", "Sí", 0);
         cmbParFormatoV233.addItem("N", "No", 0);
         if ( cmbParFormatoV233.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2267ParFormatoV233)) )
            {
               A2267ParFormatoV233 = "N";
               AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
            }
         }
         cmbParFormatoV24.Name = "PARFORMATOV24";
         cmbParFormatoV24.WebTags = "";
         cmbParFormatoV24.addItem("S", "Sí", 0);
         cmbParFormatoV24.addItem("N", "No", 0);
         if ( cmbParFormatoV24.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2285ParFormatoV24)) )
            {
               A2285ParFormatoV24 = "N";
               AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
            }
         }
         cmbParFormatoV25.Name = "PARFORMATOV25";
         cmbParFormatoV25.WebTags = "";
         cmbParFormatoV25.addItem("S", "Sí", 0);
         cmbParFormatoV25.addItem("N", "No", 0);
         if ( cmbParFormatoV25.ItemCount > 0 )
         {
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2378ParFormatoV25)) )
            {
               A2378ParFormatoV25 = "N";
               AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
            }
         }
         cmbParAlgoritmoFirma.Name = "PARALGORITMOFIRMA";
         cmbParAlgoritmoFirma.WebTags = "";
         cmbParAlgoritmoFirma.addItem("1", "SHA-1", 0);
         cmbParAlgoritmoFirma.addItem("2", "SHA-256", 0);
         if ( cmbParAlgoritmoFirma.ItemCount > 0 )
         {
            // On insert, zero becomes code 1, the first of the two signature algorithm items.
            if ( IsIns( )  && (0==A1637ParAlgoritmoFirma) )
            {
               A1637ParAlgoritmoFirma = 1;
               AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            }
         }
         cmbParConManualVerDGI.Name = "PARCONMANUALVERDGI";
         cmbParConManualVerDGI.WebTags = "";
         cmbParConManualVerDGI.addItem("S", "Sí", 0);
         cmbParConManualVerDGI.addItem("N", "No", 0);
         if ( cmbParConManualVerDGI.ItemCount > 0 )
         {
            // The last list follows the same S/N insert rule, defaulting to "N" when blank.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2224ParConManualVerDGI)) )
            {
               A2224ParConManualVerDGI = "N";
               AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
            }
         }
      }
   }
}
