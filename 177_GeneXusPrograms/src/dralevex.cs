/*
 * Serves a web panel that filters, pages and shows billing data in a read-only grid. STRUPIJ0 runs
 * first: it reads the posted filters (year, month, partner, in-house flag, billing type, page
 * size, current page and total pages) and range-checks the numeric edits. It then checks an
 * encrypted hash over the total page count and answers 403 if the hash does not match. Refresh and
 * gxgrGrddados_refresh redraw the grid through RFIJ2, and fix_multi_value_controls holds every
 * combo variable to one of its items. The integrity methods pair hidden values with signed tokens,
 * and the hash written on refresh is the one checked on the next post.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class dralevex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Redraws the grid in answer to a grid refresh. The record counter is reset before RFIJ2 and
      /// the footer hashes are sent after it. The method then rebuilds forbiddenHiddens from the
      /// fixed salt and AV23TotalPaginas, and writes its encrypted hash as the hidden field "hsh".
      /// STRUPIJ0 builds the same set on the next POST and compares it with "hsh", so the two
      /// builds must stay alike.
      /// </summary>
      protected void gxgrGrddados_refresh( short AV40tipoFaturacao ,
                                           string AV26BilIntParceiro ,
                                           string A2349BilIntParceiro ,
                                           short A2351BilIntTipoDorravia ,
                                           short A2354BilIntAno ,
                                           short AV32BilIntAno ,
                                           short A2355BilIntMes ,
                                           short AV33BilIntMes ,
                                           string A2350BilIntRUC ,
                                           string A2356BilIntSalt ,
                                           string A2357BilIntOrigem ,
                                           bool AV20isDadosIntegros ,
                                           string A2358BilIntQtd ,
                                           long AV53NumRegistros ,
                                           short AV21Mostrando2 ,
                                           bool AV46isInHouse ,
                                           string A156EmpRuc ,
                                           long A1EmpCodigo ,
                                           string A508EmpChaveParceiro ,
                                           string A1575SocClaveSocio ,
                                           string A1577SocRazaoSocial ,
                                           SdtSDT_FaturaIntercambio_Item AV49SDT_FaturaIntercambio_Itens ,
                                           short AV22PagAtual ,
                                           SdtSDT_FaturaIntercambio AV48SDT_FaturaIntercambio ,
                                           short AV23TotalPaginas )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Zero makes the redraw count rows from the first record.
         GRDDADOS_nCurrentRecord = 0;
         RFIJ2( ) ;
         // Crypto.GetSiteKey supplies the key for both the hash written here and the
         // CheckEncryptedHash call in STRUPIJ0, so both sides must use the same site key.
         GXKey = Crypto.GetSiteKey( );
         send_integrity_footer_hashes( ) ;
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshDRALEVEX");
         // The "ZZZ9" picture must match the one in STRUPIJ0. Otherwise the formatted strings
         // differ and the hash check fails with 403.
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed properties as JSON, which helps match this entry against the
         // SecurityCheckFailed entry written by STRUPIJ0.
         GXUtil.WriteLogInfo("dralevex:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// For each grid output variable, writes a gxhash_ signed token next to the plain value.
      /// Tokens for text values are built from the right-trimmed text; tokens for numbers use the
      /// ten-digit "ZZZZZZZZZ9" picture. The value fields for numbers use NToC with 10 digits, 0
      /// decimals and the left side trimmed, so 1500 is sent as "1500".
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV38gridChaveParceiro, "")), context));
         GxWebStd.gx_hidden_field( context, "vGRIDCHAVEPARCEIRO", AV38gridChaveParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16gridParceiro, "")), context));
         GxWebStd.gx_hidden_field( context, "vGRIDPARCEIRO", AV16gridParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18gridRUC, "")), context));
         // Only the RUC value is right-trimmed before it is written; the partner fields above are
         // written as they are.
         GxWebStd.gx_hidden_field( context, "vGRIDRUC", StringUtil.RTrim( AV18gridRUC));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDQTDEMITIDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17gridQtdEmitido), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vGRIDQTDEMITIDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17gridQtdEmitido), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDQTDRECEBIDO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39gridQtdRecebido), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vGRIDQTDRECEBIDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39gridQtdRecebido), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDTOTAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47gridTotal), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vGRIDTOTAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47gridTotal), 10, 0, ".", "")));
      }

      /// <summary>
      /// Acts only on Ajax requests. It reloads the dynamic actions and runs before_start_formulas
      /// again, which ends by calling fix_multi_value_controls.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// For every combo that has items, replaces its variable with getValidValue of the current
      /// value, so only values the combo offers survive. On Ajax requests it also sends the combo's
      /// current value and item list to the client. Numeric combos go through text and back: the
      /// value is turned into text with Str, checked, parsed with NumberUtil.Val, rounded
      /// half-to-even and cast to short.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavBilintmes.ItemCount > 0 )
         {
            // Month 3 becomes " 3" through Str with width 2, then "3" after Trim; if the combo
            // holds it, it parses back to 3.
            AV33BilIntMes = (short)(Math.Round(NumberUtil.Val( cmbavBilintmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33BilIntMes), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33BilIntMes", StringUtil.LTrimStr( (decimal)(AV33BilIntMes), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavBilintmes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33BilIntMes), 2, 0));
            AssignProp("", false, cmbavBilintmes_Internalname, "Values", cmbavBilintmes.ToJavascriptSource(), true);
         }
         if ( cmbavBilintparceiro.ItemCount > 0 )
         {
            AV26BilIntParceiro = cmbavBilintparceiro.getValidValue(AV26BilIntParceiro);
            AssignAttri("", false, "AV26BilIntParceiro", AV26BilIntParceiro);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
            AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         }
         if ( cmbavIsinhouse.ItemCount > 0 )
         {
            // The flag goes through BoolToStr and StrToBool so the combo's string items can check
            // it.
            AV46isInHouse = StringUtil.StrToBool( cmbavIsinhouse.getValidValue(StringUtil.BoolToStr( AV46isInHouse)));
            AssignAttri("", false, "AV46isInHouse", AV46isInHouse);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavIsinhouse.CurrentValue = StringUtil.BoolToStr( AV46isInHouse);
            AssignProp("", false, cmbavIsinhouse_Internalname, "Values", cmbavIsinhouse.ToJavascriptSource(), true);
         }
         // The billing type is a radio control, not a combo, so there is no item check. It is only
         // formatted as a 4-digit whole number and parsed back, which keeps it a whole number.
         AV40tipoFaturacao = (short)(Math.Round(context.localUtil.CToN( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40tipoFaturacao), 4, 0, ".", "")), ",", "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV40tipoFaturacao", StringUtil.LTrimStr( (decimal)(AV40tipoFaturacao), 4, 0));
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Same path as the month, with a width of 3 for the page-size choice.
            AV21Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Same path again with a width of 4; the current page must be one of the entries in
            // the page combo.
            AV22PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Sends the integrity hashes for the grid variables before the grid is rebuilt. Footer
      /// hashes are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFIJ2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description, hides the download label and clears the Enabled
      /// flag on every grid column and both totals fields, so the grid and the totals stay
      /// read-only. Only the label and the two totals fields are pushed to the client with
      /// AssignProp here. before_start_formulas repeats these same assignments, so a change here
      /// must be made there too.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV76Pgmdesc = "Facturación  Intercambio";
         AV73Pgmname = "DRALEVEX";
         lblTxtiframedownload_Visible = 0;
         AssignProp("", false, lblTxtiframedownload_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtiframedownload_Visible), 5, 0), true);
         edtavGridano_Enabled = 0;
         cmbavGridmes.Enabled = 0;
         edtavGridparceiro_Enabled = 0;
         edtavGridchaveparceiro_Enabled = 0;
         edtavGridruc_Enabled = 0;
         edtavGridqtdemitido_Enabled = 0;
         edtavGridqtdrecebido_Enabled = 0;
         edtavGridtotal_Enabled = 0;
         edtavGridstrtipodorravia_Enabled = 0;
         edtavBtninformaciones_Enabled = 0;
         edtavBtninformacionesexcel_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid in a fixed order. Formulas and combos are reset first, and the rows are
      /// cleared in Ajax call mode so they are not added twice. E20IJ2 runs next, then the row
      /// index starts at 1 and the container properties and page size are set. The combos are fixed
      /// after that, and finally E23IJ2 and WBIJ0 render the grid unless a redirect is pending.
      /// </summary>
      protected void RFIJ2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 66;
         /* Execute user event: E20IJ2 */
         E20IJ2 ();
         nGXsfl_66_idx = 1;
         // Pads the row index to four digits, so 1 becomes "0001". This suffix names each row's
         // controls and its hash fields.
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
         SubsflControlProps_662( ) ;
         bGXsfl_66_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // The page size comes from subGrddados_fnc_Recordsperpage, which returns -1.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         if ( subGrddados_Islastpage != 0 )
         {
            // Because both helpers return -1, the first record on the last page works out to -1 -
            // (-1) = 0.
            GRDDADOS_nFirstRecordOnPage = subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( );
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         // The flag is set only around this call, so code that reads it can tell combo fixing
         // during a redraw from fixing at start-up.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rendering is skipped when a redirect is pending or when nUserReturn is 1.
         if ( ! context.WillRedirect() && (context.nUserReturn != 1) )
         {
            SubsflControlProps_662( ) ;
            /* Execute user event: E23IJ2 */
            E23IJ2 ();
            wbEnd = 66;
            WBIJ0( ) ;
         }
         bGXsfl_66_Refreshing = true;
      }

      /// <summary>
      /// Writes the plain value and a signed token for the data-integrity flag, the record count
      /// and the two SDT variables. In Ajax requests the SDTs are sent as Ajax attributes;
      /// otherwise they go as hidden SDT fields.
      /// </summary>
      protected void send_integrity_lvl_hashesIJ2( )
      {
         GxWebStd.gx_boolean_hidden_field( context, "vISDADOSINTEGROS", AV20isDadosIntegros);
         GxWebStd.gx_hidden_field( context, "gxhash_vISDADOSINTEGROS", GetSecureSignedToken( "", AV20isDadosIntegros, context));
         // Uses "," as the separator, unlike the "." used elsewhere. Both give the same text for a
         // 0-decimal value.
         GxWebStd.gx_hidden_field( context, "vNUMREGISTROS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53NumRegistros), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNUMREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV53NumRegistros), "ZZZZZZZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDT_FATURAINTERCAMBIO_ITENS", AV49SDT_FaturaIntercambio_Itens);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDT_FATURAINTERCAMBIO_ITENS", AV49SDT_FaturaIntercambio_Itens);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDT_FATURAINTERCAMBIO_ITENS", GetSecureSignedToken( "", AV49SDT_FaturaIntercambio_Itens, context));
         // Per-row tokens use sGXsfl_66_idx as both the field suffix and the token prefix. A value
         // signed for row "0001" therefore does not check against row "0002".
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCHAVEPARCEIRO"+"_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV38gridChaveParceiro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPARCEIRO"+"_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV16gridParceiro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDRUC"+"_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, StringUtil.RTrim( context.localUtil.Format( AV18gridRUC, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDQTDEMITIDO"+"_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, context.localUtil.Format( (decimal)(AV17gridQtdEmitido), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDQTDRECEBIDO"+"_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, context.localUtil.Format( (decimal)(AV39gridQtdRecebido), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRIDTOTAL"+"_"+sGXsfl_66_idx, GetSecureSignedToken( sGXsfl_66_idx, context.localUtil.Format( (decimal)(AV47gridTotal), "ZZZZZZZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDT_FATURAINTERCAMBIO", AV48SDT_FaturaIntercambio);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDT_FATURAINTERCAMBIO", AV48SDT_FaturaIntercambio);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDT_FATURAINTERCAMBIO", GetSecureSignedToken( "", AV48SDT_FaturaIntercambio, context));
      }

      /// <summary>
      /// Returns the constant -1, as do the three helpers that follow. Recordsperpage sets the
      /// container's PageSize, and Recordcount minus Recordsperpage gives the first record on the
      /// last page.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Does the same assignments as initialize_formulas, then calls fix_multi_value_controls.
      /// Combos are therefore checked against their items only after the control states are set.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV76Pgmdesc = "Facturación  Intercambio";
         AV73Pgmname = "DRALEVEX";
         lblTxtiframedownload_Visible = 0;
         AssignProp("", false, lblTxtiframedownload_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtiframedownload_Visible), 5, 0), true);
         edtavGridano_Enabled = 0;
         cmbavGridmes.Enabled = 0;
         edtavGridparceiro_Enabled = 0;
         edtavGridchaveparceiro_Enabled = 0;
         edtavGridruc_Enabled = 0;
         edtavGridqtdemitido_Enabled = 0;
         edtavGridqtdrecebido_Enabled = 0;
         edtavGridtotal_Enabled = 0;
         edtavGridstrtipodorravia_Enabled = 0;
         edtavBtninformaciones_Enabled = 0;
         edtavBtninformacionesexcel_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Handles start-up. E19IJ2 runs while wbGlbDoneStart is 0, and the flag is set to 1 after
      /// it. On POST, each input is read from the request and a numeric edit outside 0..9999 adds a
      /// GXM_badnum message, takes focus, sets wbErr and zeroes its variable. Combo values are
      /// parsed here without a range check; fix_multi_value_controls checks them against their
      /// items later. Other request methods only load the dynamic actions.
      /// </summary>
      protected void STRUPIJ0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E19IJ2 */
         E19IJ2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The row count and the record count come back from hidden fields posted with the
            // page.
            nRC_GXsfl_66 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            // Year 12000 is above 9999, so it gives an error and AV32BilIntAno becomes 0; year 150
            // passes the check.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavBilintano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavBilintano_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vBILINTANO");
               GX_FocusControl = edtavBilintano_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32BilIntAno = 0;
               AssignAttri("", false, "AV32BilIntAno", StringUtil.LTrimStr( (decimal)(AV32BilIntAno), 4, 0));
            }
            else
            {
               // Rounding is half-to-even, so 12.5 becomes 12 and 13.5 becomes 14 before the cast
               // to short.
               AV32BilIntAno = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavBilintano_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV32BilIntAno", StringUtil.LTrimStr( (decimal)(AV32BilIntAno), 4, 0));
            }
            cmbavBilintmes.Name = cmbavBilintmes_Internalname;
            cmbavBilintmes.CurrentValue = cgiGet( cmbavBilintmes_Internalname);
            // NumberUtil.Val parses the posted month text with "." as the decimal point; the value
            // is checked against the combo items only later.
            AV33BilIntMes = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavBilintmes_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33BilIntMes", StringUtil.LTrimStr( (decimal)(AV33BilIntMes), 2, 0));
            cmbavBilintparceiro.Name = cmbavBilintparceiro_Internalname;
            cmbavBilintparceiro.CurrentValue = cgiGet( cmbavBilintparceiro_Internalname);
            AV26BilIntParceiro = cgiGet( cmbavBilintparceiro_Internalname);
            AssignAttri("", false, "AV26BilIntParceiro", AV26BilIntParceiro);
            cmbavIsinhouse.Name = cmbavIsinhouse_Internalname;
            cmbavIsinhouse.CurrentValue = cgiGet( cmbavIsinhouse_Internalname);
            // The posted text goes through StrToBool; the combo check later in
            // fix_multi_value_controls keeps it to a listed value.
            AV46isInHouse = StringUtil.StrToBool( cgiGet( cmbavIsinhouse_Internalname));
            AssignAttri("", false, "AV46isInHouse", AV46isInHouse);
            // The billing-type radio gets the same 0..9999 check as the year.
            if ( ( ( context.localUtil.CToN( cgiGet( radavTipofaturacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( radavTipofaturacao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPOFATURACAO");
               GX_FocusControl = radavTipofaturacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40tipoFaturacao = 0;
               AssignAttri("", false, "AV40tipoFaturacao", StringUtil.LTrimStr( (decimal)(AV40tipoFaturacao), 4, 0));
            }
            else
            {
               AV40tipoFaturacao = (short)(Math.Round(context.localUtil.CToN( cgiGet( radavTipofaturacao_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV40tipoFaturacao", StringUtil.LTrimStr( (decimal)(AV40tipoFaturacao), 4, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV21Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
            // The total record count stays a string and gets no numeric check.
            AV56TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV56TotalRegistros", AV56TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV22PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23TotalPaginas = 0;
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               // The token for total pages is written again for the value just stored, here 0.
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               AV23TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            }
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshDRALEVEX");
            // The hash set uses the total page count as parsed again here from the posted text,
            // and its token is written again for that value.
            AV23TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            // The salt and then TotalPaginas with the "ZZZ9" picture must match the set built in
            // gxgrGrddados_refresh, or the check below fails.
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh");
            // On a mismatch, logs the compared properties, sets GxWebError to 1, sets status 403
            // and writes a short HTML error body.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("dralevex:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // A request that is not a POST only loads the dynamic actions; no inputs are read and
            // no hash is checked.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the E19IJ2 start event and returns early when returnInSub is set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E19IJ2 */
         E19IJ2 ();
         if (returnInSub) return;
      }

   }

}
