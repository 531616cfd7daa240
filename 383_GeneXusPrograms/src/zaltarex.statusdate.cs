 /*
  * Handles four events of the zaltarex web panel: two move the lot grid's current page (one page
  * forward, or straight to the last page), and two apply a bulk change to every selected row of
  * grid 72. E18F02 sets a new situation and E19F02 sets a new consultation date/time. Each does so
  * by calling pnuc359 with mode 1 or 2 and passing a formatted Spanish message to pnuc052. Both
  * bulk events run S132 first and stop if it sets returnInSub, then rebuild AV59ChaveLote from the
  * posted rows and refresh the grid through S112. Every event that finishes normally ends by
  * sending the page combo and the two SDT collections back in the Ajax response.
  */
 using GeneXus;
 using System;
 using System.Web;
 using System.Web.UI;
 using System.Web.UI.WebControls;
 using System.Web.UI.HtmlControls;
 using GeneXus.Application;

 using GeneXus.Utils;
 using GeneXus.Web;
 using GeneXus.Http;
namespace GeneXus.Programs {
 public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
 {
   /// <summary>
   /// Advances AV27PagAtual by one with no upper bound check against AV35TotalPaginas, so a value
   /// of 3 becomes 4. It publishes the new value, then requests an Ajax refresh.
   /// </summary>
   protected void E16F02( )
   {
      returnInSub = false;
      AV27PagAtual = (long)(AV27PagAtual+1);
      AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
      context.DoAjaxRefresh();
      // The page combo is resynchronised from AV27PagAtual as an untrimmed 18-digit integer
      // string, so the client shows the page the server now holds.
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
      // Both SDT collections are re-sent after every paging event so the client keeps the same
      // counts and rows it had before the refresh.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
   }

   /// <summary>
   /// Jumps straight to the last page by copying AV35TotalPaginas into AV27PagAtual. The rest
   /// mirrors E16F02, refresh and Ajax assignments included.
   /// </summary>
   protected void E17F02( )
   {
      returnInSub = false;
      AV27PagAtual = AV35TotalPaginas;
      AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
      context.DoAjaxRefresh();
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
   }

   /// <summary>
   /// Bulk situation update: after S132, it requires a selected CFE flag and a non-zero
   /// AV58NovoLotSituacao. Each posted row whose checkbox is set is sent to pnuc359 in mode 1 and
   /// described to pnuc052.
   /// </summary>
   protected void E18F02( )
   {
      returnInSub = false;
      /* 'UPDATESITUACAO' Routine */
      S132( ) ;
      // S132 can end the whole event by setting returnInSub. In that case none of the Ajax
      // assignments at the end of this method are sent.
      if (returnInSub) return;
      if ( AV24isTemCFESelecionado )
      {
         // Zero counts as "no new situation chosen" and leads to the mandatory-field message
         // instead of any update.
         if ( ! (0==AV58NovoLotSituacao) )
         {
            // The key list is emptied so that, after the loop, it holds only the codes of rows
            // selected in this request.
            AV59ChaveLote.Clear();
            AV23isMarcar = false;
            // The row count comes from the posted hidden field rather than from server state. A
            // non-numeric value is rounded through CToN like any other number.
            nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_72_fel_idx = 0;
            while ( nGXsfl_72_fel_idx < nRC_GXsfl_72 )
            {
               // The next row index is normally idx+1. On the last page, once idx+1 exceeds the
               // records-per-page count, it wraps to 1: with 10 per page, idx 10 becomes 1, not
               // 11.
               nGXsfl_72_fel_idx = ((subGrdlote_Islastpage==1)&&(nGXsfl_72_fel_idx+1>subGrdlote_fnc_Recordsperpage( )) ? 1 : nGXsfl_72_fel_idx+1);
               // The row suffix is the index left-padded to four digits, so row 7 becomes "0007".
               // It is set before SubsflControlProps_fel_722 and before any row field is read.
               sGXsfl_72_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_722( ) ;
               AV22isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               // Lot code must parse to 0..9999999999. Outside that range the row gets a
               // GXM_badnum message, focus and wbErr, and the code becomes 0 while processing
               // continues.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTCODIGO");
                  GX_FocusControl = edtavGridlotcodigo_Internalname;
                  wbErr = true;
                  AV55GridLotCodigo = 0;
               }
               else
               {
                  // Valid values are rounded half-to-even to a long, so 2.5 becomes 2 and 3.5
                  // becomes 4.
                  AV55GridLotCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               // Same range check and fallback to 0 as the lot code, applied to the response id.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRESPUESTA");
                  GX_FocusControl = edtavGridlotidrespuesta_Internalname;
                  wbErr = true;
                  AV44GridLotIdRespuesta = 0;
               }
               else
               {
                  AV44GridLotIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               // Same range check and fallback to 0, applied to the receptor id.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRECEPTOR");
                  GX_FocusControl = edtavGridlotidreceptor_Internalname;
                  wbErr = true;
                  AV45GridLotIdReceptor = 0;
               }
               else
               {
                  AV45GridLotIdReceptor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               // A zero result from VCDateTime marks the posted creation timestamp as invalid. The
               // row then gets a GXM_baddatetime message and DateTime.MinValue.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoracriacao_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Criacao"}), 1, "vGRIDLOTDTAHORACRIACAO");
                  GX_FocusControl = edtavGridlotdtahoracriacao_Internalname;
                  wbErr = true;
                  AV46GridLotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
               }
               else
               {
                  AV46GridLotDtaHoraCriacao = context.localUtil.CToT( cgiGet( edtavGridlotdtahoracriacao_Internalname));
               }
               // Same validation and MinValue fallback for the consultation timestamp.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoraconsulta_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Consulta"}), 1, "vGRIDLOTDTAHORACONSULTA");
                  GX_FocusControl = edtavGridlotdtahoraconsulta_Internalname;
                  wbErr = true;
                  AV47GridLotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
               }
               else
               {
                  AV47GridLotDtaHoraConsulta = context.localUtil.CToT( cgiGet( edtavGridlotdtahoraconsulta_Internalname));
               }
               AV49GridLotSituacao = cgiGet( edtavGridlotsituacao_Internalname);
               cmbavLotsituacao.Name = cmbavLotsituacao_Internalname;
               cmbavLotsituacao.CurrentValue = cgiGet( cmbavLotsituacao_Internalname);
               // The row's situation combo value is parsed with "." as decimal separator and
               // rounded half-to-even into a short.
               AV71LotSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavLotsituacao_Internalname), "."), 18, MidpointRounding.ToEven));
               AV48GridLotToken = cgiGet( edtavGridlottoken_Internalname);
               AV50btnCfsLoteHTML = cgiGet( edtavBtncfslotehtml_Internalname);
               // Row-level security runs after all fields are read. Any web error returns at once,
               // skipping the remaining rows, the message, the grid refresh and the final Ajax
               // assignments, while AV59ChaveLote keeps whatever was added so far.
               CheckSecurityRowF072( sGXsfl_72_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Only checked rows are changed. Unchecked rows are still parsed and validated
               // above.
               if ( AV22isCFESelecionado )
               {
                  // Each selected lot code is recorded in the key list before the update call.
                  AV59ChaveLote.Add(AV55GridLotCodigo, 0);
                  // Mode 1 changes only the situation, so the date/time, response id and token
                  // arguments are passed as MinValue, 0 and "".
                  AV65EmptyDateTime = (DateTime)(DateTime.MinValue);
                  AV67EmptyNovoLotIdRespuesta = 0;
                  AV70EmptyLotToken = "";
                  new pnuc359(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV55GridLotCodigo,  AV58NovoLotSituacao,  AV65EmptyDateTime,  AV67EmptyNovoLotIdRespuesta,  AV70EmptyLotToken,  1) ;
                  // The message template takes the lot code as %1, printed with up to 10 digits,
                  // and the situation's domain description as %2. The seven trailing empty
                  // arguments fill Format's unused placeholders.
                  AV9auxMsg = "Lote de código %1 tuve su estado cambiado manualmente para %2.";
                  AV9auxMsg = StringUtil.Format( AV9auxMsg, StringUtil.LTrimStr( (decimal)(AV55GridLotCodigo), 10, 0), gxdomainsituacaolote.getDescription(context,AV58NovoLotSituacao), "", "", "", "", "", "", "");
                  // The formatted text is passed to pnuc052 together with the logged user,
                  // AV76Pgmname and the company code, once per updated row.
                  new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV9auxMsg,  AV76Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
               }
            }
            // An index still at 0 means the loop never ran because the posted row count was 0 or
            // less. The regular grid index is then reset to row "0001".
            if ( nGXsfl_72_fel_idx == 0 )
            {
               nGXsfl_72_idx = (int)(1) ;
               sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
               SubsflControlProps_722( ) ;
            }
            // The index is set to 1 after the loop whether or not any rows were read.
            nGXsfl_72_fel_idx = (int)(1) ;
            GXt_char5 = "";
            // pnuc037 builds the label caption from the text and a level. Success texts here pass
            // 1 and validation texts pass 3.
            new pnuc037(context ).execute(  "¡Estado actualizado!",  1,  "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            // The flag goes back to true before S112, after being false throughout the row loop.
            AV23isMarcar = true;
            /* Execute user subroutine: 'DO REFRESH OF GRID' */
            S112 ();
            // If S112 sets returnInSub, the closing Ajax assignments are skipped.
            if (returnInSub) return;
         }
         else
         {
            // Reached when AV58NovoLotSituacao is 0. No rows are read and the key list is left
            // unchanged.
            GXt_char5 = "";
            new pnuc037(context ).execute(  "¡Es obligatorio informar el Nuevo Estado deseado!",  3,  "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
      }
      else
      {
         // Reached when the selected-CFE flag is false after S132. Nothing is updated and only the
         // warning caption changes.
         GXt_char5 = "";
         new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char5) ;
         lblTxtmensagem2_Caption = GXt_char5;
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
      }
      // The key list, the page combo and both SDT collections are sent back on every path that
      // reaches this point, including the two warning branches.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59ChaveLote", AV59ChaveLote);
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
   }

   /// <summary>
   /// Bulk consultation date/time update. It follows E18F02 step for step, but requires
   /// AV63NovaDateTime to differ from DateTime.MinValue and calls pnuc359 in mode 2.
   /// </summary>
   protected void E19F02( )
   {
      returnInSub = false;
      /* 'UPDATEDTAHORA' Routine */
      S132( ) ;
      if (returnInSub) return;
      if ( AV24isTemCFESelecionado )
      {
         // DateTime.MinValue is treated as an empty input and leads to the mandatory-field
         // message.
         if ( ! ( DateTime.MinValue == AV63NovaDateTime ) )
         {
            AV59ChaveLote.Clear();
            AV23isMarcar = false;
            // As in E18F02, the row count is taken from the posted hidden field.
            nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_72_fel_idx = 0;
            while ( nGXsfl_72_fel_idx < nRC_GXsfl_72 )
            {
               // Same last-page wrap as in E18F02: on the last page, idx+1 beyond the
               // records-per-page count restarts at 1.
               nGXsfl_72_fel_idx = ((subGrdlote_Islastpage==1)&&(nGXsfl_72_fel_idx+1>subGrdlote_fnc_Recordsperpage( )) ? 1 : nGXsfl_72_fel_idx+1);
               sGXsfl_72_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_722( ) ;
               AV22isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               // Same 0..9999999999 check with fallback to 0 for the lot code, response id and
               // receptor id that follow.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTCODIGO");
                  GX_FocusControl = edtavGridlotcodigo_Internalname;
                  wbErr = true;
                  AV55GridLotCodigo = 0;
               }
               else
               {
                  AV55GridLotCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRESPUESTA");
                  GX_FocusControl = edtavGridlotidrespuesta_Internalname;
                  wbErr = true;
                  AV44GridLotIdRespuesta = 0;
               }
               else
               {
                  AV44GridLotIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDLOTIDRECEPTOR");
                  GX_FocusControl = edtavGridlotidreceptor_Internalname;
                  wbErr = true;
                  AV45GridLotIdReceptor = 0;
               }
               else
               {
                  AV45GridLotIdReceptor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridlotidreceptor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               // Same VCDateTime checks and MinValue fallbacks for the row's creation and
               // consultation timestamps.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoracriacao_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Criacao"}), 1, "vGRIDLOTDTAHORACRIACAO");
                  GX_FocusControl = edtavGridlotdtahoracriacao_Internalname;
                  wbErr = true;
                  AV46GridLotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
               }
               else
               {
                  AV46GridLotDtaHoraCriacao = context.localUtil.CToT( cgiGet( edtavGridlotdtahoracriacao_Internalname));
               }
               if ( context.localUtil.VCDateTime( cgiGet( edtavGridlotdtahoraconsulta_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Grid Lot Dta Hora Consulta"}), 1, "vGRIDLOTDTAHORACONSULTA");
                  GX_FocusControl = edtavGridlotdtahoraconsulta_Internalname;
                  wbErr = true;
                  AV47GridLotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
               }
               else
               {
                  AV47GridLotDtaHoraConsulta = context.localUtil.CToT( cgiGet( edtavGridlotdtahoraconsulta_Internalname));
               }
               AV49GridLotSituacao = cgiGet( edtavGridlotsituacao_Internalname);
               cmbavLotsituacao.Name = cmbavLotsituacao_Internalname;
               cmbavLotsituacao.CurrentValue = cgiGet( cmbavLotsituacao_Internalname);
               AV71LotSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavLotsituacao_Internalname), "."), 18, MidpointRounding.ToEven));
               AV48GridLotToken = cgiGet( edtavGridlottoken_Internalname);
               AV50btnCfsLoteHTML = cgiGet( edtavBtncfslotehtml_Internalname);
               // A security error returns here too, leaving AV59ChaveLote partly filled and
               // skipping the grid refresh.
               CheckSecurityRowF072( sGXsfl_72_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               if ( AV22isCFESelecionado )
               {
                  AV59ChaveLote.Add(AV55GridLotCodigo, 0);
                  // In mode 2 the situation argument is 0 and only the new date/time is
                  // meaningful. The response id and token are passed as 0 and "".
                  AV64EmptyLotSituacao = 0;
                  AV67EmptyNovoLotIdRespuesta = 0;
                  AV70EmptyLotToken = "";
                  new pnuc359(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV55GridLotCodigo,  AV64EmptyLotSituacao,  AV63NovaDateTime,  AV67EmptyNovoLotIdRespuesta,  AV70EmptyLotToken,  2) ;
                  AV9auxMsg = "Lote de código %1 tuve su fecha/hora de consulta cambiada manualmente para %2.";
                  // The new date/time is rendered with the "99/99/99 99:99" picture before being
                  // inserted as %2, next to the lot code as %1.
                  AV9auxMsg = StringUtil.Format( AV9auxMsg, StringUtil.LTrimStr( (decimal)(AV55GridLotCodigo), 10, 0), context.localUtil.Format( AV63NovaDateTime, "99/99/99 99:99"), "", "", "", "", "", "", "");
                  new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV9auxMsg,  AV76Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
               }
            }
            // Same reset of the regular grid index to "0001" when no posted row was processed.
            if ( nGXsfl_72_fel_idx == 0 )
            {
               nGXsfl_72_idx = (int)(1) ;
               sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
               SubsflControlProps_722( ) ;
            }
            nGXsfl_72_fel_idx = (int)(1) ;
            GXt_char5 = "";
            // The success caption uses level 1, like the situation update. It is shown after all
            // rows are handled, even if some failed numeric or date validation.
            new pnuc037(context ).execute(  "¡Fecha/Hora de consulta actualizada!",  1,  "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            AV23isMarcar = true;
            /* Execute user subroutine: 'DO REFRESH OF GRID' */
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            GXt_char5 = "";
            // Shown when no new consultation date/time was given. No rows are read and nothing is
            // updated.
            new pnuc037(context ).execute(  "¡Es obligatorio informar la “Nueva Fecha/Hora consulta” deseada!",  3,  "", out  GXt_char5) ;
            lblTxtmensagem2_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
      }
      else
      {
         GXt_char5 = "";
         // Shown when the selected-CFE flag is false after S132.
         new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char5) ;
         lblTxtmensagem2_Caption = GXt_char5;
         AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
      }
      // Key list, page combo and SDT collections are pushed on every path that did not return
      // early.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59ChaveLote", AV59ChaveLote);
      cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
      AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51Count_SDT_Lote_Manutencao", AV51Count_SDT_Lote_Manutencao);
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDT_Lote_Manutencao", AV52SDT_Lote_Manutencao);
   }

 }
}
