/*
 * Runs the server-side events of a screen that lists lots in a grid and lets the user change the
 * status, query date-time, response ID or token of the selected lots. The start event checks
 * access, stores a breadcrumb in the web session, sets the date filters and renders the
 * confirmation scripts and action buttons. It also removes the options 2, 3 and 6 from the
 * new-status combo. The load and refresh events call S112 and S122, then rebuild the page-number
 * combo and the first/previous/next/last buttons from AV27PagAtual and AV35TotalPaginas. The grid
 * event writes a row for every entry of AV52SDT_Lote_Manutencao and then empties it. The click
 * events set AV27PagAtual before asking for an Ajax refresh.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine that sets up the screen. Most values it changes are sent to the client right
      /// away through AssignProp, AssignAttri or ajax_rsp_assign_sdt_attri, so the browser copy
      /// matches the server copy.
      /// </summary>
      protected void E23F02( )
      {
         /* Start Routine */
         returnInSub = false;
         // The script is placed in a label caption so the browser runs it when the page is ready.
         // It gives every element with class conteudo_box_meio a padding of 10px.
         lblJspadding_Caption =  "<script>$(document).ready(function () {$('.conteudo_box_meio').css('padding', '10px')})</script>";
         AssignProp("", false, lblJspadding_Internalname, "Caption", lblJspadding_Caption, true);
         // These temporaries receive the last three outputs of pnuc002. This routine reads only
         // the first output, AV40acessoLote.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // Asks pnuc002 for the access level to program "PELNORA088". Zero means no access, and the
         // user is sent to pelnora004 with an encrypted, checksummed parameter (1 and this program's
         // name).
         new pnuc002(context ).execute( "PELNORA088", out  AV40acessoLote, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( AV40acessoLote == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV76Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // No return follows the redirect, so the rest of this routine still runs and fills the
            // screen even when the access level is zero.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and gets AV6VariaveisGlobais by reference. The company code
         // and name read further down come from this structure.
         new pnuc004(context ).execute(  2,  ref AV6VariaveisGlobais) ;
         // The breadcrumb is built one field at a time: the current screen name comes from
         // AV77Pgmdesc, followed by two earlier screens with their links. The SDT is sent to the
         // client again after each field is set.
         AV74SDTBRead.gxTpr_Nometelaatual = AV77Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTBRead", AV74SDTBRead);
         AV74SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTBRead", AV74SDTBRead);
         AV74SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTBRead", AV74SDTBRead);
         AV74SDTBRead.gxTpr_Nometelaanterior2 = "Mantenimiento";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTBRead", AV74SDTBRead);
         AV74SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora088.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTBRead", AV74SDTBRead);
         // The finished breadcrumb is stored as XML under the session key "Bread", so it lasts
         // beyond this request in the web session.
         AV75WebSession.Set("Bread", AV74SDTBRead.ToXml(false, true, "", ""));
         // Str pads the company code on the left to 10 characters, then appends the trimmed,
         // upper-cased name. For code 7 and name "sur", the label is nine spaces followed by "7 -
         // SUR".
         AV41CodigoNomeSucursal = StringUtil.Str( (decimal)(AV6VariaveisGlobais.gxTpr_Codigoempresa), 10, 0)+" - "+StringUtil.Trim( StringUtil.Upper( AV6VariaveisGlobais.gxTpr_Nomeempresa));
         AssignAttri("", false, "AV41CodigoNomeSucursal", AV41CodigoNomeSucursal);
         // pnuc140 returns the current date-time through an out parameter. GXt_dtime4 carries that
         // value back into AV8AtualDateTime.
         GXt_dtime4 = AV8AtualDateTime;
         new pnuc140(context ).execute( out  GXt_dtime4) ;
         AV8AtualDateTime = GXt_dtime4;
         // Both filter dates keep only the year, month and day of that date-time, so the first
         // filter covers a single day. Any time of day gives a start and an end on the same date.
         // Both dates are shown in the 99/99/99 format.
         AV61AuxFilDateInicial = context.localUtil.YMDToD( DateTimeUtil.Year( AV8AtualDateTime), DateTimeUtil.Month( AV8AtualDateTime), DateTimeUtil.Day( AV8AtualDateTime));
         AssignAttri("", false, "AV61AuxFilDateInicial", context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"));
         AV62AuxFilDateFinal = context.localUtil.YMDToD( DateTimeUtil.Year( AV8AtualDateTime), DateTimeUtil.Month( AV8AtualDateTime), DateTimeUtil.Day( AV8AtualDateTime));
         AssignAttri("", false, "AV62AuxFilDateFinal", context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"));
         // Each script defines a browser function that asks for confirmation. Only if the user
         // accepts does it fire its server event ('NOVOESTADO', 'NOVAFCHHORACONSULTA', 'NOVOIDRES'
         // or 'NOVOTOKEN'), and in either case it then scrolls to the top. The button links below
         // call these functions, so the scripts must be rendered for the buttons to work.
         lblJsconfirm_Caption = "<script>function novoEstado() { decisao = confirm('¿Desea cambiar estado del Lote?'); if (decisao){ gx.evt.execEvt('',false,'E\\'NOVOESTADO\\'.',this); } window.scrollTo(0, 0);};</script>";
         AssignProp("", false, lblJsconfirm_Internalname, "Caption", lblJsconfirm_Caption, true);
         lblJsconfirm2_Caption = "<script>function novaFchHraConsulta() { decisao = confirm('¿Desea cambiar Fecha/Hora Consulta del Lote?'); if (decisao){ gx.evt.execEvt('',false,'E\\'NOVAFCHHORACONSULTA\\'.',this); }window.scrollTo(0, 0);};</script>";
         AssignProp("", false, lblJsconfirm2_Internalname, "Caption", lblJsconfirm2_Caption, true);
         lblJsconfirm3_Caption = "<script>function novoIdRes() { decisao = confirm('¿Desea cambiar Fecha/Hora Consulta del Lote?'); if (decisao){ gx.evt.execEvt('',false,'E\\'NOVOIDRES\\'.',this); }window.scrollTo(0, 0);};</script>";
         AssignProp("", false, lblJsconfirm3_Internalname, "Caption", lblJsconfirm3_Caption, true);
         lblJsconfirm4_Caption = "<script>function novoToken() { decisao = confirm('¿Desea cambiar el Token del Lote?'); if (decisao){ gx.evt.execEvt('',false,'E\\'NOVOTOKEN\\'.',this); }window.scrollTo(0, 0);};</script>";
         AssignProp("", false, lblJsconfirm4_Internalname, "Caption", lblJsconfirm4_Caption, true);
         // The template has %1 for the href and %2 for the label, and StringUtil.Format fills both
         // in. Here the first button links to javascript:novoEstado() and shows "Cambiar Estado".
         // AV5BtnHTML is reset to the template before each button because Format overwrote it.
         AV5BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         AV5BtnHTML = StringUtil.Format( AV5BtnHTML, "javascript:novoEstado();", "Cambiar Estado", "", "", "", "", "", "", "");
         lblTxtbtnnovoestado_Caption = AV5BtnHTML;
         AssignProp("", false, lblTxtbtnnovoestado_Internalname, "Caption", lblTxtbtnnovoestado_Caption, true);
         AV5BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         AV5BtnHTML = StringUtil.Format( AV5BtnHTML, "javascript:novaFchHraConsulta();", "Cambiar fecha/hora consulta", "", "", "", "", "", "", "");
         lblTxtbtnnovofchhraconsulta_Caption = AV5BtnHTML;
         AssignProp("", false, lblTxtbtnnovofchhraconsulta_Internalname, "Caption", lblTxtbtnnovofchhraconsulta_Caption, true);
         AV5BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         AV5BtnHTML = StringUtil.Format( AV5BtnHTML, "javascript:novoIdRes();", "Cambiar ID Respuesta", "", "", "", "", "", "", "");
         lblTxtbtnnovoidres_Caption = AV5BtnHTML;
         AssignProp("", false, lblTxtbtnnovoidres_Internalname, "Caption", lblTxtbtnnovoidres_Caption, true);
         AV5BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
         AV5BtnHTML = StringUtil.Format( AV5BtnHTML, "javascript:novoToken();", "Cambiar token", "", "", "", "", "", "", "");
         lblTxtbtnnovotoken_Caption = AV5BtnHTML;
         AssignProp("", false, lblTxtbtnnovotoken_Internalname, "Caption", lblTxtbtnnovotoken_Caption, true);
         // Help icons whose span text says that the matching button applies the new value to all
         // selected lots.
         lblTxtajudanovoestado_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará el estado de todos los lotes seleccionados para el nuevo estado informado.</span></i>";
         AssignProp("", false, lblTxtajudanovoestado_Internalname, "Caption", lblTxtajudanovoestado_Caption, true);
         lblTxtajudafchhoraconsulta_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará la Fecha/Hora de consulta de todos los lotes seleccionados para la nueva fecha informada.</span></i>";
         AssignProp("", false, lblTxtajudafchhoraconsulta_Internalname, "Caption", lblTxtajudafchhoraconsulta_Caption, true);
         lblTxtajudanovoidres_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará el ID Respuesta de todos los lotes seleccionados para el nuevo informado.</span></i>";
         AssignProp("", false, lblTxtajudanovoidres_Internalname, "Caption", lblTxtajudanovoidres_Caption, true);
         lblTxtajudanovotoken_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará el token de todos los lotes seleccionados para el nuevo informado.</span></i>";
         AssignProp("", false, lblTxtajudanovotoken_Internalname, "Caption", lblTxtajudanovotoken_Caption, true);
         // Both message labels start out empty, so no message from an earlier request is shown.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtmensagem2_Caption = "";
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         // Sets the visible page title.
         lblTxbtitulo_Caption = "Mantenimiento de Lote";
         AssignProp("", false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption, true);
         ((GXWebListControl)cmbavNovolotsituacao).removeItem(StringUtil.Str( 2, 1, 0));
         ((GXWebListControl)cmbavNovolotsituacao).removeItem(StringUtil.Str( 3, 1, 0));
         ((GXWebListControl)cmbavNovolotsituacao).removeItem(StringUtil.Str( 6, 1, 0));
         // AV25Mostrando2 starts at 10 and is sent to the client as text of up to 3 digits.
         AV25Mostrando2 = (short)(10);
         AssignAttri("", false, "AV25Mostrando2", StringUtil.LTrimStr( (decimal)(AV25Mostrando2), 3, 0));
      }

      /// <summary>
      /// Load routine: goes back to the first page, runs S112, then selects page 1 in the page
      /// combo and sends both lot collections to the client. If S112 sets returnInSub, the routine
      /// stops before the combo and the collections are sent.
      /// </summary>
      protected void E11F02( )
      {
         /* Load Routine */
         returnInSub = false;
         // Page 1 is set before S112 runs, so S112 sees the first page.
         AV27PagAtual = 1;
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         S112 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }

      /// <summary>
      /// Writes the grid rows. For every lot in AV52SDT_Lote_Manutencao it fills the row variables
      /// and calls sendrow_722, then it empties the collection.
      /// </summary>
      private void E24F02( )
      {
         /* Start_Fullpaginacao_Routine */
         returnInSub = false;
         // AV78GXV1 is a 1-based index, which matches how Item and Count work on the collection.
         AV78GXV1 = 1;
         while ( AV78GXV1 <= AV52SDT_Lote_Manutencao.Count )
         {
            AV57Lote = ((SdtSDT_Lote_Manutencao_Lote)AV52SDT_Lote_Manutencao.Item(AV78GXV1));
            chkavIscfeselecionado.Enabled = 1;
            AV79GXV2 = 1;
            // Marks the row as selected when the lot code appears in AV59ChaveLote. The scan stops
            // at the first match, and each key checked before a match sets the flag to false. With
            // keys 5 and 9 and lot 9, the first pass sets false, and the second sets true and
            // breaks out.
            while ( AV79GXV2 <= AV59ChaveLote.Count )
            {
               AV60Chave = AV59ChaveLote.GetNumeric(AV79GXV2);
               if ( AV60Chave == AV57Lote.gxTpr_Lotcodigo )
               {
                  AV22isCFESelecionado = true;
                  if (true) break;
               }
               else
               {
                  AV22isCFESelecionado = false;
               }
               AV79GXV2 = (int)(AV79GXV2+1);
            }
            // The row variables take the lot's fields directly, except the token, which is
            // trimmed.
            AV55GridLotCodigo = AV57Lote.gxTpr_Lotcodigo;
            AV44GridLotIdRespuesta = AV57Lote.gxTpr_Lotidrespuesta;
            AV45GridLotIdReceptor = AV57Lote.gxTpr_Lotidreceptor;
            AV46GridLotDtaHoraCriacao = AV57Lote.gxTpr_Lotdtahoracriacao;
            AV47GridLotDtaHoraConsulta = AV57Lote.gxTpr_Lotdtahoraconsulta;
            // The numeric status is shown as its description from the gxdomainsituacaolote domain,
            // not as the raw number.
            AV49GridLotSituacao = gxdomainsituacaolote.getDescription(context,AV57Lote.gxTpr_Lotsituacao);
            AV48GridLotToken = StringUtil.Trim( AV57Lote.gxTpr_Lottoken);
            // Every row gets the same "Más informaciones" icon markup.
            AV5BtnHTML = "<i class=\"ico ico-documents icon-link-sm bcontexto\"><span>Más informaciones</span></i>";
            AV50btnCfsLoteHTML = AV5BtnHTML;
            if ( ( wbStart != -1 ) )
            {
               wbStart = 72;
            }
            // sendrow_722 writes the row from the grid variables set above, so all of them must be
            // filled before this call.
            sendrow_722( ) ;
            AV78GXV1 = (int)(AV78GXV1+1);
         }
         // After the rows are written the collection is emptied, and this empty collection is what
         // is sent to the client.
         AV52SDT_Lote_Manutencao.Clear();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
         /* End_Fullpaginacao_Routine */
      }

      /// <summary>
      /// Refresh routine: recounts the records, works out the number of pages and rebuilds the
      /// paging controls. The body runs only while gx_refresh_fired is false and sets it at once,
      /// so a later call with the flag still set does nothing.
      /// </summary>
      protected void E25F02( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
         }
         else
         {
            gx_refresh_fired = true;
            returnInSub = false;
            /* Execute user subroutine: 'CONTAREGISTROS' */
            S112 ();
            if (returnInSub) return;
            cmbavPagatual.removeAllItems();
            // The total is the item count of AV51Count_SDT_Lote_Manutencao as it stands after
            // S112. It is shown on screen, and a signed token of its formatted value is written to
            // a hidden field.
            AV34TotalCFE = AV51Count_SDT_Lote_Manutencao.Count;
            AssignAttri("", false, "AV34TotalCFE", StringUtil.LTrimStr( (decimal)(AV34TotalCFE), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV34TotalCFE), "ZZZZZZZZZZZZZZZZZ9"), context));
            // The collection is emptied after counting, so only its count is used here. S122 runs
            // next, and AV35TotalPaginas is read only after it.
            AV51Count_SDT_Lote_Manutencao.Clear();
            /* Execute user subroutine: 'CALCULAPAGINACAO' */
            S122 ();
            if (returnInSub) return;
            // There are three cases. With zero pages, the combo is disabled, holds only "0", and
            // the page is set to 0. With one page, the combo is disabled and holds only "1". With
            // more pages, the combo is enabled and holds a window of pages.
            if ( AV35TotalPaginas == 0 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("0", "0", 0);
               AV35TotalPaginas = 0;
               AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
               AV27PagAtual = 0;
               AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
            }
            else if ( AV35TotalPaginas == 1 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("1", "1", 0);
               AV27PagAtual = 1;
               AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
               AV35TotalPaginas = 1;
               AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               cmbavPagatual.Enabled = 1;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               // The window runs from the current page minus 5 to the current page plus 5, clipped
               // to the range 1 to TotalPaginas. For example, page 3 of 20 lists 1 to 8, and page
               // 18 of 20 lists 13 to 20. The current page is kept in the short AV10AuxPagAtual
               // and written back after the loop.
               AV10AuxPagAtual = (short)(AV27PagAtual);
               AV21i = (short)(AV27PagAtual-5);
               while ( AV21i <= AV27PagAtual+5 )
               {
                  if ( ( AV21i > 0 ) && ( AV21i <= AV35TotalPaginas ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV21i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV21i), 4, 0)), 0);
                  }
                  AV21i = (short)(AV21i+1);
               }
               AV27PagAtual = AV10AuxPagAtual;
               AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
            }
            // The total is shown as trimmed text, with no leading zeros.
            AV36TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV34TotalCFE), "ZZZZZZZZZZZZZZZZZ9"));
            AssignAttri("", false, "AV36TotalRegistors", AV36TotalRegistors);
            // On page 1, first and previous are disabled, and next and last are enabled only when
            // there is more than one page.
            if ( AV27PagAtual == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 0;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 0;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               if ( AV35TotalPaginas > 1 )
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
               // On the last page, first and previous are enabled and next and last are disabled.
               // With no pages, AV27PagAtual and AV35TotalPaginas are both 0, so this branch is
               // the one that applies.
               if ( AV27PagAtual == AV35TotalPaginas )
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
                  // On any middle page, all four buttons are enabled.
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
            // The combo's items were rebuilt above, so its selected value is set again before the
            // combo and both collections are sent to the client.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
         }
      }

      /// <summary>
      /// New-filter click: goes back to page 1, then asks for an Ajax refresh so that the refresh
      /// routine recomputes the count and the paging with the new filter values.
      /// </summary>
      protected void E12F02( )
      {
         /* Lb_new_filter_Click Routine */
         returnInSub = false;
         AV27PagAtual = 1;
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         // The refresh request comes after the page is reset, so the rebuilt combo and buttons
         // show page 1.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }

      /// <summary>
      /// Search click: asks for a refresh and leaves AV27PagAtual at the current page.
      /// </summary>
      protected void E13F02( )
      {
         /* Btn_pesquisar_Click Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }

      /// <summary>
      /// First-page click: sets page 1, then asks for a refresh to rebuild the combo and the
      /// buttons.
      /// </summary>
      protected void E14F02( )
      {
         /* Bttbtn_primeiro_Click Routine */
         returnInSub = false;
         AV27PagAtual = 1;
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }

      protected void E15F02( )
      {
         /* Bttbtn_anterior_Click Routine */
         returnInSub = false;
         // No lower bound is checked here. On page 1, the refresh routine disables this button.
         AV27PagAtual = (long)(AV27PagAtual-1);
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
      }
   }
}
