/*
 * Event handlers for a daily-report export page: date filtering, grid paging, and export of daily
 * reports into a zip file. The Ok handler checks the date range and shortens any range longer than
 * the allowed number of months; the four paging handlers move the grid and keep the page combo in
 * step. Both export handlers build the AV50SDTExpReporteDiario collection, from the checked grid
 * rows or from a query through S112, and test it against two limits. After that they either call
 * pnuc204 to build a zip, downloaded through a hidden iframe pointing at renvivel017, or store the
 * list in the session and open pelnora076. User messages come back from pnuc037 into
 * lblTxtmensagem, and the last two methods write the page's outer table markup.
 */
using GeneXus;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class pelnora102 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles Ok. An inverted date range gets an error message. A range longer than
      /// AV64ParPerArqExportacao months is shortened by moving the end date. Any other range
      /// reloads the grid from its first page. Each path ends by syncing the page combo.
      /// </summary>
      protected void E13BM2( )
      {
         /* 'Ok' Routine */
         returnInSub = false;
         // ResetTime drops the time of day, so only calendar dates are compared and equal start
         // and end dates pass.
         if ( DateTimeUtil.ResetTime ( AV14DatInicio ) > DateTimeUtil.ResetTime ( AV11DatFim ) )
         {
            GXt_char1 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Ingresar una fecha de inicio menor o igual a la fecha final",  4,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Example: with a 3-month period and an end date of 30/06, aux becomes 30/03. A start
            // date of 01/01 is earlier than that, so the range is too long and the next branch
            // applies.
            AV65auxDataIni = DateTimeUtil.AddMth( AV11DatFim, (int)((-AV64ParPerArqExportacao)));
            if ( DateTimeUtil.ResetTime ( AV65auxDataIni ) > DateTimeUtil.ResetTime ( AV14DatInicio ) )
            {
               GXt_char1 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "¡El período máximo permitido es de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV64ParPerArqExportacao), 4, 0))+" meses. Filtros de fecha ajustados!",  2,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // The end date becomes the start date plus the allowed months, for example 01/01
               // plus 3 gives 01/04. The grid is not reloaded in this branch; only the new end
               // date is sent to the client.
               AV11DatFim = DateTimeUtil.AddMth( AV14DatInicio, (int)(AV64ParPerArqExportacao));
               AssignAttri("", false, "AV11DatFim", context.localUtil.Format(AV11DatFim, "99/99/9999"));
               // The injected script scrolls the browser to the top so the warning label is
               // visible.
               lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
            else
            {
               // A valid range restarts the grid at its first page, and the Ajax refresh redraws
               // it with the current filters.
               subgrddados_firstpage( ) ;
               context.DoAjaxRefresh();
            }
         }
         // Runs after every branch above, so the combo shows AV32PagAtual as it stands once any
         // paging has happened.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jumps to the first page. The next three handlers differ only in the paging call; each one
      /// refreshes through Ajax and then copies AV32PagAtual into the page combo.
      /// </summary>
      protected void E14BM2( )
      {
         /* Gotoprimerapagina_Click Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Moves the grid one page back, then refreshes and syncs the combo the same way.
      /// </summary>
      protected void E15BM2( )
      {
         /* Gotopaginaanterior_Click Routine */
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Moves the grid one page forward, then refreshes and syncs the combo.
      /// </summary>
      protected void E16BM2( )
      {
         /* Gotopaginaseguinte_Click Routine */
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jumps to the last page, then refreshes and syncs the combo.
      /// </summary>
      protected void E17BM2( )
      {
         /* Gotoultimapagina_Click Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Exports the checked grid rows. It reads each posted row, collects the checked ones, and
      /// applies the hard maximum and then the parameter limit. It then builds the zip directly or
      /// opens pelnora076 for confirmation.
      /// </summary>
      protected void E18BM2( )
      {
         /* Btnsalvar_Click Routine */
         returnInSub = false;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // A new collection on every click, so rows checked earlier do not carry over into this
         // export.
         AV50SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
         // The number of rows to read comes from the hidden form field nRC_GXsfl_52 posted by the
         // browser, not from server state.
         nRC_GXsfl_52 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_52"), ",", "."));
         nGXsfl_52_fel_idx = 0;
         while ( nGXsfl_52_fel_idx < nRC_GXsfl_52 )
         {
            // The index normally counts up from 1. On the last page it wraps back to 1 once it
            // would pass the records per page. Example: 10 per page and index 10 gives 1 on the
            // next pass.
            nGXsfl_52_fel_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_52_fel_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_52_fel_idx+1);
            // Zero-padded four-digit suffix, for example row 3 becomes "0003". The row's control
            // names are built from it.
            sGXsfl_52_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_fel_idx), 4, 0), 4, "0");
            // Must run before the cgiGet reads below, because it sets the internal names to this
            // row's suffix.
            SubsflControlProps_fel_522( ) ;
            // The row's checkbox. Only rows where it is true are exported.
            AV49Exportar = StringUtil.StrToBool( cgiGet( chkavExportar_Internalname));
            A388RptRucEmi = cgiGet( edtRptRucEmi_Internalname);
            AV22gridRptStatus = cgiGet( edtavGridrptstatus_Internalname);
            A389RptDtaAssinatura = context.localUtil.CToD( cgiGet( edtRptDtaAssinatura_Internalname), 2);
            A390RptSeq = (int)(context.localUtil.CToN( cgiGet( edtRptSeq_Internalname), ",", "."));
            A391RptQtdComprovantes = (long)(context.localUtil.CToN( cgiGet( edtRptQtdComprovantes_Internalname), ",", "."));
            // Clearing the n flags marks the values just read as not null.
            n391RptQtdComprovantes = false;
            A439RptRepCodigo = (long)(context.localUtil.CToN( cgiGet( edtRptRepCodigo_Internalname), ",", "."));
            n439RptRepCodigo = false;
            // If the posted form names a component in W0115 that is not loaded on the server, it
            // is created and its state restored from the post.
            OldWebcomp1 = cgiGet( "W0115");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
            {
               WebComp_Webcomp1 = (GeneXus.Http.GXWebComponent)(getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} ));
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0115"+"", "");
            }
            OldWebcomp1 = cgiGet( "W0115");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
            {
               WebComp_Webcomp1 = (GeneXus.Http.GXWebComponent)(getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} ));
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0115"+"", "");
            }
            // A security error on any row returns at once. Everything below is skipped, including
            // the final push of AV50SDTExpReporteDiario to the client.
            CheckSecurityRowBM52( sGXsfl_52_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Only the report code, signature date and sequence are copied into the item; the RUC
            // and status read above are not.
            if ( AV49Exportar )
            {
               AV51SDTExpReporteDiario_Reporte = new SdtSDTExpReporteDiario_Reporte(context);
               AV51SDTExpReporteDiario_Reporte.gxTpr_Rptrepcodigo = A439RptRepCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTExpReporteDiario_Reporte", AV51SDTExpReporteDiario_Reporte);
               AV51SDTExpReporteDiario_Reporte.gxTpr_Rptdtaassinatura = A389RptDtaAssinatura;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTExpReporteDiario_Reporte", AV51SDTExpReporteDiario_Reporte);
               AV51SDTExpReporteDiario_Reporte.gxTpr_Rptseq = A390RptSeq;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTExpReporteDiario_Reporte", AV51SDTExpReporteDiario_Reporte);
               AV50SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Add(AV51SDTExpReporteDiario_Reporte, 0);
            }
         }
         // A zero index means the loop never ran because no rows were posted, so the grid row
         // context is reset to row 1.
         if ( nGXsfl_52_fel_idx == 0 )
         {
            nGXsfl_52_idx = 1;
            sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
            SubsflControlProps_522( ) ;
         }
         nGXsfl_52_fel_idx = 1;
         // The count is cast to short, as in the export-all handler.
         AV52NumRepSelecionados = (short)(AV50SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count);
         if ( AV52NumRepSelecionados > 0 )
         {
            // This is the hard ceiling from AV63ParMaxArqExportacao. Past it nothing is exported,
            // and the page scrolls to the top so the message is seen. Above the softer
            // ParExpLimite the user is instead asked to confirm through pelnora076.
            if ( AV52NumRepSelecionados > AV63ParMaxArqExportacao )
            {
               GXt_char1 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "¡El número de documentos ha excedido el límite de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV63ParMaxArqExportacao), 10, 0)) + "!",  2,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
            else
            {
               // Cleared before the lookup. If the parameter query returns no row it stays false
               // and the export runs without confirmation.
               AV53isExpLimite = false;
               /* Using cursor H00BM11 */
               pr_default.execute(3);
               // Only the first parameter row is read, then the loop breaks. Example: with a limit
               // of 100, 150 selected rows set the flag and 80 do not.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A995ParExpLimite = H00BM11_A995ParExpLimite[0];
                  n995ParExpLimite = H00BM11_n995ParExpLimite[0];
                  A224ParCodigo = H00BM11_A224ParCodigo[0];
                  if ( AV52NumRepSelecionados > A995ParExpLimite )
                  {
                     AV54ParExpLimite = A995ParExpLimite;
                     AssignAttri("", false, "AV54ParExpLimite", StringUtil.LTrimStr( (decimal)(AV54ParExpLimite), 5, 0));
                     AV53isExpLimite = true;
                  }
                  /* Exit For each command. */
                  break;
               }
               pr_default.close(3);
               if ( ! AV53isExpLimite )
               {
                  // Mode 2 is passed to pnuc204 here and in the export-all path. The second value
                  // in the pelnora076 query string is also 2.
                  new GeneXus.Programs.pnuc204(context ).execute(  AV50SDTExpReporteDiario, 2, out  AV55DirArqZip, out  AV56ArqZip, out  AV57ErrorCode, out  AV59SDTErros) ;
                  // An error code of 0 means the zip was built, and its directory and file name
                  // are sent to the download iframe.
                  if ( 0 == AV57ErrorCode )
                  {
                     GXKey = Crypto.GetSiteKey( );
                     GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV55DirArqZip)) + "," + UrlEncode(StringUtil.RTrim(AV56ArqZip));
                     // The iframe is hidden, so the download starts without leaving the page. The
                     // query string carries the directory and file name plus a 6-character
                     // checksum, encrypted with the site key. renvivel017 must decode the same
                     // comma-separated layout.
                     lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
                     AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
                  }
                  else
                  {
                     // Each error description is appended with +=, so several errors appear
                     // together in one label. Other messages overwrite the label.
                     if ( ! ( 0 == AV59SDTErros.Count ) )
                     {
                        AV72GXV1 = 1;
                        while ( AV72GXV1 <= AV59SDTErros.Count )
                        {
                           AV58SDTErros_Item = ((SdtSDTErros_ErrosItem)AV59SDTErros.Item(AV72GXV1));
                           GXt_char1 = "";
                           new GeneXus.Programs.pnuc037(context ).execute(  AV58SDTErros_Item.gxTpr_Errordsc,  2,  "", out  GXt_char1) ;
                           lblTxtmensagem_Caption += GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           AV72GXV1 = (int)(AV72GXV1+1);
                        }
                        // Even after errors, a returned file name still triggers the download of
                        // whatever zip was produced.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56ArqZip)) )
                        {
                           GXKey = Crypto.GetSiteKey( );
                           GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV55DirArqZip)) + "," + UrlEncode(StringUtil.RTrim(AV56ArqZip));
                           lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
                           AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
                        }
                     }
                     else
                     {
                        // Used when a nonzero error code comes back with an empty error list.
                        GXt_char1 = "";
                        new GeneXus.Programs.pnuc037(context ).execute(  "Ocurrió un error durante la generación del lote. Por más detalles verificar el log.",  3,  "", out  GXt_char1) ;
                        lblTxtmensagem_Caption = GXt_char1;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     }
                  }
               }
               else
               {
                  // The selection is stored in the session under "Exp_RepDiarios_Sel" before the
                  // window opens. pelnora076 receives only the count, the limit, a flag and a
                  // constant in its URL, so it reads the list itself from this session key.
                  AV42WebSession.Set("Exp_RepDiarios_Sel", AV50SDTExpReporteDiario.ToXml(false, true, "", ""));
                  // The URL carries five comma-separated values: count, limit, the false flag, the
                  // constant 2 and "X". It is encrypted with the site key and a 6-character
                  // checksum, like the download link.
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora076.aspx"+UrlEncode(StringUtil.LTrimStr(AV52NumRepSelecionados,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV54ParExpLimite,5,0)) + "," + UrlEncode(StringUtil.BoolToStr(false)) + "," + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("X"));
                  AV61Window.Url = formatLink("pelnora076.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  // No values are returned from the window. It opens at a fixed 900 by 500 with
                  // auto-resize off.
                  AV61Window.SetReturnParms(new Object[] {});
                  AV61Window.Autoresize = 0;
                  AV61Window.Height = 500;
                  AV61Window.Width = 900;
                  context.NewWindow(AV61Window);
               }
            }
         }
         else
         {
            // Reached when no row was checked, or no rows were posted.
            GXt_char1 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Por favor, seleccione al menos un Reporte Diario",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // Sends the final collection state to the client on every path except the early return on
         // a security error.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTExpReporteDiario", AV50SDTExpReporteDiario);
      }

      /// <summary>
      /// Exports every report that matches the current filters, not just the checked rows. The
      /// limit checks and the zip and confirmation paths match the selection handler, plus a fixed
      /// 500-item cap.
      /// </summary>
      protected void E19BM2( )
      {
         /* Btnexportartodos_Click Routine */
         returnInSub = false;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // Cleared before S112 appends to it, so repeated clicks do not pile up items.
         AV50SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
         /* Execute user subroutine: 'TODOS.REGISTROS' */
         S112 ();
         // S112 sets returnInSub to false and never sets it to true, so execution always continues
         // here.
         if (returnInSub) return;
         AV52NumRepSelecionados = (short)(AV50SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count);
         if ( AV52NumRepSelecionados > 0 )
         {
            if ( AV52NumRepSelecionados > AV63ParMaxArqExportacao )
            {
               GXt_char1 = "";
               new GeneXus.Programs.pnuc037(context ).execute(  "¡El número de documentos ha excedido el límite de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV63ParMaxArqExportacao), 10, 0)) + "!",  2,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
            else
            {
               AV53isExpLimite = false;
               /* Using cursor H00BM12 */
               pr_default.execute(4);
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A995ParExpLimite = H00BM12_A995ParExpLimite[0];
                  n995ParExpLimite = H00BM12_n995ParExpLimite[0];
                  A224ParCodigo = H00BM12_A224ParCodigo[0];
                  if ( AV52NumRepSelecionados > A995ParExpLimite )
                  {
                     AV54ParExpLimite = A995ParExpLimite;
                     AssignAttri("", false, "AV54ParExpLimite", StringUtil.LTrimStr( (decimal)(AV54ParExpLimite), 5, 0));
                     AV53isExpLimite = true;
                  }
                  /* Exit For each command. */
                  break;
               }
               pr_default.close(4);
               // Besides the parameter limit, more than 500 items also leads to the confirmation
               // window. Example: 600 items with a maximum of 2000 and a limit of 1000 go to
               // pelnora076, not straight to pnuc204.
               if ( ! AV53isExpLimite && ( AV50SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count <= 500 ) )
               {
                  new GeneXus.Programs.pnuc204(context ).execute(  AV50SDTExpReporteDiario, 2, out  AV55DirArqZip, out  AV56ArqZip, out  AV57ErrorCode, out  AV59SDTErros) ;
                  if ( 0 == AV57ErrorCode )
                  {
                     GXKey = Crypto.GetSiteKey( );
                     GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV55DirArqZip)) + "," + UrlEncode(StringUtil.RTrim(AV56ArqZip));
                     lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
                     AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
                  }
                  else
                  {
                     if ( ! ( 0 == AV59SDTErros.Count ) )
                     {
                        AV74GXV2 = 1;
                        while ( AV74GXV2 <= AV59SDTErros.Count )
                        {
                           AV58SDTErros_Item = ((SdtSDTErros_ErrosItem)AV59SDTErros.Item(AV74GXV2));
                           GXt_char1 = "";
                           new GeneXus.Programs.pnuc037(context ).execute(  AV58SDTErros_Item.gxTpr_Errordsc,  2,  "", out  GXt_char1) ;
                           lblTxtmensagem_Caption += GXt_char1;
                           AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                           AV74GXV2 = (int)(AV74GXV2+1);
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56ArqZip)) )
                        {
                           GXKey = Crypto.GetSiteKey( );
                           GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV55DirArqZip)) + "," + UrlEncode(StringUtil.RTrim(AV56ArqZip));
                           lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
                           AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
                        }
                     }
                     else
                     {
                        GXt_char1 = "";
                        new GeneXus.Programs.pnuc037(context ).execute(  "Ocurrió un error durante la generación del lote. Por más detalles verificar el log.",  3,  "", out  GXt_char1) ;
                        lblTxtmensagem_Caption = GXt_char1;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     }
                  }
               }
               else
               {
                  // Uses the same session key as the selection path, so pelnora076 reads the full
                  // list from the same place either way.
                  AV42WebSession.Set("Exp_RepDiarios_Sel", AV50SDTExpReporteDiario.ToXml(false, true, "", ""));
                  GXKey = Crypto.GetSiteKey( );
                  // The third parameter true tells pelnora076 that this came from export-all and not
                  // from a manual selection.
                  GXEncryptionTmp = "pelnora076.aspx"+UrlEncode(StringUtil.LTrimStr(AV52NumRepSelecionados,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV54ParExpLimite,5,0)) + "," + UrlEncode(StringUtil.BoolToStr(true)) + "," + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("X"));
                  AV61Window.Url = formatLink("pelnora076.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  AV61Window.SetReturnParms(new Object[] {});
                  AV61Window.Autoresize = 0;
                  AV61Window.Height = 500;
                  AV61Window.Width = 900;
                  context.NewWindow(AV61Window);
               }
            }
         }
         else
         {
            GXt_char1 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  "Ningún Reporte Diario para exportación",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTExpReporteDiario", AV50SDTExpReporteDiario);
      }

      /// <summary>
      /// Loads every report matching the page filters into AV50SDTExpReporteDiario. Each item holds
      /// the report code, signature date and sequence. No count limit applies here; the caller
      /// checks the total afterwards.
      /// </summary>
      protected void S112( )
      {
         /* 'TODOS.REGISTROS' Routine */
         returnInSub = false;
         // Registers the filter values and current row attributes for the dynamic cursor, so the
         // query built for cursor 5 depends on which filters are set.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV14DatInicio ,
                                              AV11DatFim ,
                                              A389RptDtaAssinatura ,
                                              A393RptStatus ,
                                              AV34RptRucEmi ,
                                              A388RptRucEmi } ,
                                              new int[]{
                                              8, 8, 8, 2
                                              }
         });
         /* Using cursor H00BM13 */
         pr_default.execute(5, new Object[] {AV34RptRucEmi, AV14DatInicio, AV11DatFim});
         // Reads until the cursor reports status 101 and appends one item per row. Items are added
         // in the order the cursor returns them.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A393RptStatus = H00BM13_A393RptStatus[0];
            A389RptDtaAssinatura = H00BM13_A389RptDtaAssinatura[0];
            A388RptRucEmi = H00BM13_A388RptRucEmi[0];
            A439RptRepCodigo = H00BM13_A439RptRepCodigo[0];
            n439RptRepCodigo = H00BM13_n439RptRepCodigo[0];
            A390RptSeq = H00BM13_A390RptSeq[0];
            AV51SDTExpReporteDiario_Reporte = new SdtSDTExpReporteDiario_Reporte(context);
            AV51SDTExpReporteDiario_Reporte.gxTpr_Rptrepcodigo = A439RptRepCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTExpReporteDiario_Reporte", AV51SDTExpReporteDiario_Reporte);
            AV51SDTExpReporteDiario_Reporte.gxTpr_Rptdtaassinatura = A389RptDtaAssinatura;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTExpReporteDiario_Reporte", AV51SDTExpReporteDiario_Reporte);
            AV51SDTExpReporteDiario_Reporte.gxTpr_Rptseq = A390RptSeq;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTExpReporteDiario_Reporte", AV51SDTExpReporteDiario_Reporte);
            AV50SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Add(AV51SDTExpReporteDiario_Reporte, 0);
            // Moves to the next row. Without this the loop would repeat the same row forever.
            pr_default.readNext(5);
         }
         // Closes cursor 5 so it can be opened again on the next click.
         pr_default.close(5);
      }

      /// <summary>
      /// Writes the opening of the outer layout table: a title row, then a 345px-high content cell
      /// with its div left open. It then hands off to wb_table2_11_BM2.
      /// </summary>
      protected void wb_table1_3_BM2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblpr_Internalname, tblTblpr_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection13_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text Block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA102.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The content cell and the div below it are left open; wb_table2_11_BM2e closes them,
            // so the opening and closing tags must stay matched.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:345px")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divConteudo_box_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_11_BM2( true) ;
         }
         else
         {
            // With wbgen false nothing is written, but the call chain is still walked so nested
            // tables get the same false flag.
            wb_table2_11_BM2( false) ;
         }
      }

      /// <summary>
      /// Closes the content div, cell and row opened by wb_table1_3_BM2, writes two empty rows, and
      /// ends the outer table. It then passes wbgen on to wb_table1_3_BM2e.
      /// </summary>
      protected void wb_table2_11_BM2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Continues the chain only after the outer table is fully closed, so any markup
            // written next falls outside this table.
            wb_table1_3_BM2e( true) ;
         }
         else
         {
            wb_table1_3_BM2e( false) ;
         }
      }

   }
}
