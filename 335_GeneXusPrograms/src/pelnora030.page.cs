/*
 * Serves the page for one branch's data and its list of branch codes. A direct request starts in
 * PA4M2, which checks and decrypts the query string into the branch code and the calling screen; a
 * wrapped call gets the same two values from setparameters and then runs getresponse. WS4M2 then
 * starts the page and runs any posted event through EVT4M2, and WE4M2 refreshes the page and
 * closes the form. WB4M0 writes the body in two passes around the codes grid: StartGridControl124
 * opens the grid, and SubsflControlProps_1242 renames the row controls for each row. Shared flags
 * such as nDonePA, wbLoad, wbEnd, nGXsfl_124_idx and nRC_GXsfl_124 tie these passes together.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Datos de la Sucursal (a branch's data, opened from the control panel pelnora020, the master page's
   /// "Datos de la sucursal" with the branch's code and the calling screen): the pieces of
   /// the page's grid-124 version that stand in no part (its page cycle, drawing, the codes grid's start
   /// and row names), worked out from the pieces beside it (Start, Refresh, Enter and the other events,
   /// the posted values STRUP4M0 reads, the dyn-event metadata, the control names of
   /// init_default_properties) in the way the built pages (pelnora069, renvoro) have them. The captions
   /// are the page's own where its events or messages name the field (Nombre comercial, Apodo de la
   /// sucursal, the branch's code and its Fecha de Vigencia, Domicílio Fiscal, Ciudad, Departamento,
   /// the buttons' Agregar nuevo), else the fields' names.
   /// </summary>
   public partial class pelnora030 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes the hsh hidden field, an encrypted hash over a fixed salt, the branch's EmpCodigo
      /// and EmpRUC. The entries' order and their formats are part of the hashed string, so
      /// changing either gives a different hash for the same values. It is called while the form
      /// closes, and from Refresh in full-ajax mode.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Reads the site key again here, because GetSelfLink and PA4M2 also assign GXKey.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA030");
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("EmpRUC", StringUtil.RTrim( context.localUtil.Format( AV10EmpRUC, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// The values the events take in without a field of their own: the branch's record (Empresa,
      /// which STRUP4M0 reads back over the one its Start loads) and the grid's count.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Writes the grid's row count as plain digits with no separators. WB4M0 sets it to
         // nGXsfl_124_idx minus one after the rows, so an index of 4 after three rows gives 3.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_124", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_124), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV123Pgmname));
         // On an ajax request the Empresa record goes back as an attribute of the response; on a
         // full page it is written as a hidden structured field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Empresa", AV28Empresa);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Empresa", AV28Empresa);
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values, focus, key, token, components, commands and state must all be
         // written before the closing form tag, so that they are posted with the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added after the form has closed.
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Set to 1 on an ajax call. The body is written only for a normal request with no web
         // error, so a 403 from PA4M2 leaves only its error text.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4M2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events go straight to EVT4M2, without the START4M2 reset that WS4M2 does first.
         EVT4M2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         // Builds the plain text that PA4M2 later checks: the page name, the URL-encoded branch
         // code, a comma, then the calling screen. For code 15 and screen X this gives
         // "pelnora030.aspx15,X". A 6-character checksum is appended and the whole string is
         // encrypted with the site key.
         GXEncryptionTmp = "pelnora030.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(AV49pEmpCodigo), 10, 0)) + "," + UrlEncode(StringUtil.RTrim(AV42TelaAnterior));
         return formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA030" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos de la Sucursal" ;
      }

      protected void START4M2( )
      {
         // Clearing wbLoad makes the next WB4M0 pass draw the top of the page again; wbEnd and the
         // error flag also start fresh for this request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Datos de la Sucursal", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Reads the posted values after the reset, so the events in EVT4M2 see what the user
         // sent.
         STRUP4M0( ) ;
      }

      protected void WS4M2( )
      {
         START4M2( ) ;
         EVT4M2( ) ;
      }

      /// <summary>
      /// Runs the posted event (the dyn-event metadata's handlers): Enter (the save), 'RETORNAR' (back
      /// to the calling screen), 'CHAVE ACESSO' (the access key page), 'NEWCODDGISUC' (a code added or its
      /// date changed) and 'DELCODIGOSUC' (a code of the grid removed); an unknown event or an input
      /// error leaves the page as drawn.
      /// </summary>
      protected void EVT4M2( )
      {
         // Events run only on a POST, and only when no redirect is pending, no user return is set
         // and reading the input raised no error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is kept. For "E'RETORNAR'."
                  // the type is "E" and sEvt becomes "'RETORNAR'.", which is the form Button
                  // posts.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a user event. Removing it leaves "'RETORNAR'", which
                     // is then compared with the names below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Marks the request as handled before the handler runs.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // The comparisons are exact, quotes included, so these names must match
                        // the ones passed to Button in WB4M0.
                        if ( StringUtil.StrCmp(sEvt, "'DELCODIGOSUC'") == 0 )
                        {
                           /* Execute user event: 'DelCodigoSuc' */
                           E114M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RETORNAR'") == 0 )
                        {
                           E134M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CHAVE ACESSO'") == 0 )
                        {
                           E144M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NEWCODDGISUC'") == 0 )
                        {
                           E154M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Enter is checked against the error flag again, so a save never runs
                           // after an input error.
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE4M2( )
      {
         // Refreshes and closes the form only while no redirect is pending, checked both before
         // and after Refresh.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // Only a wrapped call closes the form here; getresponse sets nGXWrapped to 1.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance: the query string must decrypt to "pelnora030.aspx" followed by the
      /// branch's code, the calling screen and a 6-character checksum of them, or the request ends in
      /// 403; then both are read.
      /// </summary>
      protected void PA4M2( )
      {
         // nDonePA ensures that decrypting the query string and reading the parameters happen once
         // per instance.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Decryption is tried only for a non-empty query string on a normal request with no
            // earlier web error.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Both checks must pass: the last 6 characters must equal the checksum of
               // everything before them, and the text must begin with the page name. For
               // "pelnora030.aspx15,X" followed by six checksum characters, the checksum is
               // computed over "pelnora030.aspx15,X".
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora030.aspx")), "pelnora030.aspx") == 0 ) )
               {
                  // Passes only the text between the page name and the checksum, "15,X" in the
                  // example, to SetQueryString. GetFirstPar and GetPar read from it.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora030.aspx")))) ;
               }
               else
               {
                  // GxWebError 1 stops RenderHtmlContent from drawing the body below the 403 text.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // nGotPars is 0 only for direct requests; getresponse sets it to 1 so that a
               // wrapped call keeps the values from setparameters.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "pEmpCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The first parameter is parsed with "." as the decimal separator and cast to
                     // long to give the branch code.
                     AV49pEmpCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV49pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV49pEmpCodigo), 10, 0));
                     AV42TelaAnterior = GetPar( "TelaAnterior");
                     AssignAttri("", false, "AV42TelaAnterior", AV42TelaAnterior);
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the cursor starts on the commercial name field.
               GX_FocusControl = edtavCtlempnomcomercial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The page has no combo whose value must be snapped to its items.</summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// RF4M2 loads the page data. The hash is written here only in full-ajax mode; otherwise
      /// SendCloseFormHiddens writes it when the form closes.
      /// </summary>
      public void Refresh( )
      {
         RF4M2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      public override void setparameters( Object[] obj )
      {
         // The objects are created and initialized first, and only then are the two values
         // assigned, in the same order GetSelfLink encodes them: branch code, then calling screen.
         createObjects();
         initialize();
         AV49pEmpCodigo = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "AV49pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV49pEmpCodigo), 10, 0));
         AV42TelaAnterior = (string)getParm(obj,1);
         AssignAttri("", false, "AV42TelaAnterior", AV42TelaAnterior);
      }

      public override string getresponse( string sGXDynURL )
      {
         // Runs the whole page cycle (PA4M2, WS4M2, WE4M2) against a local message list and puts
         // the caller's list back afterwards. Output goes to the context, so the result is always
         // an empty string.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA4M2( ) ;
         WS4M2( ) ;
         WE4M2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         // The theme style sheet carries the cache token as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is walked from index 1 up to and including Count.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121510000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("pelnora030.js", "?2026121510000000", false, true);
      }

      /// <summary>A new row of the codes grid asked for by the client: the rows up to the count it sends.</summary>
      protected void gxnrGrid1_newrow( )
      {
         // Sends rows while the index does not exceed the count the client sent; the loop relies
         // on sendrow_1242 moving nGXsfl_124_idx forward. The grid's JSON goes back in the
         // response.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Row controls get their names before the first row is sent.
         SubsflControlProps_1242( ) ;
         while ( nGXsfl_124_idx <= nRC_GXsfl_124 )
         {
            sendrow_1242( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// The page body, in the order of the page's controls: the message, the title with the access key
      /// and Volver, the hidden fields and scripts the events use, the branch's data, the codes of the
      /// branch (a new code and its date, then the grid) and Guardar. Called per grid row and once after
      /// the rows; the first call draws up to the grid, the call after the rows (wbEnd 124) the rest.
      /// </summary>
      protected void WB4M0( )
      {
         // On ajax requests output is disabled, so this pass writes no markup.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The top of the page is drawn once per request; wbLoad is set at the end and reset by
         // START4M2.
         if ( ! wbLoad )
         {
            // Only a wrapped call writes the headers and the opening form tag.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, 1, 1);
            context.WriteHtmlText( "<div id=\""+divDivchamadapag_Internalname+"\">") ;
            Label( lblTxbcabecalho2_Internalname, "Datos de la Sucursal", 1, 0);
            Button( bttBtn_chave_Internalname, "Chave Acesso", "'CHAVE ACESSO'", bttBtn_chave_Visible, "btn-secundario");
            Button( bttBtnvoltar_Internalname, "Volver", "'RETORNAR'", 1, "btn-secundario btn-voltar");
            context.WriteHtmlText( "</div>") ;
            // These working fields and script labels are drawn with their own visibility flags.
            // The events and scripts use them, and they sit outside the visible form table.
            Edit( edtavSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV97seq), 4, 0, ",", "")), edtavSeq_Visible, 1, 4, "");
            Edit( edtavEmpruc_Internalname, StringUtil.RTrim( AV10EmpRUC), edtavEmpruc_Visible, edtavEmpruc_Enabled, 12, "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsonce_Internalname, StringUtil.BoolToStr( AV75isOnce), "", "", chkavIsonce.Visible, chkavIsonce.Enabled, "true", "", "", "Attribute", "", "", "");
            Label( lblJs_Internalname, lblJs_Caption, lblJs_Visible, 1);
            Label( lblJs2_Internalname, lblJs2_Caption, lblJs2_Visible, 1);
            Label( lblTopojs_Internalname, lblTopojs_Caption, lblTopojs_Visible, 1);
            Button( bttDelcodigosuc_Internalname, "Delcodigosuc", "'DELCODIGOSUC'", bttDelcodigosuc_Visible, "btn-secundario");
            Edit( edtavId_Internalname, AV77id, edtavId_Visible, 1, 40, "");
            Edit( edtavIsedit_Internalname, AV99isEdit, edtavIsedit_Visible, 1, 40, "");
            context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\" class=\"Table\"><tbody>") ;
            Row( lblTxtempcodigo_Internalname, "Emp Codigo", 1);
            Edit( edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9EmpCodigo), 10, 0, ",", "")), 1, edtavEmpcodigo_Enabled, 10, "");
            Row( lblTxtempwebcodigo_Internalname, "Emp Web Codigo", lblTxtempwebcodigo_Visible);
            Edit( edtavEmpwebcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48EmpWebCodigo), 10, 0, ",", "")), edtavEmpwebcodigo_Visible, edtavEmpwebcodigo_Enabled, 10, "");
            Row( lblTxtruc_Internalname, "Emp RUC", 1);
            // The branch's fields come from the Empresa record. Each has its own enabled flag and
            // class, so the events can lock or mark fields one by one.
            Edit( edtavCtlempruc_Internalname, StringUtil.RTrim( AV28Empresa.gxTpr_Empruc), 1, edtavCtlempruc_Enabled, 12, edtavCtlempruc_Class);
            Row( lblTxtdgisucursal_Internalname, "Código de la sucursal", 1);
            Edit( edtavEmpsuccoddgi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV100EmpSucCodDGI), 4, 0, ",", "")), 1, edtavEmpsuccoddgi_Enabled, 4, "");
            Row( lblTxtnomecomercial_Internalname, "Nombre comercial", 1);
            Edit( edtavCtlempnomcomercial_Internalname, AV28Empresa.gxTpr_Empnomcomercial, 1, edtavCtlempnomcomercial_Enabled, 30, edtavCtlempnomcomercial_Class);
            Row( lblTxtdginomsucursal_Internalname, "Apodo de la sucursal", 1);
            Edit( edtavCtlempnomsucursal_Internalname, AV28Empresa.gxTpr_Empnomsucursal, 1, edtavCtlempnomsucursal_Enabled, 60, edtavCtlempnomsucursal_Class);
            Row( lblTxtdomfiscal_Internalname, "Domicílio Fiscal", 1);
            Edit( edtavCtlempdomfiscal_Internalname, AV28Empresa.gxTpr_Empdomfiscal, 1, edtavCtlempdomfiscal_Enabled, 80, edtavCtlempdomfiscal_Class);
            Row( lblTxtdepartamento_Internalname, "Departamento", 1);
            Edit( edtavCtlempdepartamento_Internalname, AV28Empresa.gxTpr_Empdepartamento, 1, edtavCtlempdepartamento_Enabled, 80, edtavCtlempdepartamento_Class);
            Row( lblTxtcidade_Internalname, "Ciudad", 1);
            Edit( edtavCtlempcidade_Internalname, AV28Empresa.gxTpr_Empcidade, 1, edtavCtlempcidade_Enabled, 80, edtavCtlempcidade_Class);
            Row( lblTxttelefone_Internalname, "Emp Telefone", 1);
            Edit( edtavCtlemptelefone_Internalname, AV28Empresa.gxTpr_Emptelefone, 1, edtavCtlemptelefone_Enabled, 30, edtavCtlemptelefone_Class);
            Row( lblTextblock2_Internalname, "Emp Email Responsavel", 1);
            Edit( edtavCtlempemailresponsavel_Internalname, AV28Empresa.gxTpr_Empemailresponsavel, 1, edtavCtlempemailresponsavel_Enabled, 100, edtavCtlempemailresponsavel_Class);
            Label( lblTxtajudaemailnotificacao_Internalname, lblTxtajudaemailnotificacao_Caption, 1, 1);
            Row( lblTxtsegundotelefone_Internalname, "Emp Telefone2", 1);
            Edit( edtavCtlemptelefone2_Internalname, AV28Empresa.gxTpr_Emptelefone2, 1, edtavCtlemptelefone2_Enabled, 30, edtavCtlemptelefone2_Class);
            Row( lblTextblock1_Internalname, "Emp Suc Eml Impressao", 1);
            Edit( edtavCtlempsucemlimpressao_Internalname, AV28Empresa.gxTpr_Empsucemlimpressao, 1, edtavCtlempsucemlimpressao_Enabled, 100, edtavCtlempsucemlimpressao_Class);
            Label( lblTxtajudaemailrepimpressa_Internalname, lblTxtajudaemailrepimpressa_Caption, 1, 1);
            Row( lblTxtemplimitecae_Internalname, "Emp Limite CAE", 1);
            // The CAE limit is shown as a whole number of up to 7 digits.
            Edit( edtavCtlemplimitecae_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28Empresa.gxTpr_Emplimitecae), 7, 0, ",", "")), 1, edtavCtlemplimitecae_Enabled, 7, edtavCtlemplimitecae_Class);
            Row( lblTxbinfadicional_Internalname, "Emp Emi Inf Adicional", 1);
            Edit( edtavCtlempemiinfadicional_Internalname, AV28Empresa.gxTpr_Empemiinfadicional, 1, edtavCtlempemiinfadicional_Enabled, 150, edtavCtlempemiinfadicional_Class);
            context.WriteHtmlText( "</tbody></table>") ;
            context.WriteHtmlText( "<div id=\""+divDivchamadapag2_Internalname+"\">") ;
            Label( lblTxbcabecalho3_Internalname, "Códigos de la sucursal", 1, 0);
            Label( lblTxtajudacodsuc_Internalname, lblTxtajudacodsuc_Caption, 1, 1);
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\" class=\"Table\"><tbody>") ;
            Row( lblTextblock3_Internalname, "Código de la sucursal", 1);
            Edit( edtavNewempcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68newEmpCodDGISucursal), 4, 0, ",", "")), 1, edtavNewempcoddgisucursal_Enabled, 4, edtavNewempcoddgisucursal_Class);
            Row( lblTextblock4_Internalname, "Fecha de Vigencia", 1);
            // The new code's date uses the 99/99/9999 mask and is always visible and enabled.
            Edit( edtavNewempsucfechavigencia_Internalname, context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"), 1, 1, 10, "Attribute");
            // Closes the row that Row opened for the date and opens an uncaptioned row for the add
            // button.
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            Button( bttBtnnewcoddgisuc_Internalname, bttBtnnewcoddgisuc_Caption, "'NEWCODDGISUC'", 1, "btn-primario");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The first pass ends by opening the grid; the rows are drawn between the passes.
            StartGridControl124( ) ;
         }
         // The second pass, marked by wbEnd 124, closes the grid and draws the save button.
         if ( wbEnd == 124 )
         {
            wbEnd = 0;
            // The index has already moved past the last row, so the count is the index minus one.
            nRC_GXsfl_124 = (int)(nGXsfl_124_idx-1);
            // A wrapped grid only closes its table. Otherwise the grid's data goes to the client
            // in an empty placeholder div and, on full non-SPA loads, in the Grid1ContainerData
            // hidden field.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1Container"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
            }
            context.WriteHtmlText( "<div id=\""+divSctbtnsave_Internalname+"\">") ;
            // Guardar posts ENTER, which EVT4M2 runs as the save.
            Button( bttBtnsave_Internalname, "Guardar", "ENTER", bttBtnsave_Visible, bttBtnsave_Class);
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true;
      }

      void Label( string name, string caption, int visible, int format )
      {
         // Every label shares the TextBlock class and the page's help file; visibility and format
         // are passed through as given.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "", "", "TextBlock", 0, "", visible, 1, format, "HLP_PELNORA030.htm");
      }

      /// <summary>A row of a form table: its caption, then the cell that the control drawn next fills.</summary>
      void Row( string name, string caption, int visible )
      {
         context.WriteHtmlText( "<tr><td>") ;
         Label( name, caption, visible, 0);
         context.WriteHtmlText( "</td><td>") ;
      }

      void Edit( string name, string value, int visible, int enabled, int length, string cls )
      {
         // The display width is capped at 80 while the maximum length is kept. The 150-character
         // additional-info field shows 80 wide but still accepts 150. An empty class falls back to
         // Attribute.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, (String.IsNullOrEmpty(cls) ? "Attribute" : cls), "", "", "", "", visible, enabled, 0, "text", "", (length > 80 ? 80 : length), "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA030.htm");
      }

      /// <summary>A button posting its event (the dyn-event metadata's name, e.g. 'NEWCODDGISUC').</summary>
      void Button( string name, string caption, string evt, int visible, string cls )
      {
         // The click first sets grid 124 as the event's context, then posts "E" + event name +
         // ".", with quotes escaped for the script string. That is the form EVT4M2 parses.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(124), 3, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E"+evt.Replace("'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA030.htm");
      }

      /// <summary>The codes grid's table and its titles (the row's fields' names, the code's and date's the page's words).</summary>
      protected void StartGridControl124( )
      {
         // Only a wrapped grid writes its table and header here; otherwise only the grid's name
         // and class are set.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"124\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, "", "", "", 0);
            // The five titles follow the row controls' order (sequence, delete, edit, code, date).
            // The delete and edit columns have empty titles.
            foreach ( string title in new[] {"Emp Suc Sequencial", "", "", "Código de la sucursal", "Fecha de Vigencia"} )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
      }

      /// <summary>Gives the row controls the current row's names (e.g. "vGRIDEMPCODDGISUCURSAL_0001").</summary>
      protected void SubsflControlProps_1242( )
      {
         // Each name gets the row suffix. An index text of "0001" gives "vDELCOD_0001". This must
         // run whenever the index changes, or rows would share control names.
         edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL_"+sGXsfl_124_idx;
         edtavDelcod_Internalname = "vDELCOD_"+sGXsfl_124_idx;
         edtavEdit_Internalname = "vEDIT_"+sGXsfl_124_idx;
         edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL_"+sGXsfl_124_idx;
         edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA_"+sGXsfl_124_idx;
      }
   }

}
