/*
 * Drives a filter form for electronic documents (CFE) through two events. GXStart runs E11E02,
 * which reads the global settings from pnuc004. It then shows or hides controls depending on the
 * web-mode flag, publishes the breadcrumb and the default date preset, and injects a script that
 * toggles the advanced-filter block. GXEnter runs E13E02, which turns the preset in AV12FiltroData
 * into a date range, or checks the dates the user typed. If no error was raised, E13E02 has S122
 * pack every filter into session XML and then navigates to the next page. The returnInSub field is
 * shared: E12E02 sets it, and each event wrapper checks it so it stops after a routine that asked
 * to end.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class pelnora033 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event, then checks returnInSub so nothing further executes if the routine
      /// ended the request.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E11E02 */
         E11E02 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Must call pnuc004 first, because every branch below reads fields of AV37VariaveisGlobais
      /// after that call has filled it by reference.
      /// </summary>
      protected void E11E02( )
      {
         /* Start Routine */
         new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV37VariaveisGlobais) ;
         // Outside the web mode the page sets a session flag and asks to open pelnora130.aspx right
         // away. This routine does not return here, so every step below still runs for the current
         // request.
         if ( ! (AV37VariaveisGlobais.gxTpr_Isdorraviaweb) )
         {
            // Stores the value "S" under this session key before the navigation below is
            // requested.
            AV38WebSession.Set("PELNORA033MasFiltros", "S");
            CallWebObject(formatLink("pelnora130.aspx"));
            // Each navigation in this file sets wjLocDisableFrm to 1 right after the CallWebObject
            // call.
            context.wjLocDisableFrm = 1;
         }
         AV53EmpCodigo = AV37VariaveisGlobais.gxTpr_Codigoempresa;
         if ( AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            // Web mode gets AV19SisObjNome from pnuc115 and fixes the issue-date option at 1. The
            // else branch gets the name from pnuc021, passing AV97Pgmname. In both cases the out
            // value arrives through GXt_char1.
            GXt_char1 = AV19SisObjNome;
            new GeneXus.Programs.pnuc115(context ).execute( out  GXt_char1) ;
            AV19SisObjNome = GXt_char1;
            AV45FilDatEmiAss = 1;
            // AssignAttri sends the value to the client as a one-digit string, so 1 becomes "1".
            AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
            cmbavFildatemiass_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbavFildatemiass_Internalname, "Class", cmbavFildatemiass_Class, true);
         }
         else
         {
            GXt_char1 = AV19SisObjNome;
            new GeneXus.Programs.pnuc021(context ).execute(  AV97Pgmname, out  GXt_char1) ;
            AV19SisObjNome = GXt_char1;
         }
         // Registers an extra client script for the page on every start, in both modes.
         Form.Jscriptsrc.Add(".\\Resources\\js\\filTipCFE.js") ;
         // Clears the message label, so no text from an earlier request is shown until E13E02
         // writes one.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            // Outside web mode, pnuc260 decides from the company's Rucempresa value whether
            // reference numbers apply. When it returns false, the reference field and its label
            // are hidden.
            GXt_boolean2 = AV57isValidaNumRef;
            new GeneXus.Programs.pnuc260(context ).execute(  AV37VariaveisGlobais.gxTpr_Rucempresa, out  GXt_boolean2) ;
            AV57isValidaNumRef = GXt_boolean2;
            if ( ! AV57isValidaNumRef )
            {
               edtavCfenumreferencia_Visible = 0;
               AssignProp("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumreferencia_Visible), 5, 0), true);
               lblTxbnroreferencia_Visible = 0;
               AssignProp("", false, lblTxbnroreferencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbnroreferencia_Visible), 5, 0), true);
            }
         }
         else
         {
            // Web mode hides six controls whatever the company settings are: the PDE code, the
            // reference number and the receiver document number fields, each with its label.
            edtavPdecodigo_Visible = 0;
            AssignProp("", false, edtavPdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPdecodigo_Visible), 5, 0), true);
            lblTxbnumpde_Visible = 0;
            AssignProp("", false, lblTxbnumpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbnumpde_Visible), 5, 0), true);
            edtavCfenumreferencia_Visible = 0;
            AssignProp("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumreferencia_Visible), 5, 0), true);
            lblTxbnroreferencia_Visible = 0;
            AssignProp("", false, lblTxbnroreferencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbnroreferencia_Visible), 5, 0), true);
            lblTxbnrodocumento_Visible = 0;
            AssignProp("", false, lblTxbnrodocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbnrodocumento_Visible), 5, 0), true);
            edtavCfercpnrodocumento_Visible = 0;
            AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfercpnrodocumento_Visible), 5, 0), true);
         }
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
         // Builds the breadcrumb: it sets the current screen name to AV98Pgmdesc, pushes the
         // object to the client, and saves it as XML under the session key "Bread".
         AV17SDTBRead.gxTpr_Nometelaatual = AV98Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV38WebSession.Set("Bread", AV17SDTBRead.ToXml(false, true, "SDTBread", ""));
         // Preset 3 is the default, so an Enter without any change filters from Gx_date minus 30
         // days through Gx_date.
         AV12FiltroData = 3;
         AssignAttri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
         // Outside the web mode AV45FilDatEmiAss starts as 2. In the web mode it keeps the 1 set
         // by the branch above, which also styled the combo read-only.
         if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            AV45FilDatEmiAss = 2;
            AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
         }
         // The script below swaps the button text by comparing innerHTML with these exact strings.
         // The link text built below must therefore equal AV68auxTxt, or the toggle stops
         // switching captions.
         AV68auxTxt = "Filtros avanzados (Mostrar) »";
         AV69auxTxt2 = "Filtros avanzados (Omitir) »";
         // On page ready the script hides DIVCONTEUDO. Each click on BTNMOSTRARESCONDER then
         // slides the block open or closed and flips the link text between the two captions.
         lblTxtjs_Caption = "<script type=\"text/javascript\"> $(document).ready(function (e) { $(\"#DIVCONTEUDO\").hide(); $(\"#BTNMOSTRARESCONDER\").click(function (e) { $(\"#DIVCONTEUDO\").slideToggle(\"fast\", function switchText() { var x = document.getElementById(\"BTNMOSTRARESCONDER\"); if (x.innerHTML === \"" + AV68auxTxt + "\") { x.innerHTML = \"" + AV69auxTxt2 + "\";} else {x.innerHTML = \"" + AV68auxTxt + "\";}}); }); });</script>";
         AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
         // The anchor id BTNMOSTRARESCONDER must match the selector in the script above, or the
         // click handler never attaches.
         lblTxtbtn_Caption = "<span class=\"link_mais_filtros\"><a id=\"BTNMOSTRARESCONDER\" class=\"link_mais_filtros\" \">" + AV68auxTxt + "</a></span>";
         AssignProp("", false, lblTxtbtn_Internalname, "Caption", lblTxtbtn_Caption, true);
      }

      /// <summary>
      /// Shows the custom date table only for preset 4 and hides it for every other value. For
      /// example, AV12FiltroData 4 gives Visible "1", and 3 gives "0".
      /// </summary>
      protected void S112( )
      {
         if ( AV12FiltroData == 4 )
         {
            tblTable3_Visible = 1;
            AssignProp("", false, tblTable3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable3_Visible), 5, 0), true);
         }
         else
         {
            tblTable3_Visible = 0;
            AssignProp("", false, tblTable3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable3_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Cancel handler: it clears the return parameters and their metadata and sets nUserReturn to
      /// 1. It also sets returnInSub so the calling wrapper stops.
      /// </summary>
      protected void E12E02( )
      {
         /* Cancel_Click Routine */
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         returnInSub = true;
      }

      /// <summary>
      /// Runs the Enter event and stops early if returnInSub was set during it.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E13E02 */
         E13E02 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter handler: it validates or derives the date range, then stores the filters and
      /// navigates. Any validation failure keeps the user on the page with a message.
      /// </summary>
      protected void E13E02( )
      {
         /* Enter Routine */
         AV58isOcorreuErro = false;
         // Presets 1, 2, 3 and 5 overwrite both dates from Gx_date, whatever the user typed. For
         // example, with Gx_date on day 20 of a month, preset 1 gives day 13 through day 20. A
         // value outside 1 to 5 matches no branch, so the dates stay as they are and no error is
         // flagged.
         if ( AV12FiltroData == 1 )
         {
            AV11DataIni = DateTimeUtil.DAdd( Gx_date, -7);
            // Pushes the date to the client in the 99/99/9999 picture, and each branch does the
            // same for both dates.
            AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            AV10DataFim = Gx_date;
            AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
         }
         else if ( AV12FiltroData == 2 )
         {
            AV11DataIni = DateTimeUtil.DAdd( Gx_date, -14);
            AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            AV10DataFim = Gx_date;
            AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
         }
         else if ( AV12FiltroData == 5 )
         {
            // Preset 5 uses the current day as both the start and the end.
            AV11DataIni = Gx_date;
            AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            AV10DataFim = Gx_date;
            AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
         }
         else if ( AV12FiltroData == 3 )
         {
            AV11DataIni = DateTimeUtil.DAdd( Gx_date, -30);
            AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            AV10DataFim = Gx_date;
            AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
         }
         else if ( AV12FiltroData == 4 )
         {
            // Preset 4 keeps the user's own dates. An empty date field equals DateTime.MinValue,
            // so a missing start or end is rejected here.
            if ( (DateTime.MinValue==AV11DataIni) || (DateTime.MinValue==AV10DataFim) )
            {
               GXt_char1 = "";
               // pnuc037 returns the message text for the label in GXt_char1. Each error path then
               // sets AV58isOcorreuErro, which blocks the save and navigation below.
               new GeneXus.Programs.pnuc037(context ).execute(  "Informe un período válido de fechas.", 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV58isOcorreuErro = true;
            }
            else
            {
               // An end date earlier than the start date is rejected with the same message as an
               // empty date.
               if ( AV10DataFim < AV11DataIni )
               {
                  GXt_char1 = "";
                  new GeneXus.Programs.pnuc037(context ).execute(  "Informe un período válido de fechas.", 3, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  AV58isOcorreuErro = true;
               }
               else
               {
                  // DDiff gives the end minus the start in days, and only a difference above 180
                  // is rejected. For example, day 1 to day 181 (difference 180) passes, while day
                  // 1 to day 182 (difference 181) fails.
                  if ( DateTimeUtil.DDiff(AV10DataFim, AV11DataIni) > 180 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.pnuc037(context ).execute(  "No es permitido filtrar periodos de  fechas mayores de 6 meses.", 3, "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     AV58isOcorreuErro = true;
                  }
               }
            }
         }
         // Only a range without errors is saved and followed by navigation. On any error the
         // filters in session stay as the previous Enter left them.
         if ( ! AV58isOcorreuErro )
         {
            /* Execute user subroutine: S122 */
            S122 ();
            // Returns before the session flag and the navigation if returnInSub was set while the
            // filters were being stored.
            if (returnInSub) return;
            // Stores "S" under "OrigemPELNORA033" after the filters are saved and before the
            // navigation is requested.
            AV38WebSession.Set("OrigemPELNORA033", "S");
            // The destination follows the same deployment-mode split used when the page starts:
            // pelnora130.aspx outside the web mode, hweb006.aspx inside it.
            if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               CallWebObject(formatLink("pelnora130.aspx"));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               CallWebObject(formatLink("hweb006.aspx"));
               context.wjLocDisableFrm = 1;
            }
         }
      }

      /// <summary>
      /// Copies every filter field into AV18SDTFiltros and stores it as XML under the session key
      /// FENMEROFiltros, which is where the listing picks it up. Text filters are trimmed first.
      /// The date values are stored whichever date preset was chosen.
      /// </summary>
      protected void S122( )
      {
         // Numeric filters are cast to the types of the SDT members: int for the two CFE numbers,
         // long for the PDE code and the reference number, decimal for the two amounts. After each
         // assignment the whole SDT is pushed to the client again.
         AV18SDTFiltros.gxTpr_Cfenumero = (int)(AV5CfeNumero);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfenumerofim = (int)(AV6CfeNumeroFim);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfeserie = StringUtil.Trim( AV8CfeSerie);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfercprazsocial = StringUtil.Trim( AV7CFErcpRazSocial);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfercpnrodocumento = StringUtil.Trim( AV59CFERcpNroDocumento);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Dataini = (DateTime)(AV11DataIni);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Datafim = (DateTime)(AV10DataFim);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // The date-filter flag is always set to true, even when the dates came from a preset and
         // not from user input.
         AV18SDTFiltros.gxTpr_Isfiltrodata = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Carries the issue-date option as it stands now. Start set it to 1 in web mode and 2
         // otherwise, unless the combo has changed it since.
         AV18SDTFiltros.gxTpr_Fildatemiass = AV45FilDatEmiAss;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Pdecodigo = (long)(AV51PDECodigo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Pdeapodo = AV52PDEApodo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfetotmntpagar = (decimal)(AV48CFETotMntPagar);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfetotmntpagarfinal = (decimal)(AV49CFETotMntPagarFinal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfetottipmoeda = AV50CFETotTipMoeda;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfenumreferencia = (long)(AV56CFENumReferencia);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // The status flags, status 1 to 6 and 9, are copied as they stand, with no check on
         // whether any of them is selected.
         AV18SDTFiltros.gxTpr_Statuscfe1 = AV20StatusCFE1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Statuscfe2 = AV21StatusCFE2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Statuscfe3 = AV22StatusCFE3;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Statuscfe4 = AV23StatusCFE4;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Statuscfe5 = AV24StatusCFE5;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Statuscfe6 = AV25StatusCFE6;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Statuscfe9 = AV26StatusCFE9;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // The interaction flag and the acknowledgement-status flags are copied one to one from
         // their screen variables.
         AV18SDTFiltros.gxTpr_Necessitainteracao = AV44Filtro_NecessitaInteracao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfestatusacuseenviado = AV39StatusAcuseEnviado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor = AV40StatusAcuseRecebidoPorReceptor;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfestatusacuseconfirmado = AV41StatusAcuseConfirmado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfestatusacuserejeitado = AV42StatusAcuseRejeitado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfestatusacusenaoenviado = AV43StatusAcuseNaoEnviado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail = AV47StatusAcuseNaoEnviadoSemCorreo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Each document-type checkbox goes to its own SDT member, including the separate NC and
         // ND variants for normal, contingency, export and third-party-account documents.
         AV18SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = AV80filtro_TpComprovante_eTicket_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = AV77filtro_TpComprovante_eFactura_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = AV78filtro_TpComprovante_eRemito_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = AV79filtro_TpComprovante_eResguardo_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV76filtro_TpComprovante_eBoleta_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV86filtro_TpComprovante_Normal_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela = AV84filtro_TpComprovante_Normal_NC_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela = AV85filtro_TpComprovante_Normal_ND_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV72filtro_TpComprovante_Contingencia_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela = AV70filtro_TpComprovante_Contingencia_NC_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela = AV71filtro_TpComprovante_Contingencia_ND_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV83filtro_TpComprovante_Exportacion_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela = AV81filtro_TpComprovante_Exportacion_NC_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela = AV82filtro_TpComprovante_Exportacion_ND_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV75filtro_TpComprovante_CuentaAjena_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela = AV73filtro_TpComprovante_CuentaAjena_NC_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela = AV74filtro_TpComprovante_CuentaAjena_ND_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // The five integration-type flags are copied last, before serialization.
         AV18SDTFiltros.gxTpr_Tipintwebservice = AV61TipIntWebService;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tipintcbd = AV64TipIntCBD;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tipintdigitacao = AV65TipIntDigitacao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tipintemissaooffline = AV66TipIntEmissaoOffline;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Tipintimportado = AV67TipIntImportado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Writes the XML with root SDTFiltros, replacing any earlier value under this key.
         // Because of this each successful Enter overrides the previous filter set.
         AV38WebSession.Set("FENMEROFiltros", AV18SDTFiltros.ToXml(false, true, "SDTFiltros", ""));
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Has an empty body, so firing this event changes no state and triggers no navigation.
      /// </summary>
      protected void E14E02( )
      {
      }

   }

}
