/*
 * Builds a paged list of mail records and the HTML around it. E20HV2 loads one page of records and
 * turns each into a grid row. The page-number handlers change AV29PagAtual and ask for an Ajax
 * refresh. S112 checks the date filters first and sets AV57isError, which stops the load. The
 * layout methods form a nested chain: each wb_tableN method opens a table and calls the next
 * opener, and each wb_tableNe method closes its table and calls the closing method of the table
 * around it. All of them share the scratch fields sStyleString, TempTags and ClassString.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Encryption ;
using GeneXus.Http ;
using GeneXus.WebControls ;
namespace GeneXus.Programs {
   public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private void E20HV2( )
      {
         // Cleared before S112 so that a leftover true from an earlier routine cannot cut this
         // load short.
         returnInSub = false ;
         S112 ();
         if (returnInSub) return;
         // The collection is emptied before loading, so when validation fails the row loop below
         // runs zero times and the grid shows no rows.
         AV33SDTDorraviaMail.Clear();
         if ( ! AV57isError )
         {
            // A page number of 0 is treated as the first page: 0 becomes 1, while 3 stays 3. Page
            // 0 can come from the previous-page handler when it is used on page 1.
            AV29PagAtual = (short)(AV29PagAtual==0 ? 1 : AV29PagAtual);
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
            // The data provider fills an out parameter, so the result passes through a temporary
            // and is then copied back into AV33SDTDorraviaMail.
            GXt_objcol_SdtSDTDorraviaMail_Item2 = AV33SDTDorraviaMail;
            // The provider receives the date range, import status, sender, receiver and subject
            // filters, AV21Mostrando2 and the page to fetch.
            new dp_dorraviamail(context ).execute(  AV49filDateTime,  AV55finDateTime,  AV50filImportStatus,  AV51filSender,  AV52filReceiver,  AV53filSubject,  AV21Mostrando2,  AV29PagAtual, out  GXt_objcol_SdtSDTDorraviaMail_Item2) ;
            AV33SDTDorraviaMail = GXt_objcol_SdtSDTDorraviaMail_Item2;
         }
         // Collection items are read by a 1-based index, so the loop runs from 1 up to and
         // including Count.
         AV65GXV1 = 1;
         while ( AV65GXV1 <= AV33SDTDorraviaMail.Count )
         {
            AV19item = ((SdtSDTDorraviaMail_Item)AV33SDTDorraviaMail.Item(AV65GXV1));
            AV20MailID = AV19item.gxTpr_Mailid;
            AV16ImportDateTime = AV19item.gxTpr_Importdatetime;
            AV7BucketName = AV19item.gxTpr_Bucketname;
            AV22ObjectKey = AV19item.gxTpr_Objectkey;
            AV34Sender = AV19item.gxTpr_Sender;
            AV30Receiver = AV19item.gxTpr_Receiver;
            AV35Subject = AV19item.gxTpr_Subject;
            AV31RUC = AV19item.gxTpr_Ruc;
            // Numeric codes for voucher type, origin and import status are turned into display
            // text through their domain descriptions. The raw status is also kept in
            // AV17ImportStatus.
            AV11CFETipoStr = gxdomaintpcomprovante.getDescription(context,AV19item.gxTpr_Cfetipo);
            AV9CFESerie = AV19item.gxTpr_Cfeserie;
            AV8CFENumero = AV19item.gxTpr_Cfenumero;
            AV28OriginStr = gxdomainorigem.getDescription(context,AV19item.gxTpr_Origin);
            AV18ImportStatusStr = gxdomainimportstatus.getDescription(context,AV19item.gxTpr_Importstatus);
            AV17ImportStatus = AV19item.gxTpr_Importstatus;
            // The row's selection checkbox can only be ticked when the import status code is 3;
            // every other status disables it.
            chkavIscheckitem.Enabled = ((AV19item.gxTpr_Importstatus==3) ? 1 : 0);
            AV6attachments = ((string)"<i class=\"ico ico-paperclip icon-link-sm bcontexto\"><span>"+"Attachments"+"</span></i>");
            // The download link is built from the page name and the URL-encoded, right-trimmed
            // object key. A 6-character checksum is appended, and the whole string is encrypted
            // with the site key and Base64-encoded for the query string.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora181.aspx"+UrlEncode(StringUtil.RTrim(AV22ObjectKey));
            AV12downloadEmail = "<a class=\"ico ico-download icon-link-sm bcontexto\" href=\""+formatLink("pelnora181.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
            AV12downloadEmail += "\"><span>"+"Download"+"</span></a>";
            // Unless wbStart holds -1, it is set to 60, the number used for this grid in the
            // setGridEvt calls and the wbEnd check.
            if ( wbStart != -1 )
            {
               wbStart = 60;
            }
            // The row is sent with the variable values assigned above, so every field must be set
            // before this call. The security row follows the data row.
            sendrow_602( ) ;
            sendsecurityrow_602( ) ;
            AV65GXV1 = (int)(AV65GXV1+1);
         }
         // After the loop, the page combo is set to the current page and its values are pushed to
         // the client.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // The status combo ends up showing the status of the last row sent. If no rows were
         // loaded, it keeps the previous value.
         cmbavImportstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17ImportStatus), 1, 0));
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens the log page for AV20MailID in a 900 by 400 popup with autoresize off and no return
      /// parameters. The mail ID goes into an encrypted, checksummed query string in the same way
      /// as the download link.
      /// </summary>
      protected void E21HV2( )
      {
         /* 'ShowLog' Routine */
         returnInSub = false ;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora180.aspx"+UrlEncode(AV20MailID.ToString());
         AV5Window.Url = formatLink("pelnora180.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
         AV5Window.SetReturnParms(new Object[] {});
         AV5Window.Width = 900;
         AV5Window.Height = 400;
         AV5Window.Autoresize = (short)(0);
         context.NewWindow(AV5Window);
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// A new search always restarts at page 1; the Ajax refresh then reloads the grid with the
      /// current filters.
      /// </summary>
      protected void E11HV2( )
      {
         /* 'Buscar' Routine */
         returnInSub = false ;
         AV29PagAtual = 1;
         AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Refreshes the grid without changing the page.
      /// </summary>
      protected void E12HV2( )
      {
         returnInSub = false ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Goes to the first page by setting the page number to 1 before the refresh reloads the
      /// rows.
      /// </summary>
      protected void E13HV2( )
      {
         /* Primeiro_Click Routine */
         returnInSub = false ;
         AV29PagAtual = 1;
         AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Goes back one page. No lower bound is applied here: on page 1 the value becomes 0, and
      /// E20HV2 then loads page 1.
      /// </summary>
      protected void E14HV2( )
      {
         /* Anterior_Click Routine */
         returnInSub = false ;
         AV29PagAtual = (short)(AV29PagAtual-1);
         AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Goes forward one page. No upper bound is applied here.
      /// </summary>
      protected void E15HV2( )
      {
         /* Proximo_Click Routine */
         returnInSub = false ;
         AV29PagAtual = (short)(AV29PagAtual+1);
         AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Jumps to the page count held in AV36TotalPaginas.
      /// </summary>
      protected void E16HV2( )
      {
         /* Ultimo_Click Routine */
         returnInSub = false ;
         AV29PagAtual = AV36TotalPaginas;
         AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Validates the date filters and records the result in AV57isError, which E20HV2 reads to
      /// decide whether to query. Each time the flag changes, its signed hash in the hidden field
      /// gxhash_vISERROR is rewritten so the client copy matches the server value.
      /// </summary>
      protected void S112( )
      {
         /* 'VALIDAFILTROS' Routine */
         returnInSub = false ;
         AV57isError = false ;
         AssignAttri("", false, "AV57isError", AV57isError);
         GxWebStd.gx_hidden_field( context, "gxhash_vISERROR", GetSecureSignedToken( "", AV57isError, context));
         // A date equal to DateTime.MinValue is treated as not filled in, so a missing start or
         // end date is an error.
         if ( ( DateTime.MinValue == AV49filDateTime ) || ( DateTime.MinValue == AV55finDateTime ) )
         {
            AV57isError = true;
            AssignAttri("", false, "AV57isError", AV57isError);
            GxWebStd.gx_hidden_field( context, "gxhash_vISERROR", GetSecureSignedToken( "", AV57isError, context));
            GXt_char3 = "";
            // The message text is passed through pnuc037, and its output becomes the caption of
            // the message label.
            new pnuc037(context ).execute(  "Los campos de fecha deben ser llenados.",  3,  "", out  GXt_char3) ;
            lblTxtmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // Dates are checked for order only when both are present. For example, a start on the
            // 10th and an end on the 5th is an error, while equal dates pass.
            if ( AV49filDateTime > AV55finDateTime )
            {
               AV57isError = true;
               AssignAttri("", false, "AV57isError", AV57isError);
               GxWebStd.gx_hidden_field( context, "gxhash_vISERROR", GetSecureSignedToken( "", AV57isError, context));
               GXt_char3 = "";
               new pnuc037(context ).execute(  "La fecha de inicio no puede ser posterior a la fecha de finalización.",  3,  "", out  GXt_char3) ;
               lblTxtmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Opens the outer table, writes the title row and then starts the cell that holds the filter
      /// and grid area. When wbgen is false, no HTML is written here, but the chain still calls the
      /// next method with false.
      /// </summary>
      protected void wb_table1_3_HV2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Sets the table width to 100% of its container.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA179.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:127px;width:100%")+"\">") ;
            wb_table2_10_HV2( true) ;
         }
         else
         {
            wb_table2_10_HV2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the filter cell and adds the search and reprocess buttons. It then starts the grid
      /// for grid 60 and, once the grid has ended, writes its container data before opening the
      /// pagination table.
      /// </summary>
      protected void wb_table2_10_HV2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\""+"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:bottom;height:24px")+"\">") ;
            // Each button gets an onfocus hook with its own control number. The setGridEvt call
            // ties the button click to grid 60.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'"+""+"',false,'"+""+"',0)\"";
            ClassString = StringUtil.Format( "%1 %2", "btn-primario", "btn-shadow mt10 floatLeft", "", "");
            StyleString = "";
            // The search button raises the ENTER event, which leads to E11HV2 and its reset to
            // page 1.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'"+""+"',false,'"+""+"',0)\"";
            ClassString = StringUtil.Format( "%1 %2", "btn-secundario", "btn-shadow ml10 mt10 floatRight", "", "");
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttReprocessar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Reprocessar", bttReprocessar_Jsonclick, 5, "Reprocessar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'REPROCESSAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            context.WriteHtmlText( "<p>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            /*  Grid Control  */
            StartGridControl60( ) ;
         }
         // wbEnd equals 60 only after grid 60 has finished writing its rows. It is reset to 0 so
         // the closing steps run just once.
         if ( wbEnd == 60 )
         {
            wbEnd = 0;
            // The row count is one less than the next row index. For example, with an index of 11
            // after ten rows, nRC_GXsfl_60 becomes 10.
            nRC_GXsfl_60 = (int)(nGXsfl_60_idx-1);
            // A wrapped grid has already written its own table, so only the closing tags are
            // needed. Otherwise an empty container div is written and the grid data is sent as
            // hidden fields.
            if ( GrddadosContainer.GetWrapped()==1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // The full grid definition is written only on a plain page load; Ajax and
               // single-page requests already hold it on the client.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // Grid values always go out: as a hidden field on Ajax or single-page requests, or
               // as a raw input element on a full page load.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name="+"\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_78_HV2( true) ;
         }
         else
         {
            wb_table3_78_HV2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the paragraph, cell and table around the grid, then hands control to the closing
      /// method of the outer table.
      /// </summary>
      protected void wb_table3_78_HV2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_HV2e( true) ;
         }
         else
         {
            wb_table1_3_HV2e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width pagination table and its div, then continues into the page-count
      /// table.
      /// </summary>
      protected void wb_table3_78_HV2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_82_HV2( true) ;
         }
         else
         {
            wb_table4_82_HV2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the pagination div and table and then closes the grid area.
      /// </summary>
      protected void wb_table4_82_HV2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_78_HV2e( true) ;
         }
         else
         {
            wb_table3_78_HV2e( false) ;
         }
      }

      /// <summary>
      /// Opens the table whose first cell holds the total-pages block, then continues into its
      /// contents.
      /// </summary>
      protected void wb_table4_82_HV2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            context.WriteHtmlText( "&nbsp; ") ;
            wb_table5_86_HV2( true) ;
         }
         else
         {
            wb_table5_86_HV2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the total-pages block and opens the cell that holds the page-list block with the
      /// navigation buttons.
      /// </summary>
      protected void wb_table5_86_HV2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_107_HV2( true) ;
         }
         else
         {
            wb_table6_107_HV2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the page-list block and its table, then closes the page-count table.
      /// </summary>
      protected void wb_table6_107_HV2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_82_HV2e( true) ;
         }
         else
         {
            wb_table4_82_HV2e( false) ;
         }
      }

      /// <summary>
      /// Writes the first and previous buttons. Their CSS class and enabled state come from fields,
      /// so they can be styled or disabled at the edges of the page range.
      /// </summary>
      protected void wb_table6_107_HV2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'"+""+"',false,'"+""+"',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // The first-page button raises the PRIMEIRO event, which leads to E13HV2.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'"+""+"',false,'"+""+"',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            // The previous-page button raises the ANTERIOR event, which leads to E14HV2.
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_113_HV2( true) ;
         }
         else
         {
            wb_table7_113_HV2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the next and last buttons after the inner page-list table, then closes this table
      /// and passes control outward.
      /// </summary>
      protected void wb_table7_113_HV2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 128,'"+""+"',false,'"+""+"',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            // The next-page button raises the PROXIMO event, which leads to E15HV2. Its enabled
            // state and class come from the bttBtn_proximo fields.
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 129,'"+""+"',false,'"+""+"',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            // The last-page button raises the ULTIMO event, which leads to E16HV2 and a jump to
            // AV36TotalPaginas.
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_107_HV2e( true) ;
         }
         else
         {
            wb_table6_107_HV2e( false) ;
         }
      }

   }
}
