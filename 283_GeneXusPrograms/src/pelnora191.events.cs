/*
 * Handles the server events of a paged log-query screen. A filter event (E11IQ2) checks the filter
 * fields and either shows an error or asks for a refresh. The refresh event (E22IQ2) then loads
 * one page of records through dp_logsrequisicoes, caches them in the web session and rebuilds the
 * page combo and the first/previous/next/last buttons. Navigation events only move AV52PagAtual
 * and ask for a refresh, so paging depends on AV52PagAtual and AV72TotalPaginas carried between
 * requests. Row events route to S152, which opens a detail page for one document, and S132 sets a
 * broker status label.
 */
using GeneXus;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class pelnora191 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the filters before any load. It resets the page counters and then sets
      /// AV44isErroData, the flag that E22IQ2 reads to decide whether to query at all.
      /// </summary>
      protected void E11IQ2( )
      {
         returnInSub = false;
         AV52PagAtual = 1;
         AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
         AV73TotalRegistros = "0";
         AssignAttri("", false, "AV73TotalRegistros", AV73TotalRegistros);
         AV72TotalPaginas = 0;
         AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
         AV45isRefresh = true;
         AssignAttri("", false, "AV45isRefresh", AV45isRefresh);
         // When only the initial date is given, the final date copies it, so the range is a single
         // instant.
         if ( ! ( DateTime.MinValue == AV26FilDtaHraInicial ) && ( DateTime.MinValue == AV25FilDtaHraFinal ) )
         {
            AV25FilDtaHraFinal = AV26FilDtaHraInicial;
            AssignAttri("", false, "AV25FilDtaHraFinal", context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
         }
         // When only the final date is given, the initial date becomes the final date minus 3600
         // seconds. For example, a final date of 10:00 gives a range of 09:00 to 10:00.
         if ( ! ( DateTime.MinValue == AV25FilDtaHraFinal ) && ( DateTime.MinValue == AV26FilDtaHraInicial ) )
         {
            AV26FilDtaHraInicial = AV25FilDtaHraFinal;
            AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            AV26FilDtaHraInicial = DateTimeUtil.TAdd( AV26FilDtaHraInicial, -3600);
            AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
         }
         // Computed after the missing date is filled in. When both dates are empty, both are
         // MinValue and the difference is 0.
         AV14DiferencaSegundos = DateTimeUtil.TDiff( AV25FilDtaHraFinal, AV26FilDtaHraInicial);
         // Fails only when all five filters are empty. The dates are tested after filling, so one
         // date on its own is enough to pass.
         if ( (0==AV27FilEmpCodigo) && String.IsNullOrEmpty(StringUtil.RTrim( AV34FilReqRuc)) && (0==AV31FilPdeCodigo) && ( DateTime.MinValue == AV26FilDtaHraInicial ) && ( DateTime.MinValue == AV25FilDtaHraFinal ) )
         {
            AV44isErroData = true;
            AssignAttri("", false, "AV44isErroData", AV44isErroData);
            GXt_char4 = "";
            // Each error branch passes its message through pnuc037 with the value 3 and shows what
            // comes back in the message label.
            new pnuc037(context ).execute(  "¡Filtro obligatorio no informado! Es necesario informar o Código Sucursal, o RUT, o PDE o Fecha.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( ( StringUtil.Len( AV34FilReqRuc) != 12 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV34FilReqRuc)) )
         {
            AV44isErroData = true;
            AssignAttri("", false, "AV44isErroData", AV44isErroData);
            GXt_char4 = "";
            new pnuc037(context ).execute(  "RUT debe tener 12 caracteres!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV26FilDtaHraInicial > AV25FilDtaHraFinal )
         {
            AV44isErroData = true;
            AssignAttri("", false, "AV44isErroData", AV44isErroData);
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Fecha Inicial no puede ser mayor que Fecha Final.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV14DiferencaSegundos > 1296000 )
         {
            AV44isErroData = true;
            AssignAttri("", false, "AV44isErroData", AV44isErroData);
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Filtro de fecha no puede superar 15 días.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // This is the only place the error flag goes back to false. The refresh requested on
            // the next line is what loads the data.
            AV44isErroData = false;
            AssignAttri("", false, "AV44isErroData", AV44isErroData);
            context.DoAjaxRefresh();
         }
         if ( AV44isErroData )
         {
            // On error the cached collection is dropped from the session, so stale results are not
            // reused.
            AV76WebSession.Remove("&SDTLLAMADA");
         }
         // Each handler ends by pushing the page number into the combo and sending the collection
         // to the client, which keeps both in step after every round trip.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// The refresh event loads the current page and rebuilds the paging controls from the page
      /// count.
      /// </summary>
      protected void E22IQ2( )
      {
         // gx_refresh_fired makes the body run once. A second refresh while the flag is set
         // returns at once without querying again.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
         // Runs on the first refresh only. It marks the screen as entered, checks the broker, and
         // installs a client script that raises the 'VERIFICARABBIT' event every 120000 ms (two
         // minutes).
         if ( ! AV43isEntrou )
         {
            AV43isEntrou = true;
            AssignAttri("", false, "AV43isEntrou", AV43isEntrou);
            S132 ();
            if (returnInSub) return;
            lblJs_Caption = "<script>$(document).ready(function () {let verRabbit = function() { gx.evt.execEvt('',false,'E\\'VERIFICARABBIT\\'.',this);};setInterval(verRabbit, 120000);});</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         // AV43isEntrou is true by this point, so in practice the load depends on AV44isErroData
         // alone. After E18IQ2 or E19IQ2 set that flag, no data loads until E11IQ2 validates
         // again.
         if ( ! AV44isErroData && AV43isEntrou )
         {
            AV45isRefresh = false;
            AssignAttri("", false, "AV45isRefresh", AV45isRefresh);
            GXt_char4 = AV8auxHTML;
            // A non-empty string from pnuc038 replaces the message label. An empty one leaves the
            // label as it was.
            new pnuc038(context ).execute(  "", out  GXt_char4) ;
            AV8auxHTML = GXt_char4;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8auxHTML)) )
            {
               lblTxtmensagem_Caption = AV8auxHTML;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // A page number of 0, for example after the zero-page branch below or a previous step
            // from page 1, is turned back into 1 before the query.
            if ( ( AV52PagAtual == 0 ) || ( NumberUtil.Val( StringUtil.RTrim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0)), ".") == 0 ) )
            {
               AV52PagAtual = 1;
               AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
            }
            GXt_objcol_SdtSDTLlamada_Llamada5 = AV67SDTLLAMADA;
            // The query receives the page number, the page size AV49Mostrando2 and every filter,
            // and returns that page as a collection.
            new dp_logsrequisicoes(context ).execute(  AV52PagAtual,  AV49Mostrando2,  AV36FilReqTipo,  AV78MetodoAPI,  AV27FilEmpCodigo,  AV34FilReqRuc,  AV31FilPdeCodigo,  AV41IdentificadorInHouse,  AV35FilReqServidor,  AV26FilDtaHraInicial,  AV25FilDtaHraFinal,  AV30FilKB,  AV33FilReqQtdDocumentos,  AV37FilReqTmpProcessamento, out  GXt_objcol_SdtSDTLlamada_Llamada5) ;
            AV67SDTLLAMADA = GXt_objcol_SdtSDTLlamada_Llamada5;
            // Stored as XML under "&SDTLLAMADA", the same key that E11IQ2 removes on a validation
            // error.
            AV76WebSession.Set("&SDTLLAMADA", AV67SDTLLAMADA.ToXml(false, true, "SDTLlamada", ""));
            // The grid row count follows the page size used in the query, so one page fills the
            // grid.
            subGrddados_Rows = AV49Mostrando2;
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // The combo is emptied before S142 runs. The branches below read AV72TotalPaginas as
            // S142 leaves it and refill the combo from it.
            cmbavPagatual.removeAllItems();
            S142 ();
            if (returnInSub) return;
            // With no pages, the combo is disabled and shows only "0", and the current page
            // becomes 0. Page 0 then equals the total of 0, so the button logic at the next
            // decision takes the last-page branch.
            if ( AV72TotalPaginas == 0 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("0", "0", 0);
               AV72TotalPaginas = 0;
               AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
               AV52PagAtual = 0;
               AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
            }
            else if ( AV72TotalPaginas == 1 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("1", "1", 0);
               AV52PagAtual = 1;
               AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
               AV72TotalPaginas = 1;
               AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
            }
            else
            {
               // With more than one page, the combo offers a window of up to 11 pages centred on
               // the current page and clipped to 1..AV72TotalPaginas. For example, page 7 of 9
               // lists 2 to 9, and page 1 of 20 lists 1 to 6.
               cmbavPagatual.Enabled = 1;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               AV9AuxPagAtual = AV52PagAtual;
               // AV39i is a short, so the arithmetic is cast. The loop bound is computed from
               // AV52PagAtual on every pass.
               AV39i = (short)(AV52PagAtual-5);
               while ( AV39i <= AV52PagAtual + 5 )
               {
                  if ( ( AV39i > 0 ) && ( AV39i <= AV72TotalPaginas ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV39i), 9, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV39i), 4, 0)), 0);
                  }
                  AV39i = (short)(AV39i+1);
               }
               AV52PagAtual = AV9AuxPagAtual;
               AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
            }
            // The total record count is formatted with group separators and leading blanks, then
            // trimmed for display.
            AV73TotalRegistros = StringUtil.Trim( context.localUtil.Format( (decimal)(AV70Total), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
            AssignAttri("", false, "AV73TotalRegistros", AV73TotalRegistros);
            // On page 1, first and previous are disabled. Next and last are enabled only when
            // there is more than one page.
            if ( AV52PagAtual == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 0;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 0;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               // On page 1 of 1 all four buttons end up disabled.
               if ( AV72TotalPaginas > 1 )
               {
                  bttBtn_proximo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 1;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 1;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
               else
               {
                  bttBtn_proximo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 0;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 0;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
            }
            else
            {
               // On the last page, next and last are disabled. E16IQ2 adds 1 with no upper bound,
               // so these disabled buttons are what keep the page within range.
               if ( AV52PagAtual == AV72TotalPaginas )
               {
                  bttBtn_primeiro_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
                  bttBtn_primeiro_Enabled = 1;
                  AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
                  bttBtn_anterior_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
                  bttBtn_anterior_Enabled = 1;
                  AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
                  bttBtn_proximo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 0;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 0;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
               else
               {
                  bttBtn_primeiro_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
                  bttBtn_primeiro_Enabled = 1;
                  AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
                  bttBtn_anterior_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
                  bttBtn_anterior_Enabled = 1;
                  AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
                  bttBtn_proximo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 1;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 1;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
            }
         }
         // Runs even when loading was skipped, so the combo and the client collection still
         // reflect the current state.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// Starts again from page 1, moves focus to the request-type combo and asks for a refresh.
      /// </summary>
      protected void E12IQ2( )
      {
         returnInSub = false;
         AV52PagAtual = 1;
         AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
         AV5isExecRefresh = false;
         GX_FocusControl = cmbavFilreqtipo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// Refreshes and keeps the current page.
      /// </summary>
      protected void E13IQ2( )
      {
         returnInSub = false;
         AV5isExecRefresh = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// Goes to the first page by setting the page to 1 and refreshing.
      /// </summary>
      protected void E14IQ2( )
      {
         returnInSub = false;
         AV52PagAtual = 1;
         AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
         AV5isExecRefresh = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// Steps back one page with no lower bound. Page 1 disables this button, and E22IQ2 turns a
      /// page of 0 back into 1.
      /// </summary>
      protected void E15IQ2( )
      {
         returnInSub = false;
         AV52PagAtual = (int)(AV52PagAtual-1);
         AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
         AV5isExecRefresh = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// Steps forward one page. The range is kept only by the disabled buttons on the last page.
      /// </summary>
      protected void E16IQ2( )
      {
         returnInSub = false;
         AV52PagAtual = (int)(AV52PagAtual+1);
         AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
         AV5isExecRefresh = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// Jumps to the last page. The page total, kept as a wider number, is cast to int.
      /// </summary>
      protected void E17IQ2( )
      {
         returnInSub = false;
         AV52PagAtual = (int)(AV72TotalPaginas);
         AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
         AV5isExecRefresh = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTLLAMADA", AV67SDTLLAMADA);
      }

      /// <summary>
      /// This handler, like E24IQ2 through E28IQ2 and E29IQ2, only delegates to S152. All of them
      /// lead to the same detail check and navigation.
      /// </summary>
      protected void E23IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      protected void E24IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      protected void E25IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      protected void E26IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      protected void E27IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      protected void E28IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the error flag before calling S122. Because only E11IQ2 clears the flag, refreshes
      /// after this skip the data load.
      /// </summary>
      protected void E18IQ2( )
      {
         returnInSub = false;
         AV44isErroData = true;
         AssignAttri("", false, "AV44isErroData", AV44isErroData);
         S122 ();
         if (returnInSub) return;
      }

      protected void E29IQ2( )
      {
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the same error flag, blocking later loads, and then rechecks the broker status
      /// through S132.
      /// </summary>
      protected void E19IQ2( )
      {
         returnInSub = false;
         AV44isErroData = true;
         AssignAttri("", false, "AV44isErroData", AV44isErroData);
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens a broker connection to report its status in a label, then sets the console link
      /// caption from pnuc529.
      /// </summary>
      protected void S132( )
      {
         /* 'VERIFICARABBIT' Routine */
         returnInSub = false;
         try
         {
            // When the connection is up, the label shows "Online" with the active style. The
            // connection is then closed and a new SdtGxRabbit instance is asked to disconnect.
            GxRabbitConexao = new SdtGxRabbit(context).connect();
            if ( GxRabbitConexao.estaconectado() )
            {
               lblTxbstatusrabbit_Caption = "Online";
               AssignProp("", false, lblTxbstatusrabbit_Internalname, "Caption", lblTxbstatusrabbit_Caption, true);
               lblTxbstatusrabbit_Class = "campo_pde ativo";
               AssignProp("", false, lblTxbstatusrabbit_Internalname, "Class", lblTxbstatusrabbit_Class, true);
               GxRabbitConexao.close();
               new SdtGxRabbit(context).desconectar();
            }
            else
            {
               lblTxbstatusrabbit_Caption = "Offline";
               AssignProp("", false, lblTxbstatusrabbit_Internalname, "Caption", lblTxbstatusrabbit_Caption, true);
               lblTxbstatusrabbit_Class = "campo_pde offline";
               AssignProp("", false, lblTxbstatusrabbit_Internalname, "Class", lblTxbstatusrabbit_Class, true);
            }
            // The link lookup sits inside the same try block. An exception here also shows
            // "Offline", even after a successful connection test.
            GXt_char4 = AV74URLRabbit;
            new pnuc529(context ).execute( out  GXt_char4) ;
            AV74URLRabbit = GXt_char4;
            // A non-empty URL becomes an anchor that opens in a new tab. Otherwise the caption is
            // plain text.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74URLRabbit)) )
            {
               lblTxbrabbitlink_Caption = "<a href=\""+StringUtil.Trim( AV74URLRabbit)+"\" target=\"_blank\">Acceder RabbitMQ</a>:";
               AssignProp("", false, lblTxbrabbitlink_Internalname, "Caption", lblTxbrabbitlink_Caption, true);
            }
            else
            {
               lblTxbrabbitlink_Caption = "RabbitMQ: ";
               AssignProp("", false, lblTxbrabbitlink_Internalname, "Caption", lblTxbrabbitlink_Caption, true);
            }
         }
         catch ( Exception )
         {
            lblTxbstatusrabbit_Caption = "Offline";
            AssignProp("", false, lblTxbstatusrabbit_Internalname, "Caption", lblTxbstatusrabbit_Caption, true);
            lblTxbstatusrabbit_Class = "campo_pde offline";
            AssignProp("", false, lblTxbstatusrabbit_Internalname, "Class", lblTxbstatusrabbit_Class, true);
         }
      }

      /// <summary>
      /// Opens the document detail page for the selected request, but only when it is of type 1 and
      /// holds exactly one document. Each rejection shows a message and returns without setting
      /// returnInSub.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         if ( AV63ReqTipo != 1 )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "No es permitido exhibir ningún detalle para ese tipo de llamada.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            return;
         }
         if ( AV60ReqQtdDocumentos != 1 )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "No es permitido exhibir los detalhes de la factura cuando el XML tiene más de un CFE.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            return;
         }
         // Looks up the document by company code and request GUID. The call returns the RUC, type,
         // series and number through out parameters.
         new pcfe137(context ).execute(  AV18EmpCodigo,  AV57ReqGUID, out  AV10CFEEmpRuc, out  AV13CFETipo, out  AV12CFESerie, out  AV11CFENumero) ;
         // If any looked-up part is empty or zero, or the company code is 0, a not-found message
         // is shown instead of navigating.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CFEEmpRuc)) || (0==AV18EmpCodigo) || AV13CFETipo == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) || 0 == AV11CFENumero )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "CFE no fue encontrado en DorraVia.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            // The link arguments are URL-encoded, joined by commas and ended with a false flag.
            // They are prefixed with the target page name, and the type and number are formatted
            // to 3 and 7 digits.
            GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV10CFEEmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV13CFETipo),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV12CFESerie)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV11CFENumero),7,0)) + "," + UrlEncode(StringUtil.BoolToStr(false));
            // A 6-character checksum of the string is appended, and the whole string is encrypted
            // with the site key. The target page receives it as a single encrypted query string.
            CallWebObject(formatLink("renvivel002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

   }

}
