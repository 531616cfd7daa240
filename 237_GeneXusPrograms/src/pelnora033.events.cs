/*
 * Drives a web filter panel for a document listing, whose chosen filters are packed and handed on
 * to the listing page. GXStart runs E11E02, which loads global settings through pnuc004. Based on
 * the Isdorraviaweb flag, E11E02 picks the object name, the default emission-date option and which
 * fields are visible, then runs S112 to show or hide the custom date table, and writes a
 * breadcrumb and a show/hide script. GXEnter runs E13E02, which turns the date option into a start
 * and end date or checks a custom range; only when no error was found does it call S122 to fill
 * AV18SDTFiltros and navigate to pelnora130.aspx or hweb006.aspx. The E and S methods reset the
 * shared returnInSub field on entry, and callers return early when it comes back true.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.SQLDataStores;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class pelnora033 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the start event; all setup work is done in E11E02.
      /// </summary>
      protected void GXStart( )
      {
         E11E02 ();
         if ( returnInSub )
         {
         }
      }

      /// <summary>
      /// Start event: must run before any Enter, because E13E02 and S122 read the globals, date
      /// option and filter variables prepared here.
      /// </summary>
      protected void E11E02( )
      {
         returnInSub = false;
         // Fills AV37VariaveisGlobais by reference; every later branch reads Isdorraviaweb,
         // Codigoempresa or Rucempresa from it, so this call has to come first.
         new pnuc004(context ).execute(  2, ref  AV37VariaveisGlobais) ;
         // In non-web mode this sets the session flag and redirects to pelnora130.aspx. The method
         // does not return here, so the rest of the setup below still runs in the same request.
         if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            AV38WebSession.Set("PELNORA033MasFiltros", "S");
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Company code taken from the globals loaded above.
         AV53EmpCodigo = AV37VariaveisGlobais.gxTpr_Codigoempresa;
         if ( AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            // The out result goes through the temporary GXt_char1 and is then copied into
            // AV19SisObjNome; the same temp-and-copy pattern is used for every out argument in
            // this file.
            GXt_char1 = AV19SisObjNome;
            new pnuc115(context ).execute( out  GXt_char1) ;
            AV19SisObjNome = GXt_char1;
            // In web mode the emission-date option is fixed to 1 and the combo gets the read-only
            // style, so the user sees the value but is steered away from changing it.
            AV45FilDatEmiAss = 1;
            // AssignAttri pushes the new value to the client as a one-digit string, keeping the
            // browser field in step with the server variable.
            AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
            cmbavFildatemiass_Class = "ReadonlyDetalhes";
            AssignProp("", false, cmbavFildatemiass_Internalname, "Class", cmbavFildatemiass_Class, true);
         }
         else
         {
            GXt_char1 = AV19SisObjNome;
            // In non-web mode the object name comes from pnuc021, based on this program's name,
            // instead of from pnuc115.
            new pnuc021(context ).execute(  AV97Pgmname, out  GXt_char1) ;
            AV19SisObjNome = GXt_char1;
         }
         // Adds a client script to the page's script list; it is loaded with the form.
         Form.Jscriptsrc.Add(".\\Resources\\js\\filTipCFE.js");
         // Clears the message label so no text from an earlier request stays on screen.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            // pnuc260 decides from the company RUC whether the reference-number filter applies;
            // when it returns false, both the field and its label are hidden.
            GXt_boolean2 = AV57isValidaNumRef;
            new pnuc260(context ).execute(  AV37VariaveisGlobais.gxTpr_Rucempresa, out  GXt_boolean2) ;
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
            // In web mode the PDE code, reference number and document number fields are hidden
            // together with their labels, whatever pnuc260 would have returned.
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
         /* Execute user subroutine: 'LIMPAR' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The breadcrumb stores this program's description as the current screen name and is
         // saved in the session as XML under the key Bread.
         AV17SDTBRead.gxTpr_Nometelaatual = AV98Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV38WebSession.Set("Bread", AV17SDTBRead.ToXml(false, true, "", ""));
         // Default date option 3, which E13E02 turns into the last 30 days. S112 ran above with
         // the value held before this assignment, so the custom-date table visibility reflects
         // that earlier value.
         AV12FiltroData = 3;
         AssignAttri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
         // Non-web mode sets the emission-date option to 2; web mode keeps the 1 set earlier in
         // this method.
         if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            AV45FilDatEmiAss = 2;
            AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
         }
         // The two captions must match exactly: the script compares the link's innerHTML with
         // AV68auxTxt to decide which text to show next.
         AV68auxTxt = "Filtros avanzados (Mostrar) »";
         AV69auxTxt2 = "Filtros avanzados (Omitir) »";
         // Script for the label: on page ready it hides DIVCONTEUDO, and each click on
         // BTNMOSTRARESCONDER slides the block open or shut and swaps the link text between the
         // two captions.
         lblTxtjs_Caption = "<script type=\"text/javascript\"> $(document).ready(function (e) { $(\"#DIVCONTEUDO\").hide(); $(\"#BTNMOSTRARESCONDER\").click(function (e) { $(\"#DIVCONTEUDO\").slideToggle(\"fast\", function switchText() { var x = document.getElementById(\"BTNMOSTRARESCONDER\"); if (x.innerHTML === \"" + "" + AV68auxTxt + "" + "\") { x.innerHTML = \"" + "" + AV69auxTxt2 + "" + "\";} else {x.innerHTML = \"" + "" + AV68auxTxt + "" + "\";}}); }); });</script>";
         AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
         // Link carrying the BTNMOSTRARESCONDER id that the script binds to; it starts with the
         // "show" caption because the block starts hidden.
         lblTxtbtn_Caption = "<span class=\"link_mais_filtros\"><a id=\"BTNMOSTRARESCONDER\" class=\"link_mais_filtros\" \">" + AV68auxTxt + "</a></span>";
         AssignProp("", false, lblTxtbtn_Internalname, "Caption", lblTxtbtn_Caption, true);
      }

      /// <summary>
      /// Shows tblTable3 only for date option 4, the custom range, which is the only option where
      /// E13E02 uses dates typed by the user; for any other value the table is hidden.
      /// </summary>
      protected void S112( )
      {
         /* 'LIMPAR' Routine */
         returnInSub = false;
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
      /// Return event: clears the return parameters and their metadata, disables the form and marks
      /// a user return. It then sets returnInSub to true so any caller that checks the flag stops.
      /// </summary>
      protected void E12E02( )
      {
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Entry point for the Enter event; the work is done in E13E02.
      /// </summary>
      public void GXEnter( )
      {
         E13E02 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event: works out the date range from AV12FiltroData, validates custom ranges, and
      /// only when no error was found packs the filters and navigates away.
      /// </summary>
      protected void E13E02( )
      {
         returnInSub = false;
         // Reset on every Enter so an error from an earlier attempt does not block a valid one.
         AV58isOcorreuErro = false;
         // Option mapping, counted back from Gx_date: 1 gives the last 7 days, 2 the last 14, 5
         // today only, 3 the last 30, and 4 keeps the user's dates after checks. Any other value
         // leaves the dates as they are and skips validation.
         if ( AV12FiltroData == 1 )
         {
            // DAdd with a negative count moves back in time; if today is day D, option 1 yields
            // D-7 to D.
            AV11DataIni = DateTimeUtil.DAdd( Gx_date, -(7));
            AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
            AV10DataFim = Gx_date;
            AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
         }
         else
         {
            if ( AV12FiltroData == 2 )
            {
               AV11DataIni = DateTimeUtil.DAdd( Gx_date, -(14));
               AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
               AV10DataFim = Gx_date;
               AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
            }
            else
            {
               if ( AV12FiltroData == 5 )
               {
                  AV11DataIni = Gx_date;
                  AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
                  AV10DataFim = Gx_date;
                  AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
               }
               else
               {
                  if ( AV12FiltroData == 3 )
                  {
                     AV11DataIni = DateTimeUtil.DAdd( Gx_date, -(30));
                     AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
                     AV10DataFim = Gx_date;
                     AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
                  }
                  else
                  {
                     if ( AV12FiltroData == 4 )
                     {
                        // A date left empty holds DateTime.MinValue; either empty date is treated
                        // as an invalid period.
                        if ( (DateTime.MinValue==AV11DataIni) || (DateTime.MinValue==AV10DataFim) )
                        {
                           new pnuc037(context ).execute(  "Informe un período válido de fechas.",  3,  "", out  GXt_char1) ;
                           lblTxtmensagem_Caption = GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           AV58isOcorreuErro = true;
                        }
                        else
                        {
                           // ResetTime compares date parts only; an end before the start is
                           // rejected, while equal dates (a one-day range) pass.
                           if ( DateTimeUtil.ResetTime( AV10DataFim) < DateTimeUtil.ResetTime( AV11DataIni) )
                           {
                              new pnuc037(context ).execute(  "Informe un período válido de fechas.",  3,  "", out  GXt_char1) ;
                              lblTxtmensagem_Caption = GXt_char1;
                              AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                              AV58isOcorreuErro = true;
                           }
                           else
                           {
                              // DDiff gives end minus start in days; the range may be at most 180
                              // days. For example, a start 181 days before the end is rejected,
                              // while exactly 180 passes.
                              if ( DateTimeUtil.DDiff( AV10DataFim, AV11DataIni) > 180 )
                              {
                                 // pnuc037 formats the message with type 3, and the result becomes
                                 // the label caption.
                                 new pnuc037(context ).execute(  "No es permitido filtrar periodos de  fechas mayores de 6 meses.",  3,  "", out  GXt_char1) ;
                                 lblTxtmensagem_Caption = GXt_char1;
                                 AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                                 AV58isOcorreuErro = true;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Filters are packed and navigation happens only when every check above passed; otherwise
         // the user stays on the page with the message.
         if ( ! AV58isOcorreuErro )
         {
            /* Execute user subroutine: 'CARREGAFILTROS' */
            S122 ();
            // S122 resets returnInSub on entry, so this early return depends only on what S122
            // leaves in the flag.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Session marker set before navigating, so it is already stored when the target page
            // runs.
            AV38WebSession.Set("OrigemPELNORA033", "S");
            // Non-web mode goes to pelnora130.aspx and web mode to hweb006.aspx; both disable this
            // form afterwards.
            if ( ! AV37VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               CallWebObject(formatLink("pelnora130.aspx") );
               context.wjLocDisableFrm = 1;
            }
            else
            {
               CallWebObject(formatLink("hweb006.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         // Sends the filter SDT to the client on every Enter, including when validation failed and
         // S122 was not run.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
      }

      /// <summary>
      /// Copies every screen filter into AV18SDTFiltros and hands it over as XML under the key
      /// FENMEROFiltros. Each assignment pushes the whole SDT to the Ajax response again.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGAFILTROS' Routine */
         returnInSub = false;
         // The document number range is copied as is; no check is made here that the start is at
         // or below the end.
         AV18SDTFiltros.gxTpr_Cfenumero = AV5CfeNumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfenumerofim = AV6CfeNumeroFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Text filters are trimmed before packing, so values differing only in leading or
         // trailing spaces pack to the same text.
         AV18SDTFiltros.gxTpr_Cfeserie = StringUtil.Trim( AV8CfeSerie);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfercprazsocial = StringUtil.Trim( AV7CFErcpRazSocial);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfercpnrodocumento = StringUtil.Trim( AV59CFERcpNroDocumento);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Dates come from E13E02, which has already filled them from the option or validated a
         // custom range.
         AV18SDTFiltros.gxTpr_Dataini = AV11DataIni;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Datafim = AV10DataFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // The date filter is always marked active, whichever date option was chosen.
         AV18SDTFiltros.gxTpr_Isfiltrodata = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Emission-date option: 1 or 2 as set in E11E02, unless the user changed it.
         AV18SDTFiltros.gxTpr_Fildatemiass = AV45FilDatEmiAss;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Pdecodigo = AV51PDECodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Pdeapodo = AV52PDEApodo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Amount range and currency, copied unchanged.
         AV18SDTFiltros.gxTpr_Cfetotmntpagar = AV48CFETotMntPagar;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfetotmntpagarfinal = AV49CFETotMntPagarFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfetottipmoeda = AV50CFETotTipMoeda;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         AV18SDTFiltros.gxTpr_Cfenumreferencia = AV56CFENumReferencia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTFiltros", AV18SDTFiltros);
         // Document status checkboxes; StatusCFE7 and StatusCFE8 do not appear, so the list runs 1
         // to 6 and then 9.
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
         // Acknowledgement-status checkboxes follow the interaction flag, each copied to its own
         // SDT member.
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
         // Document type checkboxes, each normal, contingency, export and third-party type paired
         // with its credit and debit note variants.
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
         // Integration-type checkboxes: web service, CBD, typed entry, offline emission and
         // imported.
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
         // The whole SDT is serialized only after every member is set, so the XML holds the
         // complete filter set.
         AV95FiltroAbaConteudo = AV18SDTFiltros.ToXml(false, true, "", "");
         // pnuc743 is called with action PASSAR and key FENMEROFiltros; it receives the XML by
         // reference and returns a pending-filter flag.
         new pnuc743(context ).execute(  "PASSAR",  "FENMEROFiltros",  ref  AV95FiltroAbaConteudo, out  AV96isFiltroPendente) ;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event; it only resets returnInSub.
      /// </summary>
      protected void E14E02( )
      {
         /* Load Routine */
         returnInSub = false;
      }
   }

}
