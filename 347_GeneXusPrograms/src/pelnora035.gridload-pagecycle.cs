/*
 * Runs the request-time side of a web panel that edits a user record: it checks and decodes the
 * encrypted query string, takes the page parameters, fills a profile combo from a database cursor
 * and refreshes a free-style grid. PA5H2 runs once per request to take parameters. STRUP5H0 then
 * prepares formulas, runs the Start event and loads the combo; on POST it also reads the posted
 * fields back into the record and page variables. RF5H2 rebuilds the grid around the Refresh and
 * Load events, and fix_multi_value_controls aligns combo-bound values with the items each combo
 * holds. Posted grid rows are checked against a per-row hash, and a mismatch ends in a 403 answer.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Localization;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Webpanels;
namespace GeneXus.Programs {
   public partial class pelnora035 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Takes the page parameters once per request, guarded by nDonePA. The query string is only
      /// decoded when it is non-empty, no earlier web error is set and the call is not an Ajax
      /// call. Parameters are read only when nGotPars is still 0.
      /// </summary>
      protected void PA5H2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end in a 6-character checksum of everything before it,
               // and it must start with the page name "pelnora035.aspx". Either failure leads to
               // the 403 branch below.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora035.aspx")), "pelnora035.aspx") == 0 ) )
               {
                  // Drops the 6 checksum characters and the leading page name and hands on the
                  // rest. Example: a decoded length of 40 leaves 34 characters before the
                  // checksum, and 34 − 15 = 19 characters go to SetQueryString.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora035.aspx"))));
               }
               else
               {
                  // Setting GxWebError also stops any later query-string decoding in this request.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "pUsrCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The parameter text is parsed with "." as the decimal point, and the cast to
                     // long drops any fraction, so "12.5" becomes 12.
                     AV11pUsrCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV11pUsrCodigo", StringUtil.LTrimStr( (decimal)(AV11pUsrCodigo), 10, 0));
                     // Stores a signed token of the formatted value in a hidden field, so the
                     // value that comes back with the form can be checked against it.
                     GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11pUsrCodigo), "ZZZZZZZZZ9"), context));
                     // When the first parameter is the literal "viewer", the company code, mode
                     // and previous-screen parameters are not read.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "EmpCodigo"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV8EmpCodigo", StringUtil.LTrimStr( (decimal)(AV8EmpCodigo), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8EmpCodigo), "ZZZZZZZZZ9"), context));
                        AV16Modo = GetPar( "Modo");
                        AssignAttri("", false, "AV16Modo", AV16Modo);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16Modo, "")), context));
                        AV24TelaAnterior = GetPar( "TelaAnterior");
                        AssignAttri("", false, "AV24TelaAnterior", AV24TelaAnterior);
                        GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24TelaAnterior, "")), context));
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On full page loads, the login-type combo gets the initial focus.
               GX_FocusControl = cmbavCtlusrtpologin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the Ajax request for the profile combo's items as a JSON-like array of {"c": code,
      /// "d": description} objects wrapped in an outer array.
      /// </summary>
      protected void GXDLVvPERCODIGO5H2( string AV27EmpRuc )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // Only non-Ajax responses get the no-store cache header.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[["
            );
         GXDLVvPERCODIGO_data5H2( AV27EmpRuc) ;
         gxdynajaxindex = 1;
         // Lists are read from index 1 through Count. gxwrpcisep becomes a comma after the first
         // entry, so later entries are comma-separated.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Code and description are both passed through EncodeJSConstant before they are placed
            // in quotes.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}"
               );
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ","+"101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Refills the profile combo on the server from the same item lists that the Ajax answer
      /// uses.
      /// </summary>
      protected void GXVvPERCODIGO_html5H2( string AV27EmpRuc )
      {
         GXDLVvPERCODIGO_data5H2( AV27EmpRuc) ;
         gxdynajaxindex = 1;
         // Existing items are kept only when the dynamic controls are refreshing inside an Ajax
         // request; in every other case the combo is emptied first.
         if ( ( gxdyncontrolsrefreshing == false ) || ! context.isAjaxRequest( ) )
         {
            dynavPercodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is parsed to a number and written back as trimmed text with no decimals,
            // so the leading "0" entry becomes the item value "0".
            dynavPercodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((long)(Math.Round(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."), 18, MidpointRounding.ToEven))), 10, 0)), ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Rebuilds the code and description lists for the profile combo from the cursor, which is
      /// filtered by the given company value.
      /// </summary>
      protected void GXDLVvPERCODIGO_data5H2( string AV27EmpRuc )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first entry is always a blank choice with code "0". It is added before the cursor
         // runs, so the lists are never empty after this method.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("");
         /* Using cursor H005H2 */
         pr_default.execute(0, new Object[] {AV27EmpRuc});
         // Status 101 from the cursor means there are no more rows; each row's code is formatted
         // with no decimals and no leading spaces.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H005H2_A8PerCodigo[0]), 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(H005H2_A9PerNome[0]);
            pr_default.readNext(0);
         }
         // Closing cursor 0 lets it be executed again on the next call.
         pr_default.close(0);
      }

      /// <summary>
      /// Sends the grid rows requested by an Ajax new-row call. It starts at the current row index
      /// and goes up to the row count posted by the client, and each row is followed by its
      /// security row.
      /// </summary>
      protected void gxnrGrdobjetos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_852( ) ;
         while ( nGXsfl_85_idx <= nRC_GXsfl_85 )
         {
            sendrow_852( ) ;
            sendsecurityrow_852( ) ;
            // On the last page, once the next index passes the records-per-page value, the index
            // wraps back to 1.
            nGXsfl_85_idx = ((subGrdobjetos_Islastpage==1)&&(nGXsfl_85_idx+1>subGrdobjetos_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
            // The row index is kept as 4-digit zero-padded text (7 becomes "0007"), and control
            // names are built from that text.
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
            SubsflControlProps_852( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrdobjetosContainer)) ;
      }

      /// <summary>
      /// Grid refresh entry point for Ajax calls. It resets the formulas and the current-record
      /// counter to 0 before rebuilding the grid through RF5H2.
      /// </summary>
      protected void gxgrGrdobjetos_refresh( SdtTNUC002 AV14TNUC002 ,
                                             SdtSDTPerUsuario AV58SDTPerUsuario ,
                                             string AV97ParSsoGoogle ,
                                             short AV98ParSsoGoogleUsuarios ,
                                             string AV24TelaAnterior ,
                                             string AV16Modo ,
                                             string AV105HTML ,
                                             string AV104descbt ,
                                             SdtVariaveisGlobais AV25VariaveisGlobais ,
                                             string AV27EmpRuc ,
                                             long AV15PerCodigo ,
                                             long AV11pUsrCodigo ,
                                             string AV113OldUsrSenha ,
                                             string AV107ParSsoGoogleDominios ,
                                             string AV106ParSsoGoogleDominiosBloqueados ,
                                             long AV8EmpCodigo ,
                                             short AV41ParWebTipo ,
                                             bool AV43isExcluido ,
                                             string AV95auxDetalhes )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRDOBJETOS_nCurrentRecord = 0;
         RF5H2( ) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only Ajax requests rerun the dynamic-load actions and the before-start formulas here.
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
      /// For each combo that has items, passes the bound value through the combo's getValidValue
      /// and stores the result back. Numeric values make a text round trip on the way, for example
      /// login type 3 goes through "3".
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCtlusrtpologin.ItemCount > 0 )
         {
            // The record's members are updated without an AssignAttri call, while the page
            // variables further down are also pushed to the client.
            AV14TNUC002.gxTpr_Usrtpologin = (short)(Math.Round(NumberUtil.Val( cmbavCtlusrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14TNUC002.gxTpr_Usrtpologin), 2, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavCtlusrativo.ItemCount > 0 )
         {
            AV14TNUC002.gxTpr_Usrativo = StringUtil.StrToBool( cmbavCtlusrativo.getValidValue(StringUtil.BoolToStr( AV14TNUC002.gxTpr_Usrativo)));
         }
         if ( cmbavCtlusrtipo.ItemCount > 0 )
         {
            AV14TNUC002.gxTpr_Usrtipo = cmbavCtlusrtipo.getValidValue(AV14TNUC002.gxTpr_Usrtipo);
         }
         if ( dynavPercodigo.ItemCount > 0 )
         {
            AV15PerCodigo = (long)(Math.Round(NumberUtil.Val( dynavPercodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15PerCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV15PerCodigo", StringUtil.LTrimStr( (decimal)(AV15PerCodigo), 10, 0));
         }
         if ( cmbavSalvou.ItemCount > 0 )
         {
            AV79Salvou = cmbavSalvou.getValidValue(AV79Salvou);
            AssignAttri("", false, "AV79Salvou", AV79Salvou);
         }
         if ( cmbavOldusrtipo.ItemCount > 0 )
         {
            AV87OldUsrTipo = cmbavOldusrtipo.getValidValue(AV87OldUsrTipo);
            AssignAttri("", false, "AV87OldUsrTipo", AV87OldUsrTipo);
         }
      }

      /// <summary>
      /// Rebuilds the grid. The footer integrity hashes are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description and hides or disables several controls. Only the
      /// three hidden controls whose visibility is passed to AssignProp have that change sent to
      /// the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV126Pgmdesc = "Datos del usuario";
         AV123Pgmname = "PELNORA035";
         cmbavTipoacessoobjeto.Visible = 0;
         edtavSisobjnome_Visible = 0;
         cmbavSalvou.Visible = 0;
         AssignProp("", false, cmbavSalvou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSalvou.Visible), 5, 0), true);
         cmbavOldusrtipo.Visible = 0;
         AssignProp("", false, cmbavOldusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOldusrtipo.Visible), 5, 0), true);
         edtavOldusrchaveparceiro_Visible = 0;
         AssignProp("", false, edtavOldusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldusrchaveparceiro_Visible), 5, 0), true);
         cmbavSisobjgrupo.Enabled = 0;
         edtavSisobjdescricao_Enabled = 0;
      }

      /// <summary>
      /// Grid refresh: runs the Refresh event, sets up the grid container, aligns the combo values,
      /// and then, unless a redirect or user return is pending, runs the Load event and renders the
      /// grid.
      /// </summary>
      protected void RF5H2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode, the rows already in the container are cleared first so that the
            // Refresh and Load events fill it from scratch.
            GrdobjetosContainer.ClearRows();
         }
         wbStart = 85;
         /* Execute user event: Refresh */
         E185H2 ();
         // Row numbering starts again at 1 ("0001") before the Load event adds rows.
         nGXsfl_85_idx = 1;
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         bGXsfl_85_Refreshing = true;
         GrdobjetosContainer.AddObjectProperty("GridName", "Grdobjetos");
         GrdobjetosContainer.AddObjectProperty("CmpContext", "");
         GrdobjetosContainer.AddObjectProperty("InMasterPage", "false");
         GrdobjetosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Visible), 5, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GrdobjetosContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GrdobjetosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Backcolorstyle), 1, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Borderwidth), 4, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Visible), 5, 0, ".", "")));
         GrdobjetosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Width), 9, 0, ".", "")));
         // The page size comes from subGrdobjetos_fnc_Recordsperpage, which returns -1 here.
         GrdobjetosContainer.PageSize = subGrdobjetos_fnc_Recordsperpage( );
         if ( subGrdobjetos_Islastpage != 0 )
         {
            // Record count minus records per page; with both methods returning -1, the first
            // record on the page becomes 0.
            GRDOBJETOS_nFirstRecordOnPage = (long)(subGrdobjetos_fnc_Recordcount( )-subGrdobjetos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDOBJETOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDOBJETOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("GRDOBJETOS_nFirstRecordOnPage", GRDOBJETOS_nFirstRecordOnPage);
         }
         // fix_multi_value_controls runs while the flag is true, so any combo refill done during
         // this window can keep its existing items.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load event and rendering are skipped when the request will redirect or the user
         // event has already returned.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_852( ) ;
            /* Execute user event: Load */
            E195H2 ();
            wbEnd = 85;
            WB5H0( ) ;
         }
         bGXsfl_85_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5H2( )
      {
      }

      /// <summary>
      /// Checks one posted grid row. It rebuilds the expected hash input from a salt (the row index
      /// plus the program name) and the formatted group value, then compares it with the hash
      /// posted in the field hsh_85_&lt;index&gt;, using the site key.
      /// </summary>
      protected void CheckSecurityRow5H85( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // For row "0003", the salt is "hsh_85_0003PELNORA035" and the posted hash is read from
         // the field "hsh_85_0003".
         forbiddenHiddens.Add("hshsalt", "hsh_85_"+sGXChecksfl_idx+"PELNORA035");
         forbiddenHiddens.Add("SisObjGrupo", context.localUtil.Format( (decimal)(AV55SisObjGrupo), "Z9"));
         hsh = cgiGet( "hsh_85_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // On a mismatch, the expected values are logged as JSON and the response becomes a 403
            // page.
            GXUtil.WriteLogError("pelnora035:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// The grid's paging functions (page count, record count, records per page and current page)
      /// all return a fixed -1.
      /// </summary>
      protected int subGrdobjetos_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      protected int subGrdobjetos_fnc_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subGrdobjetos_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subGrdobjetos_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Runs the same steps as initialize_formulas and then also aligns the combo-bound values.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV126Pgmdesc = "Datos del usuario";
         AV123Pgmname = "PELNORA035";
         cmbavTipoacessoobjeto.Visible = 0;
         edtavSisobjnome_Visible = 0;
         cmbavSalvou.Visible = 0;
         AssignProp("", false, cmbavSalvou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSalvou.Visible), 5, 0), true);
         cmbavOldusrtipo.Visible = 0;
         AssignProp("", false, cmbavOldusrtipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOldusrtipo.Visible), 5, 0), true);
         edtavOldusrchaveparceiro_Visible = 0;
         AssignProp("", false, edtavOldusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOldusrchaveparceiro_Visible), 5, 0), true);
         cmbavSisobjgrupo.Enabled = 0;
         edtavSisobjdescricao_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Startup sequence: before-start formulas, then the Start event with wbGlbDoneStart going
      /// from 0 to 1, then the profile combo is loaded for the current company value. Only after
      /// that are posted values read, which happens on POST alone.
      /// </summary>
      protected void STRUP5H0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E175H2 ();
         context.wbGlbDoneStart = 1;
         GXVvPERCODIGO_html5H2( AV27EmpRuc) ;
         /* Read Web cmp variables. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The record is read from its hidden field first, so the individual fields read next
            // overwrite the matching members, except the type and partner key of an operator who
            // is not an administrator: those stay as the Start event set them.
            AV93UsrTipo = AV14TNUC002.gxTpr_Usrtipo;
            AV92UsrChaveParceiro = AV14TNUC002.gxTpr_Usrchaveparceiro;
            ajax_req_read_hidden_sdt(cgiGet( "Tnuc002"), AV14TNUC002);
            /* Read saved values. */
            nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
            subGrdobjetos_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdobjetos_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            cmbavCtlusrtpologin.Name = cmbavCtlusrtpologin_Internalname;
            cmbavCtlusrtpologin.CurrentValue = cgiGet( cmbavCtlusrtpologin_Internalname);
            AV14TNUC002.gxTpr_Usrtpologin = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlusrtpologin_Internalname), "."), 18, MidpointRounding.ToEven));
            // The posted user name is stored in upper case.
            AV14TNUC002.gxTpr_Usrnome = StringUtil.Upper( cgiGet( edtavCtlusrnome_Internalname));
            AV14TNUC002.gxTpr_Usremail = cgiGet( edtavCtlusremail_Internalname);
            // The password and its confirmation go to page variables, not into the record.
            AV5UsrSenha = cgiGet( edtavUsrsenha_Internalname);
            AssignAttri("", false, "AV5UsrSenha", AV5UsrSenha);
            AV84ConfirmacaoUsrSenha = cgiGet( edtavConfirmacaousrsenha_Internalname);
            AssignAttri("", false, "AV84ConfirmacaoUsrSenha", AV84ConfirmacaoUsrSenha);
            cmbavCtlusrativo.Name = cmbavCtlusrativo_Internalname;
            cmbavCtlusrativo.CurrentValue = cgiGet( cmbavCtlusrativo_Internalname);
            AV14TNUC002.gxTpr_Usrativo = StringUtil.StrToBool( cgiGet( cmbavCtlusrativo_Internalname));
            cmbavCtlusrtipo.Name = cmbavCtlusrtipo_Internalname;
            cmbavCtlusrtipo.CurrentValue = cgiGet( cmbavCtlusrtipo_Internalname);
            AV14TNUC002.gxTpr_Usrtipo = cgiGet( cmbavCtlusrtipo_Internalname);
            AV14TNUC002.gxTpr_Usrchaveparceiro = cgiGet( edtavCtlusrchaveparceiro_Internalname);
            if ( StringUtil.StrCmp(AV25VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
            {
               AV14TNUC002.gxTpr_Usrtipo = AV93UsrTipo;
               AV14TNUC002.gxTpr_Usrchaveparceiro = AV92UsrChaveParceiro;
            }
            dynavPercodigo.Name = dynavPercodigo_Internalname;
            dynavPercodigo.CurrentValue = cgiGet( dynavPercodigo_Internalname);
            // A posted profile code that is not a number gives 0, which matches the combo's blank
            // first entry.
            AV15PerCodigo = (long)(Math.Round(NumberUtil.Val( cgiGet( dynavPercodigo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV15PerCodigo", StringUtil.LTrimStr( (decimal)(AV15PerCodigo), 10, 0));
            cmbavSalvou.Name = cmbavSalvou_Internalname;
            cmbavSalvou.CurrentValue = cgiGet( cmbavSalvou_Internalname);
            AV79Salvou = cgiGet( cmbavSalvou_Internalname);
            AssignAttri("", false, "AV79Salvou", AV79Salvou);
            AV86OldUsrChaveParceiro = cgiGet( edtavOldusrchaveparceiro_Internalname);
            AssignAttri("", false, "AV86OldUsrChaveParceiro", AV86OldUsrChaveParceiro);
            cmbavOldusrtipo.Name = cmbavOldusrtipo_Internalname;
            cmbavOldusrtipo.CurrentValue = cgiGet( cmbavOldusrtipo_Internalname);
            AV87OldUsrTipo = cgiGet( cmbavOldusrtipo_Internalname);
            AssignAttri("", false, "AV87OldUsrTipo", AV87OldUsrTipo);
            AV100UsrSSORetratoImage = cgiGet( imgavUsrssoretratoimage_Internalname);
            AV99UsrSSORetrato = cgiGet( edtavUsrssoretrato_Internalname);
            AssignAttri("", false, "AV99UsrSSORetrato", AV99UsrSSORetrato);
            AV101OldUsrSSORetrato = cgiGet( edtavOldusrssoretrato_Internalname);
            AssignAttri("", false, "AV101OldUsrSSORetrato", AV101OldUsrSSORetrato);
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // A GET request reads no posted values and runs only the dynamic-load actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own, with no formulas or parameter reading around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E175H2 ();
         if (returnInSub) return;
      }
   }

}
