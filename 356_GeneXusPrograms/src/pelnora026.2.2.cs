/*
 * Builds and refreshes a GeneXus web form with three grids (Grid3, Grid2, Grid1). PA4B2 runs once
 * per request: outside Ajax calls it decrypts the query string, checks its trailing checksum and
 * page-name prefix, answers 403 when either fails, and reads the first one or two parameters.
 * Refresh calls RF4B2, RF4B8 and RF4B4 in that order. Each of these resets its grid's row index,
 * sets container properties, normalizes combo and checkbox values through
 * fix_multi_value_controls, runs its user event and renders through WB4B0 unless a redirect or
 * user return is pending. The gxnr*_newrow methods send rows for Ajax row requests, and
 * initialize_formulas hides and disables controls before events run.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Pre-processing guarded by nDonePA, so a second call in the same request does nothing. It
      /// validates the encrypted query string, reads parameters, initializes web controls and sets
      /// the initial focus.
      /// </summary>
      protected void PA4B2( )
      {
         if ( nDonePA == 0 )
         {
            // The site key is loaded first because both Decrypt64 below and the signed tokens
            // written for the parameters depend on it.
            GXKey = Crypto.GetSiteKey( );
            // Validation is skipped in Ajax modes, and also when an earlier step has already set
            // GxWebError.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
               // Two checks must both pass. The last 6 characters must equal Crypto.CheckSum of
               // everything before them, and the decrypted text must begin with "pelnora026.aspx".
               // A string that is valid but was built for another page fails the second check.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora026.aspx"))+"?", "pelnora026.aspx?") == 0 ) )
               {
                  // Strips both the checksum and the leading "pelnora026.aspx", so only the parameter
                  // part is kept. For "pelnora026.aspx?a,b" plus 6 checksum characters, the kept part
                  // is "?a,b".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora026.aspx"))));
               }
               else
               {
                  // Setting GxWebError stops later steps that test it from treating the request as
                  // valid. The response then becomes a minimal 403 page, and the code is logged.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               // Parameters are read only once. nGotPars being non-zero means they were already
               // taken from the query string.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  // GetNextPar consumes the parameters in order from the query string set above.
                  // The first one becomes AV48TelaAnterior, unless an entry point was invoked
                  // meanwhile.
                  gxfirstwebparm = GetNextPar( );
                  if ( (false==entryPointCalled) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
                  {
                     AV48TelaAnterior = gxfirstwebparm;
                     AssignAttri("", false, "AV48TelaAnterior", AV48TelaAnterior);
                     // A signed token of the trimmed, formatted value is written into a hidden
                     // field, so the value travels with the page together with its signature.
                     GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV48TelaAnterior, "")), context));
                     // When the first parameter is exactly "viewer", no second parameter is read,
                     // and AV112pEmpRuc is not assigned here.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV112pEmpRuc = GetNextPar( );
                        AssignAttri("", false, "AV112pEmpRuc", AV112pEmpRuc);
                        GxWebStd.gx_hidden_field( context, "gxhash_vPEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112pEmpRuc, "")), context));
                     }
                  }
               }
            }
            // isJsOutputEnabled is sampled before init_web_controls runs.
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Focus is set on the edtavEmpruc field only for full page loads, so Ajax callbacks do
            // not move the user's cursor.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEmpruc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks pre-processing as done for the rest of the request.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an Ajax request for more Grid3 rows. Starting at the current index, it emits each
      /// row and its security row until nRC_GXsfl_216 is passed, then appends the container as
      /// JSON.
      /// </summary>
      protected void gxnrGrid3_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_2162( ) ;
         // nRC_GXsfl_216 is the row count to produce. If the starting index is already above it,
         // no row is sent, but the container JSON is still added.
         while ( ( nGXsfl_216_idx <= nRC_GXsfl_216 ) )
         {
            sendrow_2162( ) ;
            sendsecurityrow_2162( ) ;
            // The index normally advances by one. It wraps back to 1 only when the grid is on its
            // last page and the next index would exceed records per page.
            nGXsfl_216_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_216_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_216_idx+1);
            // The row suffix is the index left-padded to four digits, so 7 becomes "0007".
            // SubsflControlProps then rebuilds the per-row control names from this suffix.
            sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
            SubsflControlProps_2162( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid3Container)) ;
      }

      /// <summary>
      /// Same row loop as gxnrGrid3_newrow, applied to Grid1 with its own counters (nGXsfl_505_idx,
      /// nRC_GXsfl_505) and per-row property method.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_5054( ) ;
         while ( ( nGXsfl_505_idx <= nRC_GXsfl_505 ) )
         {
            sendrow_5054( ) ;
            sendsecurityrow_5054( ) ;
            nGXsfl_505_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_505_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_505_idx+1);
            sGXsfl_505_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_505_idx), 4, 0), 4, "0");
            SubsflControlProps_5054( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// Same row loop for Grid2, driven by nGXsfl_347_idx and nRC_GXsfl_347.
      /// </summary>
      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_3478( ) ;
         while ( ( nGXsfl_347_idx <= nRC_GXsfl_347 ) )
         {
            sendrow_3478( ) ;
            sendsecurityrow_3478( ) ;
            nGXsfl_347_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_347_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_347_idx+1);
            sGXsfl_347_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_347_idx), 4, 0), 4, "0");
            SubsflControlProps_3478( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on Ajax requests does it rerun dynamic load actions and pre-start formulas, so
      /// server-side state is rebuilt before posted values are applied.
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
      /// Forces each bound value onto an entry its control accepts. Combos are checked only when
      /// they have items, so an empty combo keeps whatever value is stored.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCtlempcontriexonerado.ItemCount > 0 )
         {
            // These two combos are bound to members of the AV64TNUC007RUT object. They are not
            // pushed to the client through AssignAttri, unlike the plain variables below.
            AV64TNUC007RUT.gxTpr_Empcontriexonerado = cmbavCtlempcontriexonerado.getValidValue(AV64TNUC007RUT.gxTpr_Empcontriexonerado);
         }
         if ( cmbavCtlempivaaldia.ItemCount > 0 )
         {
            AV64TNUC007RUT.gxTpr_Empivaaldia = cmbavCtlempivaaldia.getValidValue(AV64TNUC007RUT.gxTpr_Empivaaldia);
         }
         if ( cmbavVincularempresawl.ItemCount > 0 )
         {
            AV152VincularEmpresaWL = cmbavVincularempresawl.getValidValue(AV152VincularEmpresaWL);
            AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
         }
         if ( cmbavEmpcasaprincipal.ItemCount > 0 )
         {
            AV198EmpCasaPrincipal = cmbavEmpcasaprincipal.getValidValue(AV198EmpCasaPrincipal);
            AssignAttri("", false, "AV198EmpCasaPrincipal", AV198EmpCasaPrincipal);
         }
         if ( cmbavVincularsucwl.ItemCount > 0 )
         {
            AV149VincularSucWL = cmbavVincularsucwl.getValidValue(AV149VincularSucWL);
            AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
         }
         if ( cmbavTpcertificado.ItemCount > 0 )
         {
            // Numeric combos are matched as text. The short is formatted with width 2, validated,
            // then parsed back with Val. For example, 3 becomes "3", and if "3" is a valid item
            // the value returns as 3.
            AV61TpCertificado = (short)(NumberUtil.Val( cmbavTpcertificado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0))), "."));
            AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
         }
         if ( cmbavEmpemailssl.ItemCount > 0 )
         {
            AV94EmpEmailSSL = cmbavEmpemailssl.getValidValue(AV94EmpEmailSSL);
            AssignAttri("", false, "AV94EmpEmailSSL", AV94EmpEmailSSL);
         }
         if ( cmbavAmbiente.ItemCount > 0 )
         {
            // Same round trip as TpCertificado, but with a one-digit width, matching the
            // single-digit range of AV36Ambiente.
            AV36Ambiente = (short)(NumberUtil.Val( cmbavAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Ambiente), 1, 0))), "."));
            AssignAttri("", false, "AV36Ambiente", StringUtil.Str( (decimal)(AV36Ambiente), 1, 0));
         }
         // The booleans go through a string round trip and are reassigned, so the client always
         // receives their current value, even without a combo.
         AV21Terminou = StringUtil.StrToBool( StringUtil.BoolToStr( AV21Terminou));
         AssignAttri("", false, "AV21Terminou", AV21Terminou);
         AV89isPassaRUT = StringUtil.StrToBool( StringUtil.BoolToStr( AV89isPassaRUT));
         AssignAttri("", false, "AV89isPassaRUT", AV89isPassaRUT);
         AV175isOnce = StringUtil.StrToBool( StringUtil.BoolToStr( AV175isOnce));
         AssignAttri("", false, "AV175isOnce", AV175isOnce);
      }

      /// <summary>
      /// Refresh order is Grid3 (RF4B2), then Grid2 (RF4B8), then Grid1 (RF4B4). Footer hashes are
      /// sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4B2( ) ;
         RF4B8( ) ;
         RF4B4( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name, clears the error code and applies the initial visibility and
      /// enabled state. It ends with the hidden wizard and helper fields, hidden flag checkboxes
      /// and read-only detail fields.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV223Pgmname = "PELNORA026";
         // Gx_err is reset so an error code left from earlier processing does not carry into this
         // event cycle.
         context.Gx_err = 0 ;
         lblWizardpasso3_Visible = 0;
         AssignProp("", false, lblWizardpasso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblWizardpasso3_Visible), 5, 0), true);
         edtavEmpcodigo_Visible = 0;
         AssignProp("", false, edtavEmpcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Visible), 5, 0), true);
         edtavEmpcodigo_Enabled = 0;
         AssignProp("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Enabled), 5, 0), true);
         edtavEtapa_Enabled = 0;
         AssignProp("", false, edtavEtapa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEtapa_Enabled), 5, 0), true);
         edtavEtapa_Visible = 0;
         AssignProp("", false, edtavEtapa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEtapa_Visible), 5, 0), true);
         edtavTotaletapas_Enabled = 0;
         AssignProp("", false, edtavTotaletapas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotaletapas_Enabled), 5, 0), true);
         edtavTotaletapas_Visible = 0;
         AssignProp("", false, edtavTotaletapas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTotaletapas_Visible), 5, 0), true);
         // Some enabled flags are assigned without AssignProp, so they change only the server-side
         // value used when controls are rendered.
         edtavUsunome_Enabled = 0;
         edtavUsrcodigo_Enabled = 0;
         cmbavTpcertificado.Visible = 0;
         AssignProp("", false, cmbavTpcertificado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Visible), 5, 0), true);
         chkavTerminou.Visible = 0;
         AssignProp("", false, chkavTerminou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavTerminou.Visible), 5, 0), true);
         chkavIspassarut.Visible = 0;
         AssignProp("", false, chkavIspassarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Visible), 5, 0), true);
         // The caption of lblTxtcss is a style block. It injects a marginBtnRight CSS rule into
         // the page.
         lblTxtcss_Caption = "<style>.marginBtnRight { margin: 10px 25px 15px 0px; }</style>";
         AssignProp("", false, lblTxtcss_Internalname, "Caption", lblTxtcss_Caption, true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         lblTopojs_Visible = 0;
         AssignProp("", false, lblTopojs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTopojs_Visible), 5, 0), true);
         bttDelcodigosuc_Visible = 0;
         AssignProp("", false, bttDelcodigosuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDelcodigosuc_Visible), 5, 0), true);
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         edtavSeq_Visible = 0;
         AssignProp("", false, edtavSeq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSeq_Visible), 5, 0), true);
         edtavGridempsucfechavigencia_Enabled = 1;
         edtavIsedit_Visible = 0;
         AssignProp("", false, edtavIsedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsedit_Visible), 5, 0), true);
         chkavIsonce.Visible = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
         edtavEmpsucsequencial_Enabled = 0;
         edtavDelcod_Enabled = 0;
         edtavEdit_Enabled = 0;
         edtavGridempcoddgisucursal_Enabled = 0;
         edtavGridempsucfechavigencia_Enabled = 0;
         cmbavTpcertificado.Enabled = 0;
         AssignProp("", false, cmbavTpcertificado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Enabled), 5, 0), true);
         edtavExcluir_usu_Enabled = 0;
         edtavUsrcodigo_Enabled = 0;
         edtavDempcodigo_Enabled = 0;
         AssignProp("", false, edtavDempcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempcodigo_Enabled), 5, 0), true);
         edtavDempnomsucursal_Enabled = 0;
         AssignProp("", false, edtavDempnomsucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempnomsucursal_Enabled), 5, 0), true);
         edtavDempruc_Enabled = 0;
         AssignProp("", false, edtavDempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempruc_Enabled), 5, 0), true);
         edtavDempcoddgisucursal_Enabled = 0;
         AssignProp("", false, edtavDempcoddgisucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempcoddgisucursal_Enabled), 5, 0), true);
         edtavDstatuslicenca_Enabled = 0;
         AssignProp("", false, edtavDstatuslicenca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDstatuslicenca_Enabled), 5, 0), true);
         edtavDempemailresponsavel_Enabled = 0;
         AssignProp("", false, edtavDempemailresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempemailresponsavel_Enabled), 5, 0), true);
         edtavDempchaveacesso_Enabled = 0;
         AssignProp("", false, edtavDempchaveacesso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempchaveacesso_Enabled), 5, 0), true);
         chkavTerminou.Enabled = 0;
         AssignProp("", false, chkavTerminou_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavTerminou.Enabled), 5, 0), true);
         chkavIspassarut.Enabled = 0;
         AssignProp("", false, chkavIspassarut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Enabled), 5, 0), true);
         chkavIsonce.Enabled = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsonce.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Refreshes Grid3. It clears rows in Ajax call mode, runs event E214B2, sets container
      /// properties and paging state, starts the embedded web component, normalizes multi-value
      /// controls, then runs E224B2 and renders.
      /// </summary>
      protected void RF4B2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // Rows are cleared only in Ajax call mode, so a refresh replaces the previous rows
            // instead of adding to them.
            Grid3Container.ClearRows();
         }
         // wbStart and wbEnd carry this grid's identifier (216) into WB4B0, which renders with
         // them.
         wbStart = 216;
         /* Execute user event: E214B2 */
         E214B2 ();
         // The row index restarts at 1 with suffix "0001" before any row-dependent control name is
         // built.
         nGXsfl_216_idx = 1;
         sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
         SubsflControlProps_2162( ) ;
         bGXsfl_216_Refreshing = true;
         Grid3Container.AddObjectProperty("GridName", "Grid3");
         Grid3Container.AddObjectProperty("CmpContext", "");
         Grid3Container.AddObjectProperty("InMasterPage", "false");
         Grid3Container.AddObjectProperty("Class", "Grid tab_master");
         Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
         Grid3Container.PageSize = subGrid3_fnc_Recordsperpage( );
         if ( subGrid3_Islastpage != 0 )
         {
            // The first record on the last page is the record count minus records per page. With
            // both paging functions below returning -1, this gives -1 - (-1) = 0. The value is
            // stored in a hidden field and on the container.
            GRID3_nFirstRecordOnPage = (long)(subGrid3_fnc_Recordcount( )-subGrid3_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID3_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID3_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid3Container.AddObjectProperty("GRID3_nFirstRecordOnPage", GRID3_nFirstRecordOnPage);
         }
         if ( ! context.WillRedirect() && ( context.nUserReturn != 1 ) )
         {
            // The component starts only when a component name is set and the request is not about
            // to redirect or return.
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentstart();
            }
         }
         // gxdyncontrolsrefreshing is true only while the combos are normalized, marking that work
         // as part of a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The user event and rendering are skipped if a redirect or user return was triggered,
         // including one triggered by E214B2.
         if ( ! context.WillRedirect() && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2162( ) ;
            /* Execute user event: E224B2 */
            E224B2 ();
            wbEnd = 216;
            WB4B0( ) ;
         }
         bGXsfl_216_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes4B2( )
      {
      }

      /// <summary>
      /// Only reloads the site key into GXKey. The row index argument is not read here.
      /// </summary>
      protected void CheckSecurityRow4B216( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Refreshes Grid1 (identifier 505) with the same steps as RF4B2, except that no event runs
      /// before the container setup and no web component is started. E244B4 runs before rendering.
      /// </summary>
      protected void RF4B4( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 505;
         nGXsfl_505_idx = 1;
         sGXsfl_505_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_505_idx), 4, 0), 4, "0");
         SubsflControlProps_5054( ) ;
         bGXsfl_505_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // This block reads and writes Grid3's paging state, not Grid1's.
         if ( subGrid3_Islastpage != 0 )
         {
            GRID3_nFirstRecordOnPage = (long)(subGrid3_fnc_Recordcount( )-subGrid3_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID3_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID3_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid3Container.AddObjectProperty("GRID3_nFirstRecordOnPage", GRID3_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect() && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_5054( ) ;
            /* Execute user event: E244B4 */
            E244B4 ();
            wbEnd = 505;
            WB4B0( ) ;
         }
         bGXsfl_505_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes4B4( )
      {
      }

      protected void CheckSecurityRow4B505( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Refreshes Grid2 (identifier 347) with the same structure as RF4B4, running E234B8 before
      /// rendering.
      /// </summary>
      protected void RF4B8( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         wbStart = 347;
         nGXsfl_347_idx = 1;
         sGXsfl_347_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_347_idx), 4, 0), 4, "0");
         SubsflControlProps_3478( ) ;
         bGXsfl_347_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", "Grid tab_master");
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         // As in RF4B4, this updates Grid3's first-record value and hidden field.
         if ( subGrid3_Islastpage != 0 )
         {
            GRID3_nFirstRecordOnPage = (long)(subGrid3_fnc_Recordcount( )-subGrid3_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID3_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID3_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid3Container.AddObjectProperty("GRID3_nFirstRecordOnPage", GRID3_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect() && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_3478( ) ;
            /* Execute user event: E234B8 */
            E234B8 ();
            wbEnd = 347;
            WB4B0( ) ;
         }
         bGXsfl_347_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes4B8( )
      {
      }

      protected void CheckSecurityRow4B347( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// All four Grid3 paging queries (page count, record count, records per page, current page)
      /// return -1.
      /// </summary>
      protected int subGrid3_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Grid1's paging queries also all return -1. Its PageSize is therefore set to -1 in RF4B4.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Grid2's paging queries return -1 as well, and that value is assigned to
      /// Grid2Container.PageSize in RF4B8.
      /// </summary>
      protected int subGrid2_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Currentpage( )
      {
         return -1 ;
      }

   }

}
