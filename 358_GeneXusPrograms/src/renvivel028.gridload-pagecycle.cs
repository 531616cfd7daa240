/*
 * Runs the page cycle and grid paging for renvivel028. PA6I2 runs its body once per instance,
 * guarded by nDonePA. It checks the encrypted query string, loads the entry parameters with a
 * signed hidden token for each, and sets the first focus. RF6I2 fills the Gridcferefer container
 * and brings combo values into line through fix_multi_value_controls. It then calls E656I2, E686I2
 * and WB6I0; Refresh and gxgrGridcferefer_refresh both lead into it. The paging helpers count
 * pages over AV51SDTDIG002Saida.gxTpr_Cfes with a fixed page size of 10, move
 * GRIDCFEREFER_nFirstRecordOnPage, and return 0 when they move and 2 when they cannot.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class renvivel028 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The body runs only while nDonePA is 0 and sets it to 1 at the end, so later calls on the
      /// same instance do nothing. The parameters, the focus control and init_web_controls are then
      /// not repeated.
      /// </summary>
      protected void PA6I2( )
      {
         if ( nDonePA == 0 )
         {
            // GXKey is loaded before the query string is touched, because UriDecrypt64 below needs
            // it.
            GXKey = Crypto.GetSiteKey( ) ;
            // Decryption only happens when a query string is present, no earlier web error is
            // flagged, and the request is neither an Ajax call nor full-Ajax mode. Ajax postbacks
            // skip the check altogether.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey ) ;
               // The decrypted query string must end in a 6-character checksum of everything
               // before it and must begin with this page's name (renvivel028.aspx); either mismatch is
               // answered with 403 instead of loading parameters.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel028.aspx")), "renvivel028.aspx") == 0 ) )
               {
                  // Strips the trailing 6-character checksum and the leading page name, so only
                  // the parameter part reaches SetQueryString.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel028.aspx")))) ;
               }
               else
               {
                  // The error flag is set before a minimal HTML 403 body is written and the status
                  // code is logged.
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Parameters are read only on non-Ajax requests and only while nGotPars is 0; this
            // method never sets nGotPars.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  // The first parameter decides whether the other four are read; when it equals
                  // "viewer", only AV73pEmpCodigo is set.
                  gxfirstwebparm = GetFirstPar( "pEmpCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
                  {
                     // NumberUtil.Val parses with "." as the decimal separator. Math.Round to 18
                     // places keeps the fraction, and the cast to long then truncates it. For
                     // example, "12.7" becomes 12.7 and then 12.
                     AV73pEmpCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV73pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV73pEmpCodigo), 10, 0));
                     // The value is formatted with picture ZZZZZZZZZ9, which gives up to ten
                     // digits with leading zeros blanked. That text is signed and stored in the
                     // gxhash_vPEMPCODIGO hidden field next to the variable.
                     GxWebStd.gx_hidden_field( context, "gxhash_vPEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73pEmpCodigo), "ZZZZZZZZZ9"), context));
                     // Only a first parameter other than "viewer" leads to reading pCfeTipo,
                     // pCfeSerie, pCFENumero and pHashCFE by name.
                     if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
                     {
                        // The value is cast to short after the same parse-and-round step. The
                        // picture ZZ9 below signs it as at most three digits.
                        AV74pCfeTipo = (short)(Math.Round(NumberUtil.Val( GetPar( "pCfeTipo"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV74pCfeTipo", StringUtil.LTrimStr( (decimal)(AV74pCfeTipo), 3, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV74pCfeTipo), "ZZ9"), context));
                        AV75pCfeSerie = GetPar( "pCfeSerie");
                        AssignAttri("", false, "AV75pCfeSerie", AV75pCfeSerie);
                        // The series text is formatted with the "@!" picture and right-trimmed
                        // before signing. The signed form can therefore differ from the raw
                        // parameter text.
                        GxWebStd.gx_hidden_field( context, "gxhash_vPCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75pCfeSerie, "@!")), context));
                        AV76pCFENumero = (int)(Math.Round(NumberUtil.Val( GetPar( "pCFENumero"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV76pCFENumero", StringUtil.LTrimStr( (decimal)(AV76pCFENumero), 7, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vPCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76pCFENumero), "ZZZZZZ9"), context));
                        AV108pHashCFE = GetPar( "pHashCFE");
                        AssignAttri("", false, "AV108pHashCFE", AV108pHashCFE);
                        GxWebStd.gx_hidden_field( context, "gxhash_vPHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108pHashCFE, "")), context));
                     }
                  }
               }
            }
            // toggleJsOutput is read again here because the parameter block above, which also sets
            // it, is skipped on Ajax requests.
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Focus is assigned only on full page loads; Ajax responses leave the client's focus
            // unchanged.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEtapa_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Sends rows from the current nGXsfl_216_idx up to nRC_GXsfl_216, a data row followed by its
      /// security row each time. It then appends the grid container's JSON to the web response.
      /// </summary>
      protected void gxnrGridcferefer_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_2162( ) ;
         while ( nGXsfl_216_idx <= nRC_GXsfl_216 )
         {
            sendrow_2162( ) ;
            sendsecurityrow_2162( ) ;
            // The index normally steps by one. On the last page it wraps to 1 once the next index
            // would pass the 10 records per page; for example, index 10 on the last page becomes 1
            // rather than 11.
            nGXsfl_216_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_216_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_216_idx+1);
            // The string form is the index zero-padded to four characters, so 7 becomes "0007".
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            // SubsflControlProps_2162 is called again after each index change, as before the loop,
            // so it runs with the current sGXsfl_216_idx.
            SubsflControlProps_2162( ) ;
         }
         context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( GridcfereferContainer));
         /* End function gxnrGridcferefer_newrow */
      }

      protected void gxgrGridcferefer_refresh( int subGridcferefer_Rows ,
                                               string AV107HashCFE ,
                                               short AV65Etapa ,
                                               short AV47FiltroData ,
                                               string AV145EmpChaveParceiro ,
                                               DateTime AV124EmptyDateTime ,
                                               SdtVariaveisGlobais AV13VariaveisGlobais ,
                                               DateTime Gx_date ,
                                               string AV108pHashCFE ,
                                               long AV73pEmpCodigo ,
                                               short AV74pCfeTipo ,
                                               string AV75pCfeSerie ,
                                               int AV76pCFENumero )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The record counter is cleared before RF6I2, whose out-of-range check needs
         // GRIDCFEREFER_nCurrentRecord to be above 0 to reset to the first page.
         GRIDCFEREFER_nCurrentRecord = 0;
         RF6I2( ) ;
         /* End function gxgrGridcferefer_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on Ajax requests does this re-run dynload_actions and before_start_formulas, and the
      /// latter ends by calling fix_multi_value_controls.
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
      /// Each combo that has items gets its bound variable snapped through getValidValue. The value
      /// is formatted as text (3, 2, 1 or 10 digits), trimmed, validated and parsed back to a
      /// number. For example, AV44CfeTipo 101 goes through "101" and back.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCtlcfetipo.ItemCount > 0 )
         {
            // This value lives in a structured member rather than a form variable, so no
            // AssignAttri call follows it.
            AV16SDTDig001Saida.gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16SDTDig001Saida.gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            AV44CfeTipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         }
         if ( cmbavStatuscfe.ItemCount > 0 )
         {
            AV46StatusCFE = (short)(Math.Round(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46StatusCFE), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV46StatusCFE", StringUtil.LTrimStr( (decimal)(AV46StatusCFE), 2, 0));
         }
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            AV47FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV47FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // One-digit values use StringUtil.Str without LTrimStr, unlike the wider fields above.
            AssignAttri("", false, "AV47FiltroData", StringUtil.Str( (decimal)(AV47FiltroData), 1, 0));
         }
         if ( cmbavPcfetipo.ItemCount > 0 )
         {
            AV74pCfeTipo = (short)(Math.Round(NumberUtil.Val( cmbavPcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74pCfeTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV74pCfeTipo", StringUtil.LTrimStr( (decimal)(AV74pCfeTipo), 3, 0));
            // The parameter's signed hidden token is rebuilt here, because the snap above can
            // change AV74pCfeTipo and the ZZ9 token signed in PA6I2 must match the new value.
            GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV74pCfeTipo), "ZZ9"), context));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV56PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         }
         if ( cmbavImportarreferenciar.ItemCount > 0 )
         {
            AV66ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( cmbavImportarreferenciar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV66ImportarReferenciar", StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         }
         if ( cmbavCaesopcoes.ItemCount > 0 )
         {
            AV129CAEsOpcoes = (short)(Math.Round(NumberUtil.Val( cmbavCaesopcoes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV129CAEsOpcoes", StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         }
      }

      /// <summary>
      /// send_integrity_hashes has an empty body, so this mostly reruns RF6I2. The footer hashes
      /// are sent only in full-Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF6I2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets today's date and hides eight controls, pushing each Visible change to the client with
      /// AssignProp. It disables eight grid column controls and four display fields. The same steps
      /// appear in before_start_formulas, which also calls fix_multi_value_controls.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         /* Output Initialization */
         Gx_date = DateTimeUtil.Today( context);
         AV158Pgmdesc = "Emitir CFE";
         tblTablesdtsaida1_Visible = 0;
         AssignProp("", false, tblTablesdtsaida1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablesdtsaida1_Visible), 5, 0), true);
         edtavPempcodigo_Visible = 0;
         AssignProp("", false, edtavPempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPempcodigo_Visible), 5, 0), true);
         cmbavPcfetipo.Visible = 0;
         AssignProp("", false, cmbavPcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPcfetipo.Visible), 5, 0), true);
         edtavPcfeserie_Visible = 0;
         AssignProp("", false, edtavPcfeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfeserie_Visible), 5, 0), true);
         edtavPcfenumero_Visible = 0;
         AssignProp("", false, edtavPcfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfenumero_Visible), 5, 0), true);
         edtavEtapa_Visible = 0;
         AssignProp("", false, edtavEtapa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEtapa_Visible), 5, 0), true);
         edtavRetornoindglobal_Visible = 0;
         AssignProp("", false, edtavRetornoindglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRetornoindglobal_Visible), 5, 0), true);
         edtavHashcfe_Visible = 0;
         AssignProp("", false, edtavHashcfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHashcfe_Visible), 5, 0), true);
         // These eight column controls are disabled without AssignProp, unlike the four display
         // fields below, which also push their Enabled state.
         edtavCtlempcodigo1_Enabled = 0;
         cmbavCtlcfetipo1.Enabled = 0;
         edtavCtlcfeserie_Enabled = 0;
         edtavCtlcfenumero1_Enabled = 0;
         edtavCtlcfercprazsocial1_Enabled = 0;
         edtavCtlcfedatemiss1_Enabled = 0;
         cmbavCtlcfestatus1.Enabled = 0;
         edtavCtlmotivo_Enabled = 0;
         edtavMostrando1_Enabled = 0;
         AssignProp("", false, edtavMostrando1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando1_Enabled), 5, 0), true);
         edtavMostrando2_Enabled = 0;
         AssignProp("", false, edtavMostrando2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando2_Enabled), 5, 0), true);
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      protected void RF6I2( )
      {
         // In Ajax call mode the container's existing rows are cleared first so the refreshed rows
         // replace them instead of being added to them.
         if ( isAjaxCallMode( ) )
         {
            GridcfereferContainer.ClearRows();
         }
         // wbStart and wbEnd are both set to 216, matching the 216 in the grid's row-index
         // variables.
         wbStart = 216;
         E656I2 ();
         // Row numbering restarts at 1 (string "0001") on every refresh.
         nGXsfl_216_idx = 1;
         sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
         SubsflControlProps_2162( ) ;
         bGXsfl_216_Refreshing = true;
         GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
         GridcfereferContainer.AddObjectProperty("CmpContext", "");
         GridcfereferContainer.AddObjectProperty("InMasterPage", "false");
         GridcfereferContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfereferContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Backcolorstyle), 1, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Visible), 5, 0, ".", "")));
         GridcfereferContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Width), 9, 0, ".", "")));
         // The container's page size comes from subGridcferefer_fnc_Recordsperpage, so it is
         // always 10.
         GridcfereferContainer.PageSize = subGridcferefer_fnc_Recordsperpage( );
         // The flag is true only while fix_multi_value_controls runs during a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rendering is skipped when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_2162( ) ;
            E686I2 ();
            // A second pass runs when the grid is not on its last page, at least one record was
            // counted, no earlier pass was flagged out of scope, and the row index is still 1. It
            // then jumps to the first page and calls E686I2 again. Setting
            // GRIDCFEREFER_nGridOutOfScope to 1 stops this from repeating.
            if ( ( subGridcferefer_Islastpage == 0 ) && ( GRIDCFEREFER_nCurrentRecord > 0 ) && ( GRIDCFEREFER_nGridOutOfScope == 0 ) && ( nGXsfl_216_idx == 1 ) )
            {
               GRIDCFEREFER_nCurrentRecord = 0;
               GRIDCFEREFER_nGridOutOfScope = 1;
               subgridcferefer_firstpage( ) ;
               E686I2 ();
            }
            wbEnd = 216;
            WB6I0( ) ;
         }
         bGXsfl_216_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6I2( )
      {
      }

      /// <summary>
      /// Only reloads GXKey from the site key.
      /// </summary>
      protected void CheckSecurityRow6I216( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( ) ;
      }

      /// <summary>
      /// Rounds up the record count divided by 10. For 20 records the remainder is 0 and the result
      /// is 2. For 23 records, 2.3 truncates to 2 and one is added, giving 3. An empty collection
      /// gives 0.
      /// </summary>
      protected int subGridcferefer_fnc_Pagecount( )
      {
         GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
         if ( ((int)((GRIDCFEREFER_nRecordCount) % (subGridcferefer_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDCFEREFER_nRecordCount/ (decimal)(subGridcferefer_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDCFEREFER_nRecordCount/ (decimal)(subGridcferefer_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected int subGridcferefer_fnc_Recordcount( )
      {
         // The grid's record count is the size of the gxTpr_Cfes collection in AV51SDTDIG002Saida,
         // so every paging helper follows that collection.
         return AV51SDTDIG002Saida.gxTpr_Cfes.Count ;
      }

      protected int subGridcferefer_fnc_Recordsperpage( )
      {
         // Fixed page size used by the container's PageSize and by all the paging arithmetic here.
         return 10 ;
      }

      protected int subGridcferefer_fnc_Currentpage( )
      {
         // Page numbers start at 1. GRIDCFEREFER_nFirstRecordOnPage 20 gives 20/10 = 2, plus 1,
         // which is page 3.
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDCFEREFER_nFirstRecordOnPage/ (decimal)(subGridcferefer_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgridcferefer_firstpage( )
      {
         GRIDCFEREFER_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Returns 2 without moving when there are fewer than 10 records. Otherwise it advances by 10
      /// only while GRIDCFEREFER_nEOF is 0, returning 0, or returns 2 with no move. For example,
      /// with 25 records, first 0 and nEOF 0, the first record becomes 10.
      /// </summary>
      protected short subgridcferefer_nextpage( )
      {
         GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
         if ( GRIDCFEREFER_nRecordCount >= subGridcferefer_fnc_Recordsperpage( ) )
         {
            if ( GRIDCFEREFER_nEOF == 0 )
            {
               GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nFirstRecordOnPage+subGridcferefer_fnc_Recordsperpage( ));
            }
         }
         else
         {
            return (short)(2) ;
         }
         return (short)((GRIDCFEREFER_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back 10 records when at least 10 lie before the page. From first 10 it goes to 0 and
      /// returns 0; from first 0 it returns 2 and does not move.
      /// </summary>
      protected short subgridcferefer_previouspage( )
      {
         if ( GRIDCFEREFER_nFirstRecordOnPage >= subGridcferefer_fnc_Recordsperpage( ) )
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nFirstRecordOnPage-subGridcferefer_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the first record at the start of the final page and always returns 0. With 30 records
      /// the remainder is 0 and the first becomes 20. With 23 records it is 23 - 3 = 20. With 10 or
      /// fewer records it is 0.
      /// </summary>
      protected short subgridcferefer_lastpage( )
      {
         GRIDCFEREFER_nRecordCount = subGridcferefer_fnc_Recordcount( );
         if ( GRIDCFEREFER_nRecordCount > subGridcferefer_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDCFEREFER_nRecordCount) % (subGridcferefer_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nRecordCount-subGridcferefer_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDCFEREFER_nFirstRecordOnPage = (long)(GRIDCFEREFER_nRecordCount-((int)((GRIDCFEREFER_nRecordCount) % (subGridcferefer_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDCFEREFER_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Page n starts at 10 * (n - 1), so page 3 starts at record 20. Page numbers of 0 or less go
      /// to record 0, and the method always returns 0.
      /// </summary>
      protected int subgridcferefer_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCFEREFER_nFirstRecordOnPage = (long)(subGridcferefer_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCFEREFER_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         /* GeneXus formulas */
         /* Output Initialization */
         Gx_date = DateTimeUtil.Today( context);
         AV158Pgmdesc = "Emitir CFE";
         tblTablesdtsaida1_Visible = 0;
         AssignProp("", false, tblTablesdtsaida1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablesdtsaida1_Visible), 5, 0), true);
         edtavPempcodigo_Visible = 0;
         AssignProp("", false, edtavPempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPempcodigo_Visible), 5, 0), true);
         cmbavPcfetipo.Visible = 0;
         AssignProp("", false, cmbavPcfetipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPcfetipo.Visible), 5, 0), true);
         edtavPcfeserie_Visible = 0;
         AssignProp("", false, edtavPcfeserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfeserie_Visible), 5, 0), true);
         edtavPcfenumero_Visible = 0;
         AssignProp("", false, edtavPcfenumero_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPcfenumero_Visible), 5, 0), true);
         edtavEtapa_Visible = 0;
         AssignProp("", false, edtavEtapa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEtapa_Visible), 5, 0), true);
         edtavRetornoindglobal_Visible = 0;
         AssignProp("", false, edtavRetornoindglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRetornoindglobal_Visible), 5, 0), true);
         edtavHashcfe_Visible = 0;
         AssignProp("", false, edtavHashcfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHashcfe_Visible), 5, 0), true);
         edtavCtlempcodigo1_Enabled = 0;
         cmbavCtlcfetipo1.Enabled = 0;
         edtavCtlcfeserie_Enabled = 0;
         edtavCtlcfenumero1_Enabled = 0;
         edtavCtlcfercprazsocial1_Enabled = 0;
         edtavCtlcfedatemiss1_Enabled = 0;
         cmbavCtlcfestatus1.Enabled = 0;
         edtavCtlmotivo_Enabled = 0;
         edtavMostrando1_Enabled = 0;
         AssignProp("", false, edtavMostrando1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando1_Enabled), 5, 0), true);
         edtavMostrando2_Enabled = 0;
         AssignProp("", false, edtavMostrando2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMostrando2_Enabled), 5, 0), true);
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         // Unlike initialize_formulas, this ends by snapping every combo variable to a valid item.
         // This runs after the controls are hidden and disabled.
         fix_multi_value_controls( ) ;
         /* End function before_start_formulas */
      }

   }

}
