/*
 * Handles the events and subroutines of a page that shows a paged grid of per-partner interchange
 * billing data for one year and month. S112 builds the summary from stored billing rows by
 * decrypting each row's origin and quantity and summing them into emitted and received counts.
 * S132 instead builds a list without quantities from the activations found for each RUC in the
 * month. Both replace AV48SDT_FaturaIntercambio, and S142 supplies partner names for S112. E23IJ2
 * walks that structure and sends only the current page's rows to grid 66, while E13IJ2 to E18IJ2
 * change AV22PagAtual, request an Ajax refresh and write the combos and both SDT variables back to
 * the client.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class dralevex : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads grid 66 for the current page from AV48SDT_FaturaIntercambio. Every item is read and
      /// its values are assigned, but sendrow_662 is gated by the running item count AV68n and the
      /// count of rows already on screen, AV69qtdTela.
      /// </summary>
      private void E23IJ2( )
      {
         returnInSub = false;
         // Number of items to skip before the page starts. With AV21Mostrando2 = 10 and
         // AV22PagAtual = 3 it is 10*(3-1) = 20, so items 21 to 30 are shown. On page 1 it is 0.
         AV70resultado = (short)(AV21Mostrando2*(AV22PagAtual-1));
         AV69qtdTela = 0;
         AV68n = 0;
         // Type 1 shows both information buttons and fills the emitted, received and total
         // columns. Any other value hides the buttons, and its loop never assigns the quantity
         // variables.
         if ( AV40tipoFaturacao == 1 )
         {
            // Year and month come from the SDT header. S112 and S132 set that header only when at
            // least one item was added.
            AV13gridAno = AV48SDT_FaturaIntercambio.gxTpr_Ano;
            AssignAttri("", false, edtavGridano_Internalname, StringUtil.LTrimStr( (decimal)(AV13gridAno), 4, 0));
            AV14gridMes = AV48SDT_FaturaIntercambio.gxTpr_Mes;
            AssignAttri("", false, cmbavGridmes_Internalname, StringUtil.LTrimStr( (decimal)(AV14gridMes), 2, 0));
            edtavBtninformaciones_Visible = 1;
            edtavBtninformacionesexcel_Visible = 1;
            AV78GXV1 = 1;
            while ( AV78GXV1 <= AV48SDT_FaturaIntercambio.gxTpr_Itens.Count )
            {
               // Items are read 1-based, from 1 through Count inclusive.
               AV51item = ((SdtSDT_FaturaIntercambio_Item)AV48SDT_FaturaIntercambio.gxTpr_Itens.Item(AV78GXV1));
               AV16gridParceiro = AV51item.gxTpr_Parceironome;
               AssignAttri("", false, edtavGridparceiro_Internalname, AV16gridParceiro);
               // Each shown value is paired with a hidden field named gxhash_v plus the variable
               // name and the row suffix sGXsfl_66_idx. It holds GetSecureSignedToken of that
               // suffix and the formatted value. Strings are right-trimmed before signing, and the
               // numeric columns below use the ZZZZZZZZZ9 picture.
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPARCEIRO_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV16gridParceiro, "")), context));
               AV38gridChaveParceiro = AV51item.gxTpr_Chaveparceiro;
               AssignAttri("", false, edtavGridchaveparceiro_Internalname, AV38gridChaveParceiro);
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCHAVEPARCEIRO_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV38gridChaveParceiro, "")), context));
               AV18gridRUC = AV51item.gxTpr_Ruc;
               AssignAttri("", false, edtavGridruc_Internalname, AV18gridRUC);
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDRUC_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV18gridRUC, "")), context));
               AV17gridQtdEmitido = AV51item.gxTpr_Qtdemitidos;
               AssignAttri("", false, edtavGridqtdemitido_Internalname, StringUtil.LTrimStr( (decimal)(AV17gridQtdEmitido), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDQTDEMITIDO_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, context.localUtil.Format( (decimal)(AV17gridQtdEmitido), "ZZZZZZZZZ9"), context));
               AV39gridQtdRecebido = AV51item.gxTpr_Qtdrecebidos;
               AssignAttri("", false, edtavGridqtdrecebido_Internalname, StringUtil.LTrimStr( (decimal)(AV39gridQtdRecebido), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDQTDRECEBIDO_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, context.localUtil.Format( (decimal)(AV39gridQtdRecebido), "ZZZZZZZZZ9"), context));
               AV47gridTotal = AV51item.gxTpr_Qtdtotal;
               AssignAttri("", false, edtavGridtotal_Internalname, StringUtil.LTrimStr( (decimal)(AV47gridTotal), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDTOTAL_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, context.localUtil.Format( (decimal)(AV47gridTotal), "ZZZZZZZZZ9"), context));
               // Tipodorravia 1 is labeled InHouse, and every other value, including 0, is labeled
               // Nube. S132 stores 1 for in-house and 2 otherwise.
               AV19gridStrTipoDorravia = ((AV51item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
               AssignAttri("", false, edtavGridstrtipodorravia_Internalname, AV19gridStrTipoDorravia);
               // Both button cells hold fixed icon markup, the same for every row.
               AV60btnInformaciones = "<i class=\"ico ico-file-text icon-link-sm bcontexto\"><span>Información Adicional</span></i>";
               AssignAttri("", false, edtavBtninformaciones_Internalname, AV60btnInformaciones);
               AV63btnInformacionesExcel = "<i class=\"ico ico-document-text icon-link-sm bcontexto\"><span>Descargar información adicional en Excel</span></i>";
               AssignAttri("", false, edtavBtninformacionesexcel_Internalname, AV63btnInformacionesExcel);
               AV68n = (short)(AV68n+1);
               // A row is sent only after AV70resultado items have been passed and while fewer
               // than AV21Mostrando2 rows are on screen. With a skip of 20 and a page of 10, n
               // values 21 to 30 pass, and from 31 on the second test fails.
               if ( ( AV68n > AV70resultado ) && ( AV69qtdTela < AV21Mostrando2 ) )
               {
                  // A wbStart of -1 is left as it is. Any other value is set to the grid number 66
                  // before the row is emitted.
                  if ( wbStart != -1 )
                  {
                     wbStart = 66;
                  }
                  sendrow_662( );
                  // In full Ajax mode, and only while grid 66 is not being refreshed, the row just
                  // sent is also pushed to the client.
                  if ( isFullAjaxMode( ) && ! bGXsfl_66_Refreshing )
                  {
                     context.DoAjaxLoad(66, GrddadosRow);
                  }
                  AV69qtdTela = (short)(AV69qtdTela+1);
               }
               AV78GXV1 = (int)(AV78GXV1+1);
            }
         }
         else
         {
            // The buttons are hidden here. Only the year, month, partner, key, RUC and type
            // columns are filled, which matches the items S132 builds without counts.
            edtavBtninformaciones_Visible = 0;
            edtavBtninformacionesexcel_Visible = 0;
            AV13gridAno = AV48SDT_FaturaIntercambio.gxTpr_Ano;
            AssignAttri("", false, edtavGridano_Internalname, StringUtil.LTrimStr( (decimal)(AV13gridAno), 4, 0));
            AV14gridMes = AV48SDT_FaturaIntercambio.gxTpr_Mes;
            AssignAttri("", false, cmbavGridmes_Internalname, StringUtil.LTrimStr( (decimal)(AV14gridMes), 2, 0));
            AV79GXV2 = 1;
            while ( AV79GXV2 <= AV48SDT_FaturaIntercambio.gxTpr_Itens.Count )
            {
               AV51item = ((SdtSDT_FaturaIntercambio_Item)AV48SDT_FaturaIntercambio.gxTpr_Itens.Item(AV79GXV2));
               AV16gridParceiro = AV51item.gxTpr_Parceironome;
               AssignAttri("", false, edtavGridparceiro_Internalname, AV16gridParceiro);
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPARCEIRO_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV16gridParceiro, "")), context));
               AV38gridChaveParceiro = AV51item.gxTpr_Chaveparceiro;
               AssignAttri("", false, edtavGridchaveparceiro_Internalname, AV38gridChaveParceiro);
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCHAVEPARCEIRO_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV38gridChaveParceiro, "")), context));
               AV18gridRUC = AV51item.gxTpr_Ruc;
               AssignAttri("", false, edtavGridruc_Internalname, AV18gridRUC);
               GxWebStd.gx_hidden_field( context, "gxhash_vGRIDRUC_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV18gridRUC, "")), context));
               // Same type mapping as above: 1 is InHouse, anything else is Nube.
               AV19gridStrTipoDorravia = ((AV51item.gxTpr_Tipodorravia==1) ? "InHouse" : "Nube");
               AssignAttri("", false, edtavGridstrtipodorravia_Internalname, AV19gridStrTipoDorravia);
               AV68n = (short)(AV68n+1);
               // Same page window as the type 1 branch.
               if ( ( AV68n > AV70resultado ) && ( AV69qtdTela < AV21Mostrando2 ) )
               {
                  if ( wbStart != -1 )
                  {
                     wbStart = 66;
                  }
                  sendrow_662( );
                  if ( isFullAjaxMode( ) && ! bGXsfl_66_Refreshing )
                  {
                     context.DoAjaxLoad(66, GrddadosRow);
                  }
                  AV69qtdTela = (short)(AV69qtdTela+1);
               }
               AV79GXV2 = (int)(AV79GXV2+1);
            }
         }
         // The month combo is selected from AV14gridMes as trimmed text. That value was taken from
         // the SDT header before either loop, so it is set even when there are no items.
         cmbavGridmes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridMes), 2, 0));
      }

      /// <summary>
      /// Returns to page 1. It writes the page number, requests a grid refresh, then writes the
      /// page combo, the partner combo and both SDT variables into the Ajax response. Each SDT goes
      /// whole under its variable name.
      /// </summary>
      protected void E13IJ2( )
      {
         returnInSub = false;
         AV22PagAtual = 1;
         AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         // The partner combo is selected with the right-trimmed AV26BilIntParceiro, and its value
         // list is resent.
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
      }

      /// <summary>
      /// Refreshes without changing AV22PagAtual. The same variables as in E13IJ2 are written back,
      /// with the page combo sent last instead of first.
      /// </summary>
      protected void E14IJ2( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps as E13IJ2: page 1, refresh request, then the page combo, the SDTs and the
      /// partner combo are written back.
      /// </summary>
      protected void E15IJ2( )
      {
         returnInSub = false;
         AV22PagAtual = 1;
         AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
      }

      /// <summary>
      /// Moves back one page. With AV22PagAtual 3 it becomes 2, so E23IJ2 skips 1*AV21Mostrando2
      /// items. The new page is assigned before the refresh request, and the combo is set to the
      /// same number.
      /// </summary>
      protected void E16IJ2( )
      {
         returnInSub = false;
         AV22PagAtual = (short)(AV22PagAtual-1);
         AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
      }

      /// <summary>
      /// Moves forward one page. With AV22PagAtual 2 it becomes 3, so E23IJ2 skips 2*AV21Mostrando2
      /// items.
      /// </summary>
      protected void E17IJ2( )
      {
         returnInSub = false;
         AV22PagAtual = (short)(AV22PagAtual+1);
         AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
      }

      /// <summary>
      /// Jumps to the last page by copying AV23TotalPaginas into the current page. The rest follows
      /// E13IJ2.
      /// </summary>
      protected void E18IJ2( )
      {
         returnInSub = false;
         AV22PagAtual = AV23TotalPaginas;
         AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
      }

      /// <summary>
      /// Builds the billing summary for year AV32BilIntAno and month AV33BilIntMes. The partner
      /// list is every partner read by cursor 2 when no partner is selected, or only
      /// AV26BilIntParceiro. Each partner gets one item that sums decrypted quantities, gets its
      /// name from S142, and is kept only if it has a RUC or a nonzero count.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         // The collection is cleared first so that partners from an earlier call are not processed
         // twice.
         AV27BilIntParceiroCollection.Clear();
         // A blank or all-space selection means all partners. In that case the combo also gets an
         // entry whose value and text are both empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26BilIntParceiro)) )
         {
            cmbavBilintparceiro.addItem("", "", 0);
            pr_default.execute(2);
            // Every cursor here follows one pattern: execute, loop while the status is not 101,
            // readNext, close. An empty result leaves the partner collection empty, so no items
            // are built.
            while ( pr_default.getStatus(2) != 101 )
            {
               A2349BilIntParceiro = H00IJ4_A2349BilIntParceiro[0];
               AV27BilIntParceiroCollection.Add(A2349BilIntParceiro, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         else
         {
            AV27BilIntParceiroCollection.Add(AV26BilIntParceiro, 0);
         }
         // A new SDT replaces the previous result, which drops the items and header of an earlier
         // call.
         AV48SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio(context);
         AV81GXV3 = 1;
         while ( AV81GXV3 <= AV27BilIntParceiroCollection.Count )
         {
            AV29aUXBilIntParceiro = ((string)AV27BilIntParceiroCollection.Item(AV81GXV3));
            AssignAttri("", false, "AV29aUXBilIntParceiro", AV29aUXBilIntParceiro);
            // If cursor 3 returns no rows for this partner, the item keeps zero counts and no RUC,
            // and the test below discards it.
            AV49SDT_FaturaIntercambio_Itens = new SdtSDT_FaturaIntercambio_Item(context);
            // Rows are selected by year, month and the current partner.
            pr_default.execute(3, new Object[] {AV32BilIntAno, AV33BilIntMes, AV29aUXBilIntParceiro});
            while ( pr_default.getStatus(3) != 101 )
            {
               A2354BilIntAno = H00IJ5_A2354BilIntAno[0];
               A2355BilIntMes = H00IJ5_A2355BilIntMes[0];
               A2349BilIntParceiro = H00IJ5_A2349BilIntParceiro[0];
               A2350BilIntRUC = H00IJ5_A2350BilIntRUC[0];
               A2357BilIntOrigem = H00IJ5_A2357BilIntOrigem[0];
               A2356BilIntSalt = H00IJ5_A2356BilIntSalt[0];
               A2358BilIntQtd = H00IJ5_A2358BilIntQtd[0];
               A2351BilIntTipoDorravia = H00IJ5_A2351BilIntTipoDorravia[0];
               // Key, type and RUC are overwritten by each row, so the item keeps the values of
               // the last row read.
               AV49SDT_FaturaIntercambio_Itens.gxTpr_Chaveparceiro = A2349BilIntParceiro;
               AV49SDT_FaturaIntercambio_Itens.gxTpr_Tipodorravia = A2351BilIntTipoDorravia;
               AV49SDT_FaturaIntercambio_Itens.gxTpr_Ruc = A2350BilIntRUC;
               AV7DecryptedValue = "";
               // Origin and quantity are stored encrypted, and each is decrypted with the row's
               // salt. The text comes back in AV7DecryptedValue.
               new pnuc397(context ).gxep_sdecrypt( A2356BilIntSalt,  A2357BilIntOrigem, out  AV7DecryptedValue, out  AV20isDadosIntegros);
               AV50BilIntOrigem = AV7DecryptedValue;
               // The output and the numeric holder are reset before the quantity is decrypted, so
               // nothing from the origin step carries over.
               AV7DecryptedValue = "";
               AV30auxNumeric = 0;
               new pnuc397(context ).gxep_sdecrypt( A2356BilIntSalt,  A2358BilIntQtd, out  AV7DecryptedValue, out  AV20isDadosIntegros);
               // The text is parsed with '.' as the decimal separator and rounded to 18 decimal
               // places. The cast to long then drops any fraction, so text 12.9 gives 12.
               AV30auxNumeric = (long)(Math.Round(NumberUtil.Val( AV7DecryptedValue, "."), 18, MidpointRounding.ToEven));
               // Origins A, B, C, D and E add to the emitted count. F, G, H, I, R and any other
               // value, including empty, add to the received count. Example: rows A=5, E=2 and F=3
               // give emitted 7 and received 3.
               if ( StringUtil.StrCmp(AV50BilIntOrigem, "A") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "B") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "C") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "D") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "F") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "G") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "H") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "I") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "E") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos+AV30auxNumeric);
               }
               else if ( StringUtil.StrCmp(AV50BilIntOrigem, "R") == 0 )
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos+AV30auxNumeric);
               }
               else
               {
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos+AV30auxNumeric);
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // The total is emitted plus received: 7 + 3 = 10 in the example above.
            AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdtotal = (long)(AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos+AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos);
            // S142 runs for every partner, including one that had no rows, before the keep test.
            S142 ();
            if ( returnInSub )
            {
               return;
            }
            // An item with a blank RUC and both counts zero is not added, even if S142 found a
            // name for it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49SDT_FaturaIntercambio_Itens.gxTpr_Ruc)) || ( AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdemitidos != 0 ) || ( AV49SDT_FaturaIntercambio_Itens.gxTpr_Qtdrecebidos != 0 ) )
            {
               AV48SDT_FaturaIntercambio.gxTpr_Itens.Add(AV49SDT_FaturaIntercambio_Itens, 0);
            }
            AV81GXV3 = (int)(AV81GXV3+1);
         }
         // The header year and month are set only when at least one item exists. Otherwise they
         // keep the values of a newly created SDT.
         if ( AV48SDT_FaturaIntercambio.gxTpr_Itens.Count != 0 )
         {
            AV48SDT_FaturaIntercambio.gxTpr_Ano = AV32BilIntAno;
            AV48SDT_FaturaIntercambio.gxTpr_Mes = AV33BilIntMes;
         }
      }

      /// <summary>
      /// Looks up the partner name by the current item's Chaveparceiro through cursor 4. It takes
      /// SocRazaoSocial from the first row and leaves the loop at once. With no matching row, the
      /// name is left unchanged.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         pr_default.execute(4, new Object[] {AV49SDT_FaturaIntercambio_Itens.gxTpr_Chaveparceiro});
         while ( pr_default.getStatus(4) != 101 )
         {
            A1575SocClaveSocio = H00IJ6_A1575SocClaveSocio[0];
            A1577SocRazaoSocial = H00IJ6_A1577SocRazaoSocial[0];
            AV49SDT_FaturaIntercambio_Itens.gxTpr_Parceironome = A1577SocRazaoSocial;
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Builds a list without quantities from activations in the selected month. For each active
      /// RUC it finds that RUC's company codes, the partner keys of those companies, and the first
      /// partner record matching those keys. That partner becomes one item carrying the RUC, tagged
      /// 1 when AV46isInHouse is true and 2 otherwise.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         // The period starts at 00:00 on day 1 of the selected month. Its end is the month's last
         // day passed through ResetTime.
         AV42iniDateTime = context.localUtil.YMDHMSToT( AV32BilIntAno, AV33BilIntMes, 1, 0, 0, 0);
         AV41finDateTime = DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV42iniDateTime));
         AV44RUCCollection.Clear();
         // AV44RUCCollection is cleared before the call, and the call returns the RUCs through its
         // out argument. The literals 3 and "A" are passed as they stand.
         new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaativacoesperiodo( 3,  AV42iniDateTime,  AV41finDateTime,  AV46isInHouse,  "A", out  AV44RUCCollection);
         // A new SDT replaces the previous result. If no RUCs come back, it stays empty and its
         // header is not set.
         AV48SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio(context);
         if ( AV44RUCCollection.Count != 0 )
         {
            AV84GXV4 = 1;
            while ( AV84GXV4 <= AV44RUCCollection.Count )
            {
               AV57auxRuc = AV44RUCCollection.GetString(AV84GXV4);
               AssignAttri("", false, "AV57auxRuc", AV57auxRuc);
               // Cleared for each RUC so that codes found for an earlier RUC do not widen this
               // RUC's partner search.
               AV36EmpCodigoCollection.Clear();
               pr_default.execute(5, new Object[] {AV57auxRuc});
               while ( pr_default.getStatus(5) != 101 )
               {
                  A156EmpRuc = H00IJ7_A156EmpRuc[0];
                  A1EmpCodigo = H00IJ7_A1EmpCodigo[0];
                  AV36EmpCodigoCollection.Add(A1EmpCodigo, 0);
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               AV45EmpChaveParceiroCollection.Clear();
               // Cursor 6 is prepared with the company code collection, the selected partner and
               // the row fields before it executes. The selected partner is also passed to
               // execute.
               pr_default.dynParam(6, new Object[]{ new Object[]{
                                                    A1EmpCodigo ,
                                                    AV36EmpCodigoCollection ,
                                                    AV26BilIntParceiro ,
                                                    A508EmpChaveParceiro } ,
                                                    new int[]{
                                                    4
                                                    }
               });
               pr_default.execute(6, new Object[] {AV26BilIntParceiro});
               while ( pr_default.getStatus(6) != 101 )
               {
                  A1EmpCodigo = H00IJ8_A1EmpCodigo[0];
                  A508EmpChaveParceiro = H00IJ8_A508EmpChaveParceiro[0];
                  AV45EmpChaveParceiroCollection.Add(A508EmpChaveParceiro, 0);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // Cursor 7 is prepared with the partner keys gathered for this RUC.
               pr_default.dynParam(7, new Object[]{ new Object[]{
                                                    A1575SocClaveSocio ,
                                                    AV45EmpChaveParceiroCollection } ,
                                                    new int[]{
                                                    }
               });
               pr_default.execute(7);
               // Only the first partner row is used, so each RUC adds at most one item. A RUC
               // whose companies match no partner adds nothing.
               while ( pr_default.getStatus(7) != 101 )
               {
                  A1575SocClaveSocio = H00IJ9_A1575SocClaveSocio[0];
                  A1577SocRazaoSocial = H00IJ9_A1577SocRazaoSocial[0];
                  AV49SDT_FaturaIntercambio_Itens = new SdtSDT_FaturaIntercambio_Item(context);
                  // S132 never sets emitted, received or total, so they keep the values a new item
                  // starts with.
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Tipodorravia = (short)(AV46isInHouse ? 1 : 2);
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Parceironome = A1577SocRazaoSocial;
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Chaveparceiro = A1575SocClaveSocio;
                  AV49SDT_FaturaIntercambio_Itens.gxTpr_Ruc = AV57auxRuc;
                  AV48SDT_FaturaIntercambio.gxTpr_Itens.Add(AV49SDT_FaturaIntercambio_Itens, 0);
                  break;
               }
               pr_default.close(7);
               AV84GXV4 = (int)(AV84GXV4+1);
            }
            // As in S112, the header year and month are written only when items were added.
            if ( AV48SDT_FaturaIntercambio.gxTpr_Itens.Count != 0 )
            {
               AV48SDT_FaturaIntercambio.gxTpr_Ano = AV32BilIntAno;
               AV48SDT_FaturaIntercambio.gxTpr_Mes = AV33BilIntMes;
            }
         }
      }

   }

}
