/*
 * Fills a grid with one row per summary item of the report structure AV20SDTRPT001 and handles
 * editing, adding and deleting those rows. For each row it also sets up three child web components
 * that show the totals, used and voided sub-collections of that item. The edit and add actions
 * first call S122, which writes the header fields into the structure and stores it as XML in the
 * web session under "REPORTE_DIARIO_EDIT". They then redirect to hrpt013 with encrypted
 * parameters. S112 reads the report's initial status through a cursor, and the table methods write
 * the HTML frame around the inner content produced by wb_table2_13_9A2.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class hrpt012 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the summary collection with a 1-based counter, so AV34iResumo ends each pass equal
      /// to the current item's position. For example, 3 items give 1, 2 and 3. The grid refresh and
      /// the edit and delete actions use that value as the row's index, and they rely on the row
      /// variables copied here before sendrow_552 emits the row.
      /// </summary>
      private void E159A2( )
      {
         /* Load Routine */
         AV34iResumo = 0;
         AV54GXV1 = 1;
         while ( AV54GXV1 <= AV20SDTRPT001.gxTpr_Resumo.Count )
         {
            AV22SDTRPT001Resumo = ((SdtSDTRPT001_ResumoItem)AV20SDTRPT001.gxTpr_Resumo.Item(AV54GXV1));
            AV34iResumo = (short)(AV34iResumo+1);
            AV23ResTipCFE = AV22SDTRPT001Resumo.gxTpr_Restipcfe;
            // A type of 0 means no type is set, so the description stays empty instead of being
            // looked up in the domain.
            if ( ! ( 0 == AV23ResTipCFE ) )
            {
               AV44ResTipCFEStr = gxdomaintpcomprovante.getDescription(context,AV23ResTipCFE);
            }
            else
            {
               AV44ResTipCFEStr = "";
            }
            AV24ResCantDocsUtil = AV22SDTRPT001Resumo.gxTpr_Rescantdocsutil;
            AV25ResCantDocsMay_topeUI = AV22SDTRPT001Resumo.gxTpr_Rescantdocsmay_topeui;
            AV26ResCantDocsAnulados = AV22SDTRPT001Resumo.gxTpr_Rescantdocsanulados;
            AV27ResCantDocsEmi = AV22SDTRPT001Resumo.gxTpr_Rescantdocsemi;
            // The icon markup is the same for every row; the actions tell rows apart only by
            // AV34iResumo.
            AV31EditarResumoHtml = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar Resumen</span></i>";
            AV32ExcluirResumoHtml = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar Resumen</span></i>";
            /* Load Method */
            if ( wbStart != -1 )
            {
               wbStart = 55;
            }
            sendrow_552( ) ;
            AV54GXV1 = (int)(AV54GXV1+1);
         }
      }

      /// <summary>
      /// Runs for each grid row after the load routine has set AV34iResumo and AV23ResTipCFE for
      /// that row. The same pattern is repeated for three slots. A slot's component is created only
      /// if it does not already hold the expected one, compared case-insensitively. The component
      /// is then prepared with the report key, the row's type and the matching sub-collection of
      /// the current summary item.
      /// </summary>
      protected void E169A2( )
      {
         /* Grid3_Refresh Routine */
         /* Object Property */
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_totais_Component), StringUtil.Lower( "HRPT005")) != 0 )
         {
            WebComp_Wc_totais = getWebComponent(GetType(), "GeneXus.Programs", "hrpt005", new Object[] {context} );
            WebComp_Wc_totais.ComponentInit();
            WebComp_Wc_totais.Name = "HRPT005";
            WebComp_Wc_totais_Component = "HRPT005";
         }
         // A name that differs from the one recorded before marks the component as newly created,
         // so it starts fresh rather than reusing earlier state.
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_totais), StringUtil.Lower( WebComp_Wc_totais_Component)) != 0 )
         {
            WebComp_Wc_totais.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Wc_totais_Component) != 0 )
         {
            // The prefix "W0068" identifies this slot; the other two slots use "W0072" and
            // "W0074". Item is indexed 1-based, as in the load loop.
            WebComp_Wc_totais.componentprepare(new Object[] {(string)"W0068",(string)"",(string)AV5pRptRucEmi,(DateTime)AV6pRptDtaAssinatura,(int)AV7pRptSeq,(short)AV23ResTipCFE,((SdtSDTRPT001_ResumoItem)AV20SDTRPT001.gxTpr_Resumo.Item(AV34iResumo)).gxTpr_Totais});
            // Binds the component to this row's type control, whose name is built from the grid
            // row suffix.
            WebComp_Wc_totais.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)("vRESTIPCFE_"+sGXsfl_55_idx),(string)""});
         }
         /* Object Property */
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_utilizados_Component), StringUtil.Lower( "HRPT006")) != 0 )
         {
            WebComp_Wc_utilizados = getWebComponent(GetType(), "GeneXus.Programs", "hrpt006", new Object[] {context} );
            WebComp_Wc_utilizados.ComponentInit();
            WebComp_Wc_utilizados.Name = "HRPT006";
            WebComp_Wc_utilizados_Component = "HRPT006";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_utilizados), StringUtil.Lower( WebComp_Wc_utilizados_Component)) != 0 )
         {
            WebComp_Wc_utilizados.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Wc_utilizados_Component) != 0 )
         {
            WebComp_Wc_utilizados.componentprepare(new Object[] {(string)"W0072",(string)"",(string)AV5pRptRucEmi,(DateTime)AV6pRptDtaAssinatura,(int)AV7pRptSeq,(short)AV23ResTipCFE,((SdtSDTRPT001_ResumoItem)AV20SDTRPT001.gxTpr_Resumo.Item(AV34iResumo)).gxTpr_Utilizados});
            WebComp_Wc_utilizados.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)("vRESTIPCFE_"+sGXsfl_55_idx),(string)""});
         }
         /* Object Property */
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_anulados_Component), StringUtil.Lower( "HRPT007")) != 0 )
         {
            WebComp_Wc_anulados = getWebComponent(GetType(), "GeneXus.Programs", "hrpt007", new Object[] {context} );
            WebComp_Wc_anulados.ComponentInit();
            WebComp_Wc_anulados.Name = "HRPT007";
            WebComp_Wc_anulados_Component = "HRPT007";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWc_anulados), StringUtil.Lower( WebComp_Wc_anulados_Component)) != 0 )
         {
            WebComp_Wc_anulados.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Wc_anulados_Component) != 0 )
         {
            WebComp_Wc_anulados.componentprepare(new Object[] {(string)"W0074",(string)"",(string)AV5pRptRucEmi,(DateTime)AV6pRptDtaAssinatura,(int)AV7pRptSeq,(short)AV23ResTipCFE,((SdtSDTRPT001_ResumoItem)AV20SDTRPT001.gxTpr_Resumo.Item(AV34iResumo)).gxTpr_Anulados});
            WebComp_Wc_anulados.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)("vRESTIPCFE_"+sGXsfl_55_idx),(string)""});
         }
      }

      /// <summary>
      /// Saves the structure to the session and then opens hrpt013 for the current row, passing the
      /// report key and the row position AV34iResumo.
      /// </summary>
      protected void E179A2( )
      {
         /* 'EditarResumo' Routine */
         /* Execute user subroutine: 'SAVESTORAGE' */
         S122 ();
         // S122 may flag an early return; the redirect is skipped in that case.
         if (returnInSub) return;
         GXKey = Crypto.GetSiteKey( );
         // The parameters are URL-encoded one by one and joined with commas; the date goes through
         // FormatDateParm and the numbers are turned into text by concatenation.
         GXEncryptionTmp = "hrpt013.aspx"+UrlEncode(StringUtil.RTrim(AV5pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV6pRptDtaAssinatura)) + "," + UrlEncode(""+AV7pRptSeq) + "," + UrlEncode(""+AV34iResumo);
         // A checksum of the plain parameter string is appended, and the whole string is encrypted
         // with the site key, so the query string carries a single encoded value.
         CallWebObject(formatLink("hrpt013.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Removes the item only from the in-memory structure; this routine does not write to the
      /// session.
      /// </summary>
      protected void E189A2( )
      {
         /* 'ExcluirResumo' Routine */
         AV20SDTRPT001.gxTpr_Resumo.RemoveItem(AV34iResumo);
      }

      /// <summary>
      /// Adds an empty summary item, saves the structure, and opens hrpt013 on the new item.
      /// </summary>
      protected void E129A2( )
      {
         /* 'IncluirResumo' Routine */
         AV22SDTRPT001Resumo = new SdtSDTRPT001_ResumoItem(context);
         AV20SDTRPT001.gxTpr_Resumo.Add(AV22SDTRPT001Resumo, 0);
         /* Execute user subroutine: 'SAVESTORAGE' */
         S122 ();
         if (returnInSub) return;
         GXKey = Crypto.GetSiteKey( );
         // The row index passed is the collection count after the add. For example, 2 existing
         // items give 3.
         GXEncryptionTmp = "hrpt013.aspx"+UrlEncode(StringUtil.RTrim(AV5pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV6pRptDtaAssinatura)) + "," + UrlEncode(""+AV7pRptSeq) + "," + UrlEncode(""+AV20SDTRPT001.gxTpr_Resumo.Count);
         CallWebObject(formatLink("hrpt013.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Copies the header variables into the structure and sends the structure back to the client
      /// after each assignment. It then serializes the structure to XML and stores it in the
      /// session.
      /// </summary>
      protected void S122( )
      {
         /* 'SAVESTORAGE' Routine */
         AV20SDTRPT001.gxTpr_Rptdtaassinatura = AV8RptDtaAssinatura;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTRPT001", AV20SDTRPT001);
         AV20SDTRPT001.gxTpr_Rptseq = AV10RptSeq;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTRPT001", AV20SDTRPT001);
         AV20SDTRPT001.gxTpr_Rpttmstassreporte = AV18RptTmstAssReporte;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTRPT001", AV20SDTRPT001);
         AV20SDTRPT001.gxTpr_Rptstatus = AV19RptStatus;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTRPT001", AV20SDTRPT001);
         // The rejection-attempts field is set to 1 every time, whatever value it held before.
         AV20SDTRPT001.gxTpr_Rptintentosrechazo = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTRPT001", AV20SDTRPT001);
         AV16WebSession.Set("REPORTE_DIARIO_EDIT", AV20SDTRPT001.ToXml(false, true, "SDTRPT001", ""));
      }

      /// <summary>
      /// Opens cursor H009A2 with the report key and reads at most one row. Status 101 means no
      /// more data, so when no row matches, AV45InicialRptStatus keeps its previous value.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADSTORAGE' Routine */
         /* Using cursor H009A2 */
         pr_default.execute(0, new Object[] {AV5pRptRucEmi, AV6pRptDtaAssinatura, AV7pRptSeq});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A390RptSeq = H009A2_A390RptSeq[0];
            A389RptDtaAssinatura = H009A2_A389RptDtaAssinatura[0];
            A388RptRucEmi = H009A2_A388RptRucEmi[0];
            A393RptStatus = H009A2_A393RptStatus[0];
            AV45InicialRptStatus = A393RptStatus;
            // The status is sent to the client as a one-character string with no decimals.
            AssignAttri("", false, "AV45InicialRptStatus", StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0));
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(0);
      }

      /// <summary>
      /// Writes the opening of the main table: a 100% width table, a title cell and a message cell.
      /// It then opens the content cell and div and hands off to wb_table2_13_9A2. With wbgen false
      /// it writes nothing and only passes the flag along.
      /// </summary>
      protected void wb_table1_2_9A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, "HLP_HRPT012.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_HRPT012.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
            // The cell, row, div and table left open here are closed later by wb_table2_13_9A2e.
            wb_table2_13_9A2( true) ;
         }
         else
         {
            wb_table2_13_9A2( false) ;
         }
      }

      /// <summary>
      /// Closes the div, cell, row, tbody and table opened by wb_table1_2_9A2, then continues the
      /// end chain with wb_table1_2_9A2e. The flag is passed through, so the chain still runs when
      /// nothing is written.
      /// </summary>
      protected void wb_table2_13_9A2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_9A2e( true) ;
         }
         else
         {
            wb_table1_2_9A2e( false) ;
         }
      }
   }

}
