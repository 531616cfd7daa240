/*
 * Drives the page cycle of the multi-company licensing web panel. GetSelfLink builds a link whose
 * query string is encrypted and checksummed, and PA4G2 decrypts that string, checks it and reads
 * the isFiltrarRUC flag. PA4G2 also fills the combo boxes; it runs only while nDonePA is 0. WS4G2
 * resets the request flags in START4G2, then EVT4G2 sends a posted "_EventName" to its E-handler,
 * reading row controls first for grid-row events. WE4G2 and Refresh reach RF4G2, which runs the
 * REFRESH handler, sets up the Tblsucursais grid, runs its LOAD handler and renders through WB4G0.
 * The handlers share wbLoad, wbErr, context.wbHandled and the nGXsfl_66_idx row index.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Web panel for multi-company licensing.
   /// </summary>
   public partial class velsadex : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gets the self link.
      /// </summary>
      /// <returns>      The page link with its encrypted query string.</returns>
      public override string GetSelfLink()
      {
         // Uses the same site key that PA4G2 uses to decrypt, so a link built here passes that
         // method's checks.
         this.GXKey = Encryption.Crypto.GetSiteKey();
         // The plain text is the page name followed by the URL-encoded AV44isFiltrarRUC flag.
         // PA4G2 checks that this text starts with the page name, so the prefix must stay in this
         // form.
         this.GXEncryptionTmp = "velsadex.aspx" + UrlEncode(StringUtil.BoolToStr(AV44isFiltrarRUC));
         // Adds a 6-character checksum of the plain text before encrypting. PA4G2 recomputes it
         // from all but the last 6 characters and answers 403 on a mismatch, so the length 6 must
         // match in both places.
         return formatLink("velsadex.aspx") + "?" + Encryption.Crypto.Encrypt64( this.GXEncryptionTmp+Encryption.Crypto.CheckSum( this.GXEncryptionTmp, 6), this.GXKey);
      }

      /// <summary>
      /// Gets the name of the program.
      /// </summary>
      /// <returns></returns>
      public override string GetPgmname()
      {
         // Matches the AV99Pgmname value that initialize_formulas sets.
         return "VELSADEX";
      }

      /// <summary>
      /// Gets the programs desc.
      /// </summary>
      /// <returns></returns>
      public override string GetPgmdesc()
      {
         return "Licenciamiento Multiempresa";
      }

      /// <summary>
      /// Renders the form Web controls.
      /// </summary>
      protected void WB4G0( )
      {
         // For ajax requests, output is disabled, so the calls below update state without writing
         // page HTML.
         if ( context.isAjaxRequest( ) )
         {
            this.disableOutput();
         }
         // wbLoad is false on the first pass. wb_table1_3_4G2e sets it to true, so a later call
         // takes the else branch.
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written only when the page is wrapped
            // (nGXWrapped is 1). WE4G2 uses the same test before closing the form.
            if ( nGXWrapped == 1 )
            {
               this.RenderHtmlHeaders( ) ;
               this.RenderHtmlOpenForm( ) ;
            }
            // Writes the message list first, so messages added during event handling, such as
            // GXM_badnum, appear above the form content.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, (short)1, "HLP_VELSADEX.htm");
            // Passes true on the first render. The else branch passes false for a page that is
            // already loaded.
            wb_table1_3_4G2( true) ;
         }
         else
         {
            // Passes false once wbLoad is set.
            wb_table1_3_4G2( false) ;
         }
      }

      /// <summary>
      /// Renders the footer buttons of table 1.
      /// </summary>
      /// <param name="wbgen">The wbgen.</param>
      protected void wb_table1_3_4G2e( bool wbgen )
      {
         // Writes the footer only when wbgen is true. wbLoad below is set in either case.
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            // Adds an onfocus handler to the button markup that is written next.
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 176,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The "Volver" button raises the ECANCEL event through gx.evt.setGridEvt. The grid
            // number 66 is the same one that RF4G2 uses for wbStart and wbEnd.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_VELSADEX.htm");
            // Wraps the "Arriba" label in an anchor that points to #MAINFORM, so the label works
            // as a link back to the top of the form.
            context.WriteHtmlText( "<a href=\"about:blank#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, (short)0, "HLP_VELSADEX.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top");
         }
         // Marks the form as rendered, so WB4G0 takes its else branch on any later call.
         wbLoad = true;
      }

      /// <summary>
      /// Starts the gx application.
      /// </summary>
      protected void START4G2( )
      {
         // Clears the render markers so WB4G0 and RF4G2 start from a fresh state for this request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta tags are added only on full page loads. Single-page-app requests skip them.
         if (!context.isSpaRequest( ) )
         {
            ((GeneXus.WebControls.GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_3_11-108056", 0) ;
            ((GeneXus.WebControls.GXWebListControl)Form.Meta).addItem("description", "Licenciamiento Multiempresa", 0) ;
         }
         // Clears the redirect target, the user-return flag, the handled flag and the error flag.
         // EVT4G2 tests these before it dispatches anything.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Runs STRUP4G0 last, after every flag above has been reset.
         STRUP4G0 ();
      }
      /// <summary>
      /// Wss the gx application.
      /// </summary>
      protected void WS4G2( )
      {
         // START4G2 must run before EVT4G2, because EVT4G2 reads wjLoc, nUserReturn and wbErr, and
         // START4G2 resets them.
         START4G2( ) ;
         EVT4G2( ) ;
      }

      /// <summary>
      /// Executes the Events application.
      /// </summary>
      protected void EVT4G2( )
      {
         // Only POST requests carry events. GET requests fall through with nothing dispatched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Skips dispatch when a redirect is pending, the user-return flag is set, or an
            // earlier step set wbErr.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means nothing was posted, so context.wbHandled stays
               // unchanged.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and the rest is the name. For example,
                  // "EREFRESH." gives kind "E" and name "REFRESH.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of kind "M" run no handler here, but they still reach the
                  // context.wbHandled assignment at the end.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks a panel-level event with no row suffix. The dot is
                        // stripped before the name is compared.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // "RFR" and "LSCR" only mark the event as handled and call the empty
                           // dynload_actions. They run no E-handler.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each branch sets wbHandled before calling its handler, so the
                              // request counts as handled even if the handler returns early.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: REFRESH */
                              E114G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E124G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E134G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E144G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E154G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E164G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E174G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SOLICITAR LICENçA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E184G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Grid-row events end in a 4-digit row number. For example,
                           // "TBLSUCURSAIS.LOAD.0003" gives row "0003" and the name
                           // "TBLSUCURSAIS.LOAD.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Compares prefixes whose lengths equal each event name, so the
                           // trailing dot that is still present does not affect the match.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "TBLSUCURSAIS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "VSOLICITAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              // Parses the row number and pads it back to 4 digits, for example 3
                              // becomes "0003", to match the suffix format the row controls use.
                              nGXsfl_66_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_66_idx), 4, 0)), 4, "0");
                              // Runs after the row index is set and before the row's controls are
                              // read with cgiGet below.
                              SubsflControlProps_662( ) ;
                              // Copies the posted row values into the AV variables, so the handler
                              // sees the row the event came from.
                              AV21Solicitar = StringUtil.StrToBool( cgiGet( chkavSolicitar_Internalname));
                              cmbavGridambiente.Name = cmbavGridambiente_Internalname;
                              cmbavGridambiente.CurrentValue = cgiGet( cmbavGridambiente_Internalname);
                              AV79gridAmbiente = (short)(NumberUtil.Val( cgiGet( cmbavGridambiente_Internalname), "."));
                              AV22EmpChvCript = cgiGet( edtavEmpchvcript_Internalname);
                              AV46gridEmpRuc = cgiGet( edtavGridempruc_Internalname);
                              // The company code must be between 0 and 9999999999. A value outside
                              // that range, such as "-1", adds GXM_badnum, moves focus to the
                              // field, sets wbErr and stores 0.
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODIGO");
                                 GX_FocusControl = edtavGridempcodigo_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV45gridEmpCodigo = 0;
                              }
                              else
                              {
                                 // This parses the posted text a second time; the range check
                                 // above parsed it too. The cast to long is safe because the check
                                 // keeps the value inside long's range.
                                 AV45gridEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."));
                              }
                              AV63gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                              AV24StatusLicenca = cgiGet( edtavStatuslicenca_Internalname);
                              AV74gridEmpSucStatus = cgiGet( edtavGridempsucstatus_Internalname);
                              // The same check with an upper bound of 9999, which keeps the value
                              // inside the short range used by the cast below.
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavGridempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGridempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODDGISUCURSAL");
                                 GX_FocusControl = edtavGridempcoddgisucursal_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV47gridEmpCodDGISucursal = 0;
                              }
                              else
                              {
                                 AV47gridEmpCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavGridempcoddgisucursal_Internalname), ",", "."));
                              }
                              // After the 4-digit suffix is removed, the name still ends in ".";
                              // that dot is stripped here before the exact comparison.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: START */
                                    E194G2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "TBLSUCURSAIS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: TBLSUCURSAIS.LOAD */
                                    E204G2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VSOLICITAR.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E214G2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER clears Rfr0gs only when no row value failed
                                    // validation. A GXM_badnum error above therefore suppresses
                                    // it.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Every non-empty event is marked handled here, including "M" kinds and names
                     // that match no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Wes the gx application.
      /// </summary>
      protected void WE4G2( )
      {
         // Skips the refresh entirely when a redirect has already been issued.
         if (!GxWebStd.gx_redirect( context))
         {
            // Rfr0gs is set before the refresh, the opposite of the ENTER branch in EVT4G2, which
            // clears it.
            Rfr0gs = true;
            Refresh( ) ;
            // Checks for a redirect again, because the REFRESH and LOAD handlers run by Refresh
            // may have requested one. The form is closed only when no redirect is pending.
            if (!GxWebStd.gx_redirect( context))
            {
               if (nGXWrapped == 1)
               {
                  this.RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Pas the gx application.
      /// </summary>
      protected void PA4G2( )
      {
         // nDonePA makes the body run at most once; it is set to 1 at the end.
         if ( nDonePA == 0 )
         {
            this.GXKey = Encryption.Crypto.GetSiteKey( );
            // Validates the query string only on non-ajax requests where no earlier error is
            // recorded.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               GXDecQS = Encryption.Crypto.Decrypt64( context.GetRequestQueryString( ), this.GXKey);
               // The check has two parts: the last 6 characters must equal the checksum of
               // everything before them, and the text must start with "velsadex.aspx". Both must
               // hold.
               if ((StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6))==0)&&(StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, "velsadex.aspx".Length), "velsadex.aspx")==0))
               {
                  // Strips the 6-character checksum from the end and the page name from the front,
                  // so only the encoded parameters reach SetQueryString. For example,
                  // "velsadex.aspx" + "true" + a 6-character checksum leaves "true".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-"velsadex.aspx".Length));
               }
               else
               {
                  // GxWebError is set so that a second pass through this check is skipped. The
                  // response carries status 403 and a short error page.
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
               // Reads the parameter list only if it has not been read already.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetNextPar( );
                  if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                  {
                     // Turns the first parameter into the isFiltrarRUC flag and sends it to the
                     // client state.
                     AV44isFiltrarRUC = (bool)(BooleanUtil.Val(gxfirstwebparm));
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44isFiltrarRUC", AV44isFiltrarRUC);
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            cmbavStatussollicenca.Name = "vSTATUSSOLLICENCA";
            cmbavStatussollicenca.WebTags = "";
            // Fills the license-status combo with the codes 0 to 5 before the current value is
            // passed through getValidValue.
            cmbavStatussollicenca.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "No licenciada", 0);
            cmbavStatussollicenca.addItem("0", "No licenciada", 0);
            cmbavStatussollicenca.addItem("1", "Solicitada", 0);
            cmbavStatussollicenca.addItem("2", "Rechazada", 0);
            cmbavStatussollicenca.addItem("3", "Aprobada", 0);
            cmbavStatussollicenca.addItem("4", "Cancelada", 0);
            cmbavStatussollicenca.addItem("5", "Temporaria", 0);
            if ( cmbavStatussollicenca.ItemCount > 0 )
            {
               // Passes the current AV67StatusSolLicenca through getValidValue against the list
               // just built, writes the result back and sends it to the client.
               AV67StatusSolLicenca = (short)(NumberUtil.Val( cmbavStatussollicenca.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67StatusSolLicenca", StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0));
            }
            cmbavEmpsucstatus.Name = "vEMPSUCSTATUS";
            cmbavEmpsucstatus.WebTags = "";
            // Code 0 has an empty label, so an unset branch status shows as blank.
            cmbavEmpsucstatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
            cmbavEmpsucstatus.addItem("1", "Liberada", 0);
            cmbavEmpsucstatus.addItem("2", "Bloqueada", 0);
            cmbavEmpsucstatus.addItem("3", "Inactiva", 0);
            if ( cmbavEmpsucstatus.ItemCount > 0 )
            {
               AV73EmpSucStatus = (short)(NumberUtil.Val( cmbavEmpsucstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EmpSucStatus", StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0));
            }
            // Grid controls get the current row suffix. For example, row index "0001" gives
            // "vSOLICITAR_0001".
            GXCCtl = "vSOLICITAR_" + sGXsfl_66_idx;
            chkavSolicitar.Name = GXCCtl;
            chkavSolicitar.WebTags = "";
            chkavSolicitar.Caption = "";
            // Sets the checkbox CheckedValue to "false".
            chkavSolicitar.CheckedValue = "false";
            GXCCtl = "vGRIDAMBIENTE_" + sGXsfl_66_idx;
            cmbavGridambiente.Name = GXCCtl;
            cmbavGridambiente.WebTags = "";
            cmbavGridambiente.addItem("1", "Testing", 0);
            cmbavGridambiente.addItem("2", "Homologación", 0);
            cmbavGridambiente.addItem("3", "Producción", 0);
            if ( cmbavGridambiente.ItemCount > 0 )
            {
               // The grid environment value is normalized but not sent to the client here, unlike
               // the other combos.
               AV79gridAmbiente = (short)(NumberUtil.Val( cmbavGridambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV79gridAmbiente), 1, 0))), "."));
            }
            cmbavMostrando2.Name = "vMOSTRANDO2";
            cmbavMostrando2.WebTags = "";
            // These are the page-size choices offered for the grid, from 5 to 100 rows.
            cmbavMostrando2.addItem("5", "5", 0);
            cmbavMostrando2.addItem("10", "10", 0);
            cmbavMostrando2.addItem("15", "15", 0);
            cmbavMostrando2.addItem("20", "20", 0);
            cmbavMostrando2.addItem("50", "50", 0);
            cmbavMostrando2.addItem("100", "100", 0);
            if ( cmbavMostrando2.ItemCount > 0 )
            {
               AV29Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0)));
            }
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            // No items are added to cmbavPagatual here, so this block does nothing unless items
            // were added earlier.
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV31PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)));
            }
            cmbavAmbiente.Name = "vAMBIENTE";
            cmbavAmbiente.WebTags = "";
            cmbavAmbiente.addItem("1", "Testing", 0);
            cmbavAmbiente.addItem("2", "Homologación", 0);
            cmbavAmbiente.addItem("3", "Producción", 0);
            if ( cmbavAmbiente.ItemCount > 0 )
            {
               AV17Ambiente = (short)(NumberUtil.Val( cmbavAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17Ambiente), 1, 0))), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17Ambiente", StringUtil.Str( (decimal)(AV17Ambiente), 1, 0));
            }
            cmbavEmpwlativo.Name = "vEMPWLATIVO";
            cmbavEmpwlativo.WebTags = "";
            // This combo uses string codes "S" and "N", so AV77EmpWLAtivo is checked as text
            // rather than parsed as a number.
            cmbavEmpwlativo.addItem("S", "Sí", 0);
            cmbavEmpwlativo.addItem("N", "No", 0);
            if ( cmbavEmpwlativo.ItemCount > 0 )
            {
               AV77EmpWLAtivo = cmbavEmpwlativo.getValidValue(AV77EmpWLAtivo);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77EmpWLAtivo", AV77EmpWLAtivo);
            }
            // Puts the initial focus on the company code field only on full page loads.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEmpcodigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Dynloads the actions.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Tblsucursais_s the new row.
      /// </summary>
      protected void gxnrTblsucursais_newrow( )
      {
         // Sets the response headers before any rows are written.
         GxWebStd.set_html_headers(context, 0, "", "");
         SubsflControlProps_662( ) ;
         // Sends each row from the current index up to nRC_GXsfl_66, the row count to produce.
         while ( ( nGXsfl_66_idx <= nRC_GXsfl_66 ) )
         {
            sendrow_662( ) ;
            // On the last page, the index goes back to 1 once it would pass the page size. For
            // example, with 10 rows per page, index 10 is followed by 1; on other pages it is
            // followed by 11.
            nGXsfl_66_idx = (short)(((subTblsucursais_Islastpage==1)&&(nGXsfl_66_idx+1>subTblsucursais_Recordsperpage( )) ? 1 : nGXsfl_66_idx+1));
            // Keeps the 4-digit text index in step with the numeric one, because row control names
            // use it.
            sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_66_idx), 4, 0)), 4, "0");
            SubsflControlProps_662( ) ;
         }
         // Appends the grid container, serialized as JavaScript, to the response after all rows
         // are sent.
         context.GX_webresponse.AddString(TblsucursaisContainer.ToJavascriptSource());
         /* End function gxnrTblsucursais_newrow */
      }

      /// <summary>
      /// Re freshes this instance.
      /// </summary>
      public void Refresh( )
      {
         // Refresh is the public entry point that WE4G2 uses; all the work happens in RF4G2.
         RF4G2( ) ;
      }

      /// <summary>
      /// Initializes the formulas.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV99Pgmname = "VELSADEX";
         // Clears the context error code before the controls are set up.
         context.Gx_err = 0;
         // Makes the computed and grid-column fields read-only. Only the totals, current page and
         // page count fields are also sent to the client through ajax_rsp_assign_prop.
         edtavStatuslicenca_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
         edtavCurrentpage_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Enabled), 5, 0)));
         // Hides the current-page field as well as disabling it.
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         cmbavGridambiente.Enabled = 0;
         edtavEmpchvcript_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavStatuslicenca_Enabled = 0;
         edtavGridempsucstatus_Enabled = 0;
         edtavGridempcoddgisucursal_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
      }

      /// <summary>
      /// Res the freshs by gxpage.
      /// </summary>
      protected void RF4G2( )
      {
         // Ajax refreshes clear the existing rows, so the rows rebuilt below replace them rather
         // than being appended.
         if ( isAjaxCallMode( ) )
         {
            TblsucursaisContainer.ClearRows();
         }
         // Marks the grid area as started. wbEnd is set to the same value once rendering begins.
         wbStart = 66;
         /* Execute user event: REFRESH */
         E114G2 ();
         // Grid loading always starts at row "0001".
         nGXsfl_66_idx = 1;
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_66_idx), 4, 0)), 4, "0");
         SubsflControlProps_662( ) ;
         // Flags the grid as refreshing while the LOAD handler runs. The flag is cleared at the
         // end.
         nGXsfl_66_Refreshing = 1;
         TblsucursaisContainer.AddObjectProperty("GridName", "Tblsucursais");
         TblsucursaisContainer.AddObjectProperty("CmpContext", "");
         TblsucursaisContainer.AddObjectProperty("InMasterPage", "false");
         TblsucursaisContainer.AddObjectProperty("Class", "Grid tab_master");
         TblsucursaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         TblsucursaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         TblsucursaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Backcolorstyle), 1, 0, ".", "")));
         TblsucursaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Width), 9, 0, ".", "")));
         // Takes the page size from subTblsucursais_Recordsperpage, the same source that
         // gxnrTblsucursais_newrow uses for wrapping.
         TblsucursaisContainer.PageSize = subTblsucursais_Recordsperpage( );
         // Skips loading and rendering when a redirect is pending or the user-return flag is set.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_662( ) ;
            /* Execute user event: TBLSUCURSAIS.LOAD */
            E204G2 ();
            // If LOAD leaves TBLSUCURSAIS_nCurrentRecord above 0 while the row index is still 1,
            // the grid goes to the first page and loads again. Setting nGridOutOfScope to 1 makes
            // this retry happen at most once per refresh.
            if ( ( TBLSUCURSAIS_nCurrentRecord > 0 ) && ( TBLSUCURSAIS_nGridOutOfScope == 0 ) && ( nGXsfl_66_idx == 1 ) )
            {
               TBLSUCURSAIS_nCurrentRecord = 0;
               TBLSUCURSAIS_nGridOutOfScope = 1;
               subtblsucursais_firstpage( ) ;
               /* Execute user event: TBLSUCURSAIS.LOAD */
               E204G2 ();
            }
            // Marks the grid area as finished before WB4G0 renders the form.
            wbEnd = 66;
            WB4G0( ) ;
         }
         // Clears the refreshing flag even when the load block above was skipped.
         nGXsfl_66_Refreshing = 0;
      }
   }
}
