/*
 * Serves a web page for creating or editing one outgoing mail account, saving it, and sending a
 * test message through it. A request enters through webExecute or getresponse. PAF32 checks the
 * encrypted query string and reads the mode and sequence. STRUPF30 runs the Start event and, on
 * POST, reads and validates every posted field and an integrity hash; EVTF32 then dispatches the
 * named user event, and WEF32 runs Refresh, Load and the rendering chain. Almost all state lives
 * in instance fields that round-trip through hidden inputs, so Start must run before posted values
 * are read, and Refresh must run after the event that changed them. The nested pelnora136__default
 * helper defines the two database queries used when an existing record is loaded.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Page class. Fields prefixed AV hold form and working values, A-prefixed fields hold columns
   /// of the current database row, and the H00F32/H00F33 arrays are one-element buffers that
   /// pr_default fills on each fetch. Most methods talk to each other only through these fields, so
   /// the call order described on each method matters when changing any of them.
   /// </summary>
   public class pelnora136 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry. It builds its own context, loads the configured data stores and sets
      /// IsMain, which makes cleanup close the connections at the end of the request.
      /// </summary>
      public pelnora136( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded entry. It reuses the caller's context and that context's Default data store;
      /// IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pelnora136( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic call with an explicit mode and sequence. Both are stored in AV64Modo and
      /// AV58pEmailSeq before webExecute runs; with mode UPD, Refresh later loads the record whose
      /// EmailSeq equals aP1_pEmailSeq.
      /// </summary>
      public void execute( string aP0_Modo ,
                           long aP1_pEmailSeq )
      {
         this.AV64Modo = aP0_Modo;
         this.AV58pEmailSeq = aP1_pEmailSeq;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two combo boxes and three checkboxes. This must run before initialize and
      /// initialize_properties, because both set properties on these objects and would throw on
      /// null references otherwise.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEmailtiposmtp = new GXCombobox();
         cmbavEmailssl = new GXCombobox();
         chkavIsnuvem = new GXCheckbox();
         chkavIsoauth = new GXCheckbox();
         chkavIsjacarregoudados = new GXCheckbox();
      }

      /// <summary>
      /// Classifies the request by its first parameter. A dyncall request is validated and answered
      /// at once; gxajaxEvt and gxfullajaxEvt requests are validated and the event parameter is
      /// consumed; any other request is validated as a non-Ajax call. A failed validation sets
      /// GxWebError to 1 and returns, which later stops ExecuteStartEvent and RenderHtmlContent
      /// from doing their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 1 when getresponse drives the page, so parameter parsing is skipped in that
         // case.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is kept in gxfirstwebparm_bkp because decryption replaces it. The
            // non-Ajax branch below restores it, so gxfirstwebparm ends up unchanged for normal
            // requests.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A dyncall is answered here with the next parameter. The method then returns
               // without reaching the URL push at the end.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is recorded with PushCurrentUrl only for clients that lack local
         // storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request driver. Objects are created and initialized, INITWEB classifies the request, and
      /// for requests outside Ajax-call mode the master page is loaded by class name, given this
      /// page as its data area and executed. cleanup runs at the end on every path through this
      /// method, including after a validation failure in INITWEB.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is a private field that nothing in this class assigns, so it stays 0 and
         // createObjects and initialize run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext that shares this context's handle, data stores
            // and HTTP context, so it works on the same request and the same connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request without an error gets the JSON
            // response. When a redirect is pending, it gets headers, a redirect to context.wjLoc
            // and any queued Ajax commands instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Page life-cycle hook. PAF32 validates the query string and reads the parameters once, then
      /// STARTF32 runs Start and reads posted values, but only for non-Ajax-call requests without
      /// an error. A return value of 1 tells the caller the request is an Ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAF32( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTF32( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. When present it becomes the base href, so relative
         // links resolve against the caller's URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20221241855068", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built from the form colors. For example, Backcolor 0xFFFFFF and
         // Textcolor 0, set in initialize_properties, give a white background with black text; a
         // page that is not wrapped also gets opacity 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";" + "color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The form posts back to its own URL with mode and sequence sealed. The plain text is the
         // program name, the URL-encoded mode, a comma and the sequence, followed by a 6-character
         // checksum, all encrypted with the site key. For mode UPD and sequence 42 that text is
         // pelnora136.aspxUPD,42 plus its checksum, which PAF32 verifies and strips later.
         GXEncryptionTmp = "pelnora136.aspx"+UrlEncode(StringUtil.RTrim(AV64Modo)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV58pEmailSeq), 10, 0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora136.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input becomes the form's default button, and HTML implicit
         // submission does nothing when the default button is disabled. This matches data-HasEnter
         // false and HasEnterEvent returning false.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the hsh hidden field: a salted property list holding only the isNuvem flag, hashed
      /// with the site key. STRUPF30 rebuilds the same list from the posted vISNUVEM value and
      /// answers 403 when the two hashes differ, so isNuvem cannot change between renders. The log
      /// line records the values that went into the hash.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA136");
         // The round trip through BoolToStr and StrToBool puts the value in the same textual form
         // that STRUPF30 parses back, so both hashes are built from identical strings.
         AV32isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV32isNuvem));
         AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
         forbiddenHiddens.Add("isNuvem", StringUtil.BoolToStr( AV32isNuvem));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora136:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes mode and sequence, each followed by a signed token, plus the flag and message
      /// caption that STRUPF30 reads back on POST as saved values.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vMODO", AV64Modo);
         // The gxhash_ token signs the formatted value. The formatting (RTrim for the mode,
         // ZZZZZZZZZ9 for the sequence) must match everywhere a token is produced, as in PAF32 and
         // setparameters.
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV64Modo, "")), context));
         GxWebStd.gx_hidden_field( context, "vPEMAILSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58pEmailSeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPEMAILSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pEmailSeq), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISPARALEITURARABBIT", AV42isParaLeituraRabbit);
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
      }

      /// <summary>
      /// Closes the form in a fixed order: integrity hash and saved hidden fields first, then the
      /// focus control, encryption key, security token, component objects, server commands and
      /// state. Only then come the closing form tag and the script includes, so every hidden input
      /// lands inside the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Wraps the body produced by WEF32 in a div. Its class is gx-ct-body plus the form class
      /// with -fx, for example "gx-ct-body Form-fx" when Form.Class is blank. Nothing is written
      /// for Ajax calls or after an error.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEF32( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch goes to EVTF32, which acts only on POST requests.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTF32( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds the same encrypted, checksummed link used as the form action in
      /// RenderHtmlOpenForm. The two must stay identical so that PAF32 accepts both.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora136.aspx"+UrlEncode(StringUtil.RTrim(AV64Modo)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV58pEmailSeq), 10, 0));
         return formatLink("pelnora136.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override String GetPgmname( )
      {
         return "PELNORA136" ;
      }

      public override String GetPgmdesc( )
      {
         return "Nuevo SMTP" ;
      }

      /// <summary>
      /// Starts rendering. Ajax requests have output disabled. On the first pass (wbLoad false),
      /// the message list and the two message labels are written before the table chain starts; a
      /// wrapped page also writes its own headers and form opening here. Later passes call the
      /// chain with false, which writes nothing but still reaches wb_table1_4_F32e.
      /// </summary>
      protected void WBF30( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", (int)(context.GX_msglist.DisplayMode), "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA136.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagemporta_Internalname, lblTxtmensagemporta_Caption, "", "", lblTxtmensagemporta_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA136.htm");
            wb_table1_4_F32( true) ;
         }
         else
         {
            wb_table1_4_F32( false) ;
         }
      }

      /// <summary>
      /// End of the rendering chain. It writes the footer buttons, the script-carrying label, and
      /// the hidden helper controls (aux user, sequence, script label, auth account, OAuth and
      /// loaded flags) whose values must travel back on POST. wbLoad becomes true whether or not
      /// anything was written, so a later WBF30 renders nothing.
      /// </summary>
      protected void wb_table1_4_F32e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA136.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 1, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // lblTxthtml's caption is the script text built in E12F32.
            GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA136.htm");
            GxWebStd.gx_label_ctrl( context, lblJstimeout_Internalname, "jsTimeOut", "", "", lblJstimeout_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblJstimeout_Visible, 1, 1, "HLP_PELNORA136.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // This button is hidden by the formulas (Visible 0). Its click runs the client-side
            // event e11f31_client rather than a server event.
            GxWebStd.gx_button_ctrl( context, bttParaleiturarabbit_Internalname, "", "PARALEITURARABBIT", bttParaleiturarabbit_Jsonclick, 7, "PARALEITURARABBIT", "", StyleString, ClassString, bttParaleiturarabbit_Visible, 1, "standard", "'',false,'e11f31_client'", TempTags, "", 2, "HLP_PELNORA136.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
            // vAUXEMAILUSUARIO holds the last user value that S112 looked up. It is hidden but
            // still rendered, so it posts back and lets S112 skip repeated lookups.
            GxWebStd.gx_single_line_edit( context, edtavAuxemailusuario_Internalname, AV69auxEmailUsuario, StringUtil.RTrim( context.localUtil.Format( AV69auxEmailUsuario, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,91);\"", "'',false,''", "", "", "", "", edtavAuxemailusuario_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxemailusuario_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmailseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52EmailSeq), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52EmailSeq), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,92);\"", "'',false,''", "", "", "", "", edtavEmailseq_Jsonclick, 0, "Attribute", "", "", "", "", edtavEmailseq_Visible, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA136.htm");
            // This hidden label carries the script from E13F32 that raises 'BUSCADOMINIO' when the
            // user field changes. A click on the label is bound to the same event.
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'',false,'E\\'BUSCADOMINIO\\'.'", "", "TextBlock", 5, "", lblJs_Visible, 1, 1, "HLP_PELNORA136.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavAuthcontaseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78AuthContaSeq), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV78AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,94);\"", "'',false,''", "", "", "", "", edtavAuthcontaseq_Jsonclick, 0, "", "", "", "", "", edtavAuthcontaseq_Visible, 1, 0, "number", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 0, -1, 0, true, "", "right", false, "", "HLP_PELNORA136.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
            ClassString = "";
            StyleString = "";
            // vISOAUTH is hidden but rendered, so the OAuth flag loaded from the record is read
            // back by STRUPF30 on the next POST.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsoauth_Internalname, StringUtil.BoolToStr( AV77isOAuth), "", "", ((GeneXus.WebControls.GXWebControl)chkavIsoauth).Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(95, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,95);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // vISJACARREGOUDADOS carries the already-loaded flag. Because STRUPF30 reads it back,
            // E13F32 in UPD mode loads the record only on the first render and does not overwrite
            // later edits.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsjacarregoudados_Internalname, StringUtil.BoolToStr( AV83isJaCarregouDados), "", "", ((GeneXus.WebControls.GXWebControl)chkavIsjacarregoudados).Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(96, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,96);\"");
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the per-request rendering and error state, adds meta tags for non-SPA requests,
      /// clears any pending redirect and user return, then runs STRUPF30. Setting wbLoad to false
      /// here is what lets WBF30 render the body once.
      /// </summary>
      protected void STARTF32( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Nuevo SMTP", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPF30( ) ;
      }

      /// <summary>
      /// Used by getresponse to run the start phase and event dispatch back to back in one call.
      /// </summary>
      protected void WSF32( )
      {
         STARTF32( ) ;
         EVTF32( ) ;
      }

      /// <summary>
      /// Dispatches a posted user event. The _EventName hidden field holds a type letter followed
      /// by the event name. Type M is ignored, and type E names must end with a period. Each known
      /// name runs dynload_actions and then its handler; unknown names are quietly marked handled.
      /// Nothing runs for GET, after a redirect or user return, or when STRUPF30 found a bad number
      /// (wbErr).
      /// </summary>
      protected void EVTF32( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: "E'SALVAR'." gives type E and the remainder "'SALVAR'.". The trailing
                  // period is checked and removed below, leaving "'SALVAR'", which selects E15F32.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only runs the dynamic actions; the actual refresh comes later in
                           // WEF32, which runs for every request.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // START runs the Start handler again, although STRUPF30 already ran
                              // it for this request. Its assignments, such as the timeout of 30,
                              // therefore replace the values that were just posted.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Start */
                              E12F32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // REFRESH is followed by another Refresh in WEF32, so E13F32 runs
                              // twice for this event.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Refresh */
                              E13F32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCADOMINIO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BuscaDominio' */
                              E14F32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SALVAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Salvar' */
                              E15F32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'TESTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Testar' */
                              E16F32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Load */
                              E17F32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER has no handler of its own, matching HasEnterEvent returning
                              // false. Only the dynamic actions run, and only when no input error
                              // was found.
                              context.wbHandled = 1;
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
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event type other than M is marked handled, even when its name matched
                     // none of the cases above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final step of a request. Unless a redirect is pending, Refresh runs the Refresh and Load
      /// events and renders the body. The redirect check is repeated afterwards because those
      /// handlers may have requested one. The form is closed here only in wrapped mode (nGXWrapped
      /// 1).
      /// </summary>
      protected void WEF32( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. For normal requests it decrypts the whole
      /// query string with the site key and accepts it only when the last 6 characters equal the
      /// checksum of the rest and the text starts with the program name; otherwise it answers 403
      /// and sets GxWebError. It then reads the mode and, unless the mode is viewer, the sequence,
      /// signs both into hidden fields, fills the combo boxes and sets the initial focus.
      /// </summary>
      protected void PAF32( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
               // Example: a decrypted value of pelnora136.aspxUPD,42 followed by six checksum
               // characters passes when CheckSum of pelnora136.aspxUPD,42 equals those six
               // characters.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora136.aspx")), "pelnora136.aspx") == 0 ) )
               {
                  // Removes the checksum and then the 15-character program name. The 21 characters
                  // of pelnora136.aspxUPD,42 leave UPD,42, which becomes the query string that
                  // GetNextPar reads from.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora136.aspx")))) ;
               }
               else
               {
                  // A query string that fails decryption, the checksum or the name check gets a
                  // 403 page and GxWebError 1. That stops ExecuteStartEvent from running STARTF32
                  // and stops RenderHtmlContent from writing the body.
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetNextPar( );
                  if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                  {
                     // The first parameter is always the mode. AssignAttri mirrors it to the
                     // client, and the signed token lets later requests check it.
                     AV64Modo = gxfirstwebparm;
                     AssignAttri("", false, "AV64Modo", AV64Modo);
                     GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV64Modo, "")), context));
                     // A mode of viewer carries no sequence parameter, so AV58pEmailSeq keeps its
                     // previous value, which is 0 on a new instance.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        // The text is parsed with '.' as the decimal separator and cast to long to
                        // give the record sequence.
                        AV58pEmailSeq = (long)(NumberUtil.Val( GetNextPar( ), "."));
                        AssignAttri("", false, "AV58pEmailSeq", StringUtil.LTrimStr( (decimal)(AV58pEmailSeq), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vPEMAILSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pEmailSeq), "ZZZZZZZZZ9"), context));
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // init_web_controls fills the combo lists that E13F32 later trims, so it must run
            // before any Refresh.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Only full-page loads move focus to the Tipo combo; Ajax responses keep the
               // current focus.
               GX_FocusControl = cmbavEmailtiposmtp_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For Ajax requests, the dynamic actions and start formulas are applied again, which hides
      /// the helper controls once more.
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
      /// Aligns values with their controls before rendering. Each combo value passes through
      /// getValidValue against the current item list, and each flag is normalized through its
      /// string form. RFF32 runs this after E13F32, so it sees the type list after items were
      /// removed.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavEmailtiposmtp.ItemCount > 0 )
         {
            // The type is formatted as one digit (1 becomes "1"), checked against the combo items
            // and parsed back to a short.
            AV51EmailTipoSMTP = (short)(NumberUtil.Val( cmbavEmailtiposmtp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0))), "."));
            AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
         }
         if ( cmbavEmailssl.ItemCount > 0 )
         {
            AV28EmailSSL = cmbavEmailssl.getValidValue(AV28EmailSSL);
            AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
         }
         AV32isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV32isNuvem));
         AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
         AV77isOAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV77isOAuth));
         AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
         AV83isJaCarregouDados = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isJaCarregouDados));
         AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
      }

      /// <summary>
      /// Runs the refresh chain RFF32. In full-Ajax mode the integrity hash is sent again, so the
      /// next POST can still pass the check in STRUPF30.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFF32( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name used for logging and redirects, clears the error code, hides the
      /// helper controls and disables the isNuvem box. Each change is also sent to the client
      /// through AssignProp.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV89Pgmname = "PELNORA136";
         context.Gx_err = 0;
         chkavIsnuvem.Visible = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
         edtavAuxemailusuario_Visible = 0;
         AssignProp("", false, edtavAuxemailusuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxemailusuario_Visible), 5, 0), true);
         lblJstimeout_Visible = 0;
         AssignProp("", false, lblJstimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJstimeout_Visible), 5, 0), true);
         bttParaleiturarabbit_Visible = 0;
         AssignProp("", false, bttParaleiturarabbit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttParaleiturarabbit_Visible), 5, 0), true);
         edtavEmailseq_Visible = 0;
         AssignProp("", false, edtavEmailseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailseq_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         edtavAuthcontaseq_Visible = 0;
         AssignProp("", false, edtavAuthcontaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuthcontaseq_Visible), 5, 0), true);
         chkavIsoauth.Visible = 0;
         AssignProp("", false, chkavIsoauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsoauth.Visible), 5, 0), true);
         chkavIsjacarregoudados.Visible = 0;
         AssignProp("", false, chkavIsjacarregoudados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjacarregoudados.Visible), 5, 0), true);
         chkavIsnuvem.Enabled = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Refresh step order. E13F32 runs first and may load the record and remove combo items.
      /// fix_multi_value_controls then aligns values with the controls. Last, unless a redirect or
      /// user return was requested, Load runs and WBF30 renders the page.
      /// </summary>
      protected void RFF32( )
      {
         /* Execute user event: Refresh */
         E13F32 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E17F32 ();
            WBF30( ) ;
         }
      }

      protected void send_integrity_lvl_hashesF32( )
      {
      }

      /// <summary>
      /// STRUPF30 runs this at the start of every request, and clear_multi_value_controls runs it
      /// again for Ajax requests. The helper controls stay hidden but rendered, and the isNuvem box
      /// is disabled so that only the server sets it.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV89Pgmname = "PELNORA136";
         context.Gx_err = 0;
         chkavIsnuvem.Visible = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
         edtavAuxemailusuario_Visible = 0;
         AssignProp("", false, edtavAuxemailusuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxemailusuario_Visible), 5, 0), true);
         lblJstimeout_Visible = 0;
         AssignProp("", false, lblJstimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJstimeout_Visible), 5, 0), true);
         bttParaleiturarabbit_Visible = 0;
         AssignProp("", false, bttParaleiturarabbit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttParaleiturarabbit_Visible), 5, 0), true);
         edtavEmailseq_Visible = 0;
         AssignProp("", false, edtavEmailseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailseq_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         edtavAuthcontaseq_Visible = 0;
         AssignProp("", false, edtavAuthcontaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuthcontaseq_Visible), 5, 0), true);
         chkavIsoauth.Visible = 0;
         AssignProp("", false, chkavIsoauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsoauth.Visible), 5, 0), true);
         chkavIsjacarregoudados.Visible = 0;
         AssignProp("", false, chkavIsjacarregoudados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjacarregoudados.Visible), 5, 0), true);
         chkavIsnuvem.Enabled = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Start phase: formulas, then the Start handler, then on POST every posted field is read
      /// back, numeric fields are range-checked and the integrity hash is verified. Because Start
      /// runs before posted values are read, posted values win over its defaults; a posted timeout
      /// of 60 replaces the 30 set in E12F32. A failed numeric check sets wbErr, which makes EVTF32
      /// skip the event.
      /// </summary>
      protected void STRUPF30( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start handler runs and 1 once it has finished for this
         // request.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E12F32 ();
         context.wbGlbDoneStart = 1 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV42isParaLeituraRabbit = StringUtil.StrToBool( cgiGet( "vISPARALEITURARABBIT"));
            lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
            /* Read variables values. */
            cmbavEmailtiposmtp.CurrentValue = cgiGet( cmbavEmailtiposmtp_Internalname);
            AV51EmailTipoSMTP = (short)(NumberUtil.Val( cgiGet( cmbavEmailtiposmtp_Internalname), "."));
            AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
            AV53EmailApodo = cgiGet( edtavEmailapodo_Internalname);
            AssignAttri("", false, "AV53EmailApodo", AV53EmailApodo);
            AV24EmailUsuario = cgiGet( edtavEmailusuario_Internalname);
            AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
            AV75UsrSenha = cgiGet( edtavUsrsenha_Internalname);
            AssignAttri("", false, "AV75UsrSenha", AV75UsrSenha);
            AV25EmailRemetente = cgiGet( edtavEmailremetente_Internalname);
            AssignAttri("", false, "AV25EmailRemetente", AV25EmailRemetente);
            AV85EmailNombreRemetente = cgiGet( edtavEmailnombreremetente_Internalname);
            AssignAttri("", false, "AV85EmailNombreRemetente", AV85EmailNombreRemetente);
            AV26EmailHost = cgiGet( edtavEmailhost_Internalname);
            AssignAttri("", false, "AV26EmailHost", AV26EmailHost);
            // The port must parse to a value from 0 to 99999. A value such as 70000 passes this
            // check. A value of -1 or 100000 adds GXM_badnum, moves focus to the port field, sets
            // wbErr and resets the port to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmailporta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmailporta_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMAILPORTA");
               GX_FocusControl = edtavEmailporta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29EmailPOrta = 0;
               AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
            }
            else
            {
               AV29EmailPOrta = (int)(context.localUtil.CToN( cgiGet( edtavEmailporta_Internalname), ",", "."));
               AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
            }
            cmbavEmailssl.CurrentValue = cgiGet( cmbavEmailssl_Internalname);
            AV28EmailSSL = cgiGet( cmbavEmailssl_Internalname);
            AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
            // Here the timeout is only bounded by 0 to 999999999999999999. The 15 to 180 second
            // rule is applied later, by S122, when saving or testing.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmailtimeout_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmailtimeout_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMAILTIMEOUT");
               GX_FocusControl = edtavEmailtimeout_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30EmailTimeout = 0;
               AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
            }
            else
            {
               AV30EmailTimeout = (long)(context.localUtil.CToN( cgiGet( edtavEmailtimeout_Internalname), ",", "."));
               AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
            }
            AV7EmailTeste = cgiGet( edtavEmailteste_Internalname);
            AssignAttri("", false, "AV7EmailTeste", AV7EmailTeste);
            // isNuvem is read back from its checkbox. It is read again further down for the hash
            // comparison.
            AV32isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
            AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
            AV69auxEmailUsuario = cgiGet( edtavAuxemailusuario_Internalname);
            AssignAttri("", false, "AV69auxEmailUsuario", AV69auxEmailUsuario);
            // The hidden sequence field is limited to ten digits, matching the 10-digit format
            // used when it is rendered.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMAILSEQ");
               GX_FocusControl = edtavEmailseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52EmailSeq = 0;
               AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
            }
            else
            {
               AV52EmailSeq = (long)(context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", "."));
               AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUTHCONTASEQ");
               GX_FocusControl = edtavAuthcontaseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV78AuthContaSeq = 0;
               AssignAttri("", false, "AV78AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV78AuthContaSeq), 18, 0));
            }
            else
            {
               AV78AuthContaSeq = (long)(context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", "."));
               AssignAttri("", false, "AV78AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV78AuthContaSeq), 18, 0));
            }
            AV77isOAuth = StringUtil.StrToBool( cgiGet( chkavIsoauth_Internalname));
            AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
            AV83isJaCarregouDados = StringUtil.StrToBool( cgiGet( chkavIsjacarregoudados_Internalname));
            AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
            // Integrity check: the salted list rebuilt from the posted isNuvem must hash to the
            // posted hsh value. On a mismatch the values are logged, GxWebError is set and the
            // response is 403 Forbidden, which also stops the body from rendering.
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA136");
            AV32isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
            AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
            forbiddenHiddens.Add("isNuvem", StringUtil.BoolToStr( AV32isNuvem));
            hsh = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora136:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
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
            // GET requests read nothing back; only the dynamic actions run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start handler. returnInSub lets a subroutine stop its caller early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E12F32 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start handler, run on every request before posted values are read. pnuc002 returns a value
      /// for the given permission text. When that value is 0, the browser is sent to pelnora004
      /// with "1" and this program's name, sealed like this page's own links, and wjLocDisableFrm
      /// is set to 1; execution continues after that request. The handler then loads the global
      /// variables, clears the messages, builds the field-linking script, sets the breadcrumb by
      /// mode, defaults the timeout to 30, stores the isNuvem flag from pnuc308 and fills the test
      /// address with the user's e-mail.
      /// </summary>
      protected void E12F32( )
      {
         /* Start Routine */
         returnInSub = false;
         // The three temporaries receive extra out values from pnuc002 that this page never reads.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         new pnuc002(context ).execute(  "SOLO ADMINISTRACIÓN", out  AV19ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( 0 == AV19ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.RTrim("1")) + "," + UrlEncode(StringUtil.RTrim(AV89Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 with 2 fills AV22VariaveisGlobais. That object later supplies the test address,
         // the company identifier and the logged-in user.
         new pnuc004(context ).execute(  2, ref  AV22VariaveisGlobais) ;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtmensagemporta_Caption = "";
         AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
         lblTxtcarregando_Caption = "";
         AssignProp("", false, lblTxtcarregando_Internalname, "Caption", lblTxtcarregando_Caption, true);
         // Builds a script that finds the Usuario, sender address and sender name inputs by their
         // internal names and passes them to fieldRendezvous, with sameVal true for both targets.
         // Renaming any of these controls in init_default_properties also changes the ids written
         // into this script.
         AV6auxHTML = "";
         AV6auxHTML += "<script>";
         AV6auxHTML = AV6auxHTML + "\tvar $inputUsuario = $('#" + edtavEmailusuario_Internalname + "');";
         AV6auxHTML = AV6auxHTML + "\tvar $inputRemetente = $('#" + edtavEmailremetente_Internalname + "');";
         AV6auxHTML = AV6auxHTML + "\tvar $inputRemetenteNome = $('#" + edtavEmailnombreremetente_Internalname + "');";
         AV6auxHTML += "\tDorraVia.Input.fieldRendezvous({";
         AV6auxHTML += "\t\tfrom: $inputUsuario,";
         AV6auxHTML += "\t\tto: [{campo:$inputRemetente, sameVal:true}, {campo:$inputRemetenteNome, sameVal:true}]";
         AV6auxHTML += "\t});";
         AV6auxHTML += "</script>";
         lblTxthtml_Caption = AV6auxHTML;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // Mode INS titles the page "Nuevo SMTP"; every other mode, including UPD and viewer, gets
         // "Detalles SMTP".
         if ( StringUtil.StrCmp(AV64Modo, "INS") == 0 )
         {
            AV20SdtBread.gxTpr_Nometelaatual = "Nuevo SMTP";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
            lblTxbcabecalho2_Caption = "Nuevo SMTP";
            AssignProp("", false, lblTxbcabecalho2_Internalname, "Caption", lblTxbcabecalho2_Caption, true);
         }
         else
         {
            AV20SdtBread.gxTpr_Nometelaatual = "Detalles SMTP";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
            lblTxbcabecalho2_Caption = "Detalles SMTP";
            AssignProp("", false, lblTxbcabecalho2_Internalname, "Caption", lblTxbcabecalho2_Caption, true);
         }
         AV20SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         AV20SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         AV20SdtBread.gxTpr_Nometelaanterior2 = "Configuración SMTP";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         AV20SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora148.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         // The breadcrumb is stored in the session as XML under the key "Bread". Each assignment
         // above is also pushed to the client with ajax_rsp_assign_sdt_attri.
         AV23WebSession.Set("Bread", AV20SdtBread.ToXml(false, true, "SDTBread", ""));
         // The default of 30 seconds lies inside the 15 to 180 range that S122 enforces.
         AV30EmailTimeout = 30;
         AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
         GXt_boolean4 = AV32isNuvem;
         // GXt_boolean4 is an out parameter, so the copy of AV32isNuvem placed in it beforehand is
         // not passed to pnuc308.
         new pnuc308(context ).execute( out  GXt_boolean4) ;
         AV32isNuvem = GXt_boolean4;
         AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
         AV7EmailTeste = StringUtil.Trim( AV22VariaveisGlobais.gxTpr_Usremail);
         AssignAttri("", false, "AV7EmailTeste", AV7EmailTeste);
      }

      /// <summary>
      /// Refresh handler, run on every render from RFF32. A non-empty text from pnuc038 becomes the
      /// message. In UPD mode the record is loaded once, guarded by the posted loaded flag: cursor
      /// H00F32 reads it by sequence, the stored password is decrypted with a key from pnuc005, and
      /// for OAuth records most connection fields are hidden and the user is replaced by the linked
      /// account's e-mail from H00F33. In any other mode the type list is trimmed according to
      /// isNuvem and the type is reset to 1. Last, the script that raises BUSCADOMINIO is placed in
      /// its label.
      /// </summary>
      protected void E13F32( )
      {
         /* Refresh Routine */
         returnInSub = false;
         GXt_char5 = AV6auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char5) ;
         AV6auxHTML = GXt_char5;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6auxHTML)) )
         {
            lblTxtmensagem_Caption = AV6auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         if ( StringUtil.StrCmp(AV64Modo, "UPD") == 0 )
         {
            // The flag is set before the query and posted back through vISJACARREGOUDADOS. The
            // record is therefore read on the first render only, and later refreshes keep the
            // user's edits.
            if ( ! AV83isJaCarregouDados )
            {
               AV83isJaCarregouDados = true;
               AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
               // The working sequence takes the parameter value. S132 passes AV52EmailSeq to
               // pnuc370, so a save after loading refers to this sequence.
               AV52EmailSeq = AV58pEmailSeq;
               AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
               /* Using cursor H00F32 */
               pr_default.execute(0, new Object[] {AV52EmailSeq});
               // Status 101 ends the loop when no row is available. The loop takes the first row
               // and breaks, so a missing record leaves every field at its previous value.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1669EmailSeq = H00F32_A1669EmailSeq[0];
                  A1670EmailUsuario = H00F32_A1670EmailUsuario[0];
                  A1856EmailTipoSMTP = H00F32_A1856EmailTipoSMTP[0];
                  n1856EmailTipoSMTP = H00F32_n1856EmailTipoSMTP[0];
                  A1857EmailApodo = H00F32_A1857EmailApodo[0];
                  n1857EmailApodo = H00F32_n1857EmailApodo[0];
                  A1671EmailRemetente = H00F32_A1671EmailRemetente[0];
                  A2101EmailNombreRemetente = H00F32_A2101EmailNombreRemetente[0];
                  n2101EmailNombreRemetente = H00F32_n2101EmailNombreRemetente[0];
                  A1672EmailSenha = H00F32_A1672EmailSenha[0];
                  A1673EmailHost = H00F32_A1673EmailHost[0];
                  A1674EmailPorta = H00F32_A1674EmailPorta[0];
                  A1675EmailSSL = H00F32_A1675EmailSSL[0];
                  A1676EmailTimeOut = H00F32_A1676EmailTimeOut[0];
                  A1954EmailIsOAuth = H00F32_A1954EmailIsOAuth[0];
                  A1968AuthContaSeq = H00F32_A1968AuthContaSeq[0];
                  n1968AuthContaSeq = H00F32_n1968AuthContaSeq[0];
                  AV24EmailUsuario = A1670EmailUsuario;
                  AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
                  AV51EmailTipoSMTP = A1856EmailTipoSMTP;
                  AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
                  AV53EmailApodo = A1857EmailApodo;
                  AssignAttri("", false, "AV53EmailApodo", AV53EmailApodo);
                  AV25EmailRemetente = A1671EmailRemetente;
                  AssignAttri("", false, "AV25EmailRemetente", AV25EmailRemetente);
                  AV85EmailNombreRemetente = A2101EmailNombreRemetente;
                  AssignAttri("", false, "AV85EmailNombreRemetente", AV85EmailNombreRemetente);
                  // pnuc005 supplies the key. The stored EmailSenha is decrypted with Decrypt64
                  // and that key into the editable password field.
                  GXt_char5 = AV75UsrSenha;
                  new pnuc005(context ).execute( out  GXt_char5) ;
                  AV75UsrSenha = Decrypt64( A1672EmailSenha, GXt_char5);
                  AssignAttri("", false, "AV75UsrSenha", AV75UsrSenha);
                  AV26EmailHost = A1673EmailHost;
                  AssignAttri("", false, "AV26EmailHost", AV26EmailHost);
                  AV29EmailPOrta = A1674EmailPorta;
                  AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
                  AV28EmailSSL = A1675EmailSSL;
                  AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
                  AV30EmailTimeout = A1676EmailTimeOut;
                  AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
                  AV77isOAuth = A1954EmailIsOAuth;
                  AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
                  AV78AuthContaSeq = A1968AuthContaSeq;
                  AssignAttri("", false, "AV78AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV78AuthContaSeq), 18, 0));
                  // Setting the aux user to the loaded user keeps S112 from replacing the stored
                  // host, port and SSL on the first BUSCADOMINIO event, because the two values
                  // compare equal.
                  AV69auxEmailUsuario = A1670EmailUsuario;
                  AssignAttri("", false, "AV69auxEmailUsuario", AV69auxEmailUsuario);
                  /* Exiting from a For First loop. */
                  break;
               }
               // close releases cursor 0 whether or not a row was found.
               pr_default.close(0);
               // For OAuth records, type and user become read-only (class ReadonlyDetalhes,
               // disabled). Host, port, sender, password and SSL are hidden together with their
               // labels, and three table rows are hidden through the displayNone class.
               if ( AV77isOAuth )
               {
                  cmbavEmailtiposmtp_Class = "ReadonlyDetalhes";
                  AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Class", cmbavEmailtiposmtp_Class, true);
                  cmbavEmailtiposmtp.Enabled = 0;
                  AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmailtiposmtp.Enabled), 5, 0), true);
                  edtavEmailusuario_Class = "ReadonlyDetalhes";
                  AssignProp("", false, edtavEmailusuario_Internalname, "Class", edtavEmailusuario_Class, true);
                  edtavEmailusuario_Enabled = 0;
                  AssignProp("", false, edtavEmailusuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmailusuario_Enabled), 5, 0), true);
                  edtavEmailhost_Visible = 0;
                  AssignProp("", false, edtavEmailhost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailhost_Visible), 5, 0), true);
                  edtavEmailporta_Visible = 0;
                  AssignProp("", false, edtavEmailporta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailporta_Visible), 5, 0), true);
                  edtavEmailremetente_Visible = 0;
                  AssignProp("", false, edtavEmailremetente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailremetente_Visible), 5, 0), true);
                  edtavUsrsenha_Visible = 0;
                  AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
                  cmbavEmailssl.Visible = 0;
                  AssignProp("", false, cmbavEmailssl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmailssl.Visible), 5, 0), true);
                  lblTextblock4_Visible = 0;
                  AssignProp("", false, lblTextblock4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock4_Visible), 5, 0), true);
                  lblTextblock5_Visible = 0;
                  AssignProp("", false, lblTextblock5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock5_Visible), 5, 0), true);
                  lblTextblock6_Visible = 0;
                  AssignProp("", false, lblTextblock6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock6_Visible), 5, 0), true);
                  lblTextblock8_Visible = 0;
                  AssignProp("", false, lblTextblock8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock8_Visible), 5, 0), true);
                  lblTextblock9_Visible = 0;
                  AssignProp("", false, lblTextblock9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock9_Visible), 5, 0), true);
                  // wb_table2_12_F32 writes these row classes into the tr tags for Line1, Line2
                  // and Line3.
                  rowLine1_Class = "displayNone";
                  rowLine2_Class = "displayNone";
                  rowLine3_Class = "displayNone";
                  /* Using cursor H00F33 */
                  pr_default.execute(1, new Object[] {AV78AuthContaSeq});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1968AuthContaSeq = H00F33_A1968AuthContaSeq[0];
                     n1968AuthContaSeq = H00F33_n1968AuthContaSeq[0];
                     A1963AuthContaEmail = H00F33_A1963AuthContaEmail[0];
                     AV24EmailUsuario = A1963AuthContaEmail;
                     AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
                     /* Exiting from a For First loop. */
                     break;
                  }
                  pr_default.close(1);
               }
            }
         }
         else
         {
            // Outside UPD mode the type list depends on isNuvem. True removes item 3 and keeps 1
            // and 2. False removes 2 and 3 and hides the Tipo row. The type is then set to 1 on
            // every such refresh, so a posted type choice is replaced before rendering.
            if ( AV32isNuvem )
            {
               cmbavEmailtiposmtp.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
            }
            else
            {
               cmbavEmailtiposmtp.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
               cmbavEmailtiposmtp.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
               rowRowtipo_Class = "displayNone";
            }
            AV51EmailTipoSMTP = 1;
            AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
         }
         // The script assigns an onchange handler to the vEMAILUSUARIO input that raises the
         // 'BUSCADOMINIO' event, which E14F32 handles.
         lblJs_Caption = "<script>vEMAILUSUARIO.onchange = function(){gx.evt.execEvt('',false,'E\\'BUSCADOMINIO\\'.',this)};</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
      }

      /// <summary>
      /// Handler for 'BuscaDominio'. It runs S112 to fill host, port and SSL from the user's
      /// address.
      /// </summary>
      protected void E14F32( )
      {
         /* 'BuscaDominio' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'SUBRNDADOSDOMINIO' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handler for 'Salvar'. S122 checks port and timeout first; a blocking result is shown as
      /// the main message and nothing else happens. Otherwise any warning from S122 goes to the
      /// port message label, and required fields are checked in a fixed order, with focus moved to
      /// the first empty one. OAuth records only require nickname and timeout. S132 saves only when
      /// no message was produced.
      /// </summary>
      protected void E15F32( )
      {
         /* 'Salvar' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'SUBTRATATIMEOUT' */
         S122 ();
         // returnInSub lets a subroutine end this handler early. S122 clears it and never sets it,
         // so execution always continues here.
         if (returnInSub) return;
         if ( ! AV49isError )
         {
            // Example: port 25 without isNuvem leaves AV49isError at false on a new instance and
            // sets a recommendation text. That text is shown as type 2 in the port message label
            // while the save continues.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
            {
               GXt_char5 = "";
               new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
               lblTxtmensagemporta_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
            }
            // AV65auxMsg collects at most one validation message, because the else-if chain stops
            // at the first failed field.
            AV65auxMsg = "";
            if ( AV77isOAuth )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53EmailApodo)) )
               {
                  AV65auxMsg = "El campo de Apodo no puede estar vacío";
                  GX_FocusControl = edtavEmailapodo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( 0 == AV30EmailTimeout )
               {
                  AV65auxMsg = "El campo de Timeout no puede estar vacío";
                  GX_FocusControl = edtavEmailtimeout_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
            }
            else
            {
               // Order for non-OAuth records: type, nickname, user, sender address, host, timeout,
               // port, password, SSL. A type, timeout or port of 0 counts as empty.
               if ( 0 == AV51EmailTipoSMTP )
               {
                  AV65auxMsg = "El campo de Tipo no puede estar vacío";
                  GX_FocusControl = cmbavEmailtiposmtp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53EmailApodo)) )
               {
                  AV65auxMsg = "El campo de Apodo no puede estar vacío";
                  GX_FocusControl = edtavEmailapodo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24EmailUsuario)) )
               {
                  AV65auxMsg = "El campo de Usuario no puede estar vacío";
                  GX_FocusControl = edtavEmailusuario_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmailRemetente)) )
               {
                  AV65auxMsg = "El campo de E-mail Remitente no puede estar vacío";
                  GX_FocusControl = edtavEmailremetente_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26EmailHost)) )
               {
                  AV65auxMsg = "El campo de Host no puede estar vacío";
                  GX_FocusControl = edtavEmailhost_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( 0 == AV30EmailTimeout )
               {
                  AV65auxMsg = "El campo de Timeout no puede estar vacío";
                  GX_FocusControl = edtavEmailtimeout_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( 0 == AV29EmailPOrta )
               {
                  AV65auxMsg = "El campo de Puerto no puede estar vacío";
                  GX_FocusControl = edtavEmailporta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV75UsrSenha)) )
               {
                  AV65auxMsg = "El campo de Contraseña no puede estar vacío";
                  GX_FocusControl = edtavUsrsenha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
               else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28EmailSSL)) )
               {
                  AV65auxMsg = "El campo de Conexión SSL no puede estar vacío";
                  GX_FocusControl = cmbavEmailssl_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
            }
            // The message is shown as type 3, the same type S132 uses for save failures, and
            // nothing is saved.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65auxMsg)) )
            {
               GXt_char5 = "";
               new pnuc037(context ).execute(  StringUtil.Trim( AV65auxMsg), 3, "", out  GXt_char5) ;
               lblTxtmensagem_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               /* Execute user subroutine: 'SUBSALVARDADOS' */
               S132 ();
               // A subroutine that set returnInSub ends this handler here.
               if (returnInSub) return;
            }
         }
         else
         {
            // A blocking S122 result (port 25 with isNuvem, or a timeout out of range) replaces
            // the main message as type 2, and nothing is saved.
            GXt_char5 = "";
            new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Handler for 'Testar'. After S122 passes, S132 saves first, so the test runs on stored
      /// data; then the test address is checked. The address goes through pblk002 and pblk001, and
      /// a returned error stops the test. Otherwise the queued path (pnuc308.executeUdp true)
      /// publishes a test request and polls for its result through S142, or pnuc157 sends the test
      /// directly. The outcome is appended to the message the save produced. An exception that
      /// escapes everything is caught at the end, and only its text is kept.
      /// </summary>
      protected void E16F32( )
      {
         /* 'Testar' Routine */
         returnInSub = false;
         try
         {
            /* Execute user subroutine: 'SUBTRATATIMEOUT' */
            S122 ();
            if (returnInSub) return;
            if ( ! AV49isError )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
               {
                  GXt_char5 = "";
                  new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
                  lblTxtmensagemporta_Caption = GXt_char5;
                  AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
               }
               /* Execute user subroutine: 'SUBSALVARDADOS' */
               S132 ();
               if (returnInSub) return;
               // An empty test address produces an error message; the save above has already
               // happened.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7EmailTeste)) )
               {
                  AV17ErrorDsc = "El campo e-mail para prueba no fue informado";
                  AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                  AV18isErro = true;
               }
               else
               {
                  // pblk002 builds a validation result for the address, and pblk001 processes it
                  // by reference. A non-empty Errordsc is treated as the error to show.
                  new pblk002(context ).execute(  AV7EmailTeste, out  AV84SDTBlkEmailValidacao) ;
                  new pblk001(context ).execute( ref  AV84SDTBlkEmailValidacao) ;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84SDTBlkEmailValidacao.gxTpr_Errordsc)) )
                  {
                     AV17ErrorDsc = AV84SDTBlkEmailValidacao.gxTpr_Errordsc;
                     AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                     AV18isErro = true;
                  }
                  else
                  {
                     // The request's server host, lower-cased, is passed on as the test host in
                     // both paths.
                     AV81hostApp = StringUtil.Lower( AV82HttpRequest.ServerHost);
                     // pnuc308 is asked again, through executeUdp. True selects the queued path;
                     // false selects the direct pnuc157 call.
                     if ( new pnuc308(context ).executeUdp( ) )
                     {
                        // pnuc427 is first called with type 2 and status "S" for the company and
                        // the logged-in user. Its error flag, found flag, error code and error
                        // text are reset right after, so the polling starts from a clean state.
                        new pnuc427(context ).execute(  AV22VariaveisGlobais.gxTpr_Rucempresa, 2, "S", AV22VariaveisGlobais.gxTpr_Usuariologado, out  AV18isErro, out  AV17ErrorDsc, out  AV50QtdMensagens, out  AV46isAchou) ;
                        AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                        AssignAttri("", false, "AV46isAchou", AV46isAchou);
                        AV18isErro = false;
                        AV46isAchou = false;
                        AssignAttri("", false, "AV46isAchou", AV46isAchou);
                        AV16ErrorCode = 0;
                        AV17ErrorDsc = "";
                        AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                        try
                        {
                           AV17ErrorDsc = "";
                           AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                           // Builds a new test request. It holds a sequence from pnuc019 for the
                           // "TTSP001" counter, type 2, status "E", company and user from the
                           // globals, a timestamp from pnuc140, and every connection value from
                           // the form.
                           AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
                           GXt_int6 = 0;
                           new pnuc019(context ).execute( "TTSP001", out  GXt_int6) ;
                           AV45SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int6;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Smtppop3 = 2;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Status = "E";
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empruc = AV22VariaveisGlobais.gxTpr_Rucempresa;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Usrcodigo = AV22VariaveisGlobais.gxTpr_Usuariologado;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           GXt_dtime7 = DateTime.MinValue;
                           new pnuc140(context ).execute( out  GXt_dtime7) ;
                           AV45SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime7;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Testemail = AV7EmailTeste;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailhost = AV26EmailHost;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailuser = AV24EmailUsuario;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = AV75UsrSenha;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailremetente = AV25EmailRemetente;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailnombreremetente = AV85EmailNombreRemetente;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailport = AV29EmailPOrta;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailssl = AV28EmailSSL;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Empemailtimeout = AV30EmailTimeout;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Isoauth = AV77isOAuth;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Authcontaseq = AV78AuthContaSeq;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           AV45SDTTestSmtpPop3.gxTpr_Testhostapp = AV81hostApp;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
                           // prabbit001 publishes the request as JSON under the name
                           // TestSmtpPop3Entrada and returns an error code and text. A non-empty
                           // text makes pnuc428 run for this request with false.
                           new prabbit001(context ).execute(  "TestSmtpPop3Entrada", "DorraVia", AV45SDTTestSmtpPop3.ToJSonString(false, true), out  AV16ErrorCode, out  AV17ErrorDsc) ;
                           AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
                           {
                              new pnuc428(context ).execute(  AV45SDTTestSmtpPop3, false) ;
                           }
                           // The poll limit comes from AV14EmpEmailTimeout, which initialize sets
                           // to 60 and nothing here changes: (60 + 15) / 2 = 37.5, and the cast to
                           // long truncates it to 37. The form's own timeout plays no part in this
                           // value.
                           AV34auxTimeOut = (long)((AV14EmpEmailTimeout+15)/ (decimal)(2));
                           AssignAttri("", false, "AV34auxTimeOut", StringUtil.LTrimStr( (decimal)(AV34auxTimeOut), 18, 0));
                           // The error state is cleared again, so the outcome depends only on what
                           // S142 finds.
                           AV18isErro = false;
                           AV17ErrorDsc = "";
                           AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                           AV46isAchou = false;
                           AssignAttri("", false, "AV46isAchou", AV46isAchou);
                           /* Execute user subroutine: 'SUBVESIFICARECEIVE' */
                           S142 ();
                           if (returnInSub) return;
                           // If no result was found within the polls, the outcome is a generic
                           // failure message.
                           if ( ! AV46isAchou )
                           {
                              AV18isErro = true;
                              AV17ErrorDsc = "Falla en el envío del e-mail de prueba. Por favor, intente nuevamente más tarde.";
                              AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                           }
                        }
                        catch (Exception e)
                        {
                           // Any exception while building, publishing or polling becomes the same
                           // failure text. For the log, the password is blanked in the request,
                           // the JSON is appended to the exception text, and then the password is
                           // restored so pnuc428 below still gets the full request. S152 writes
                           // the log entry.
                           AV44LogErrDescricao = e.ToString();
                           AV18isErro = true;
                           AV17ErrorDsc = "Falla en el envío del e-mail de prueba. Por favor, intente nuevamente más tarde.";
                           AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                           string senhaLog = AV45SDTTestSmtpPop3.gxTpr_Empemailsenha;
                           AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = "";
                           AV44LogErrDescricao = AV44LogErrDescricao + " [" + AV45SDTTestSmtpPop3.ToJSonString(false, true) + "]";
                           AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = senhaLog;
                           AssignAttri("", false, "AV44LogErrDescricao", AV44LogErrDescricao);
                           // The final log text is the user-facing message, a space, the exception
                           // text and the bracketed JSON.
                           AV44LogErrDescricao = AV17ErrorDsc+" "+AV44LogErrDescricao;
                           AssignAttri("", false, "AV44LogErrDescricao", AV44LogErrDescricao);
                           /* Execute user subroutine: 'SUBLOGERRO' */
                           S152 ();
                           if (returnInSub) return;
                        }
                     }
                     else
                     {
                        // Direct path. pnuc157 takes the company identifier AV76EmpRuc, the form
                        // values, the fixed value 4 and the host, and reports the error as an int.
                        // GXt_int8 starts as the current error flag (1 or 0), and
                        // Convert.ToBoolean turns any non-zero result into failure.
                        GXt_int8 = (AV18isErro ? 1 : 0);
                        new pnuc157(context ).execute(  AV76EmpRuc, AV7EmailTeste, AV26EmailHost, AV24EmailUsuario, AV75UsrSenha, AV25EmailRemetente, AV85EmailNombreRemetente, AV29EmailPOrta, AV28EmailSSL, AV30EmailTimeout, 4, AV77isOAuth, AV78AuthContaSeq, AV81hostApp, out  AV17ErrorDsc, out  GXt_int8) ;
                        AV18isErro = Convert.ToBoolean( GXt_int8);
                        AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
                     }
                  }
               }
               // Both paths end here. On failure, pnuc428 runs for the request with true and the
               // error is appended as type 3; on success, AV17ErrorDsc is appended as type 1.
               // Appending keeps the save message from S132 in front of the test result.
               if ( AV18isErro )
               {
                  new pnuc428(context ).execute(  AV45SDTTestSmtpPop3, true) ;
                  GXt_char5 = "";
                  new pnuc037(context ).execute(  AV17ErrorDsc, 3, "", out  GXt_char5) ;
                  lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char5;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
               else
               {
                  GXt_char5 = "";
                  new pnuc037(context ).execute(  AV17ErrorDsc, 1, "", out  GXt_char5) ;
                  lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char5;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
            else
            {
               // A blocking S122 result replaces the message; nothing is saved or tested.
               GXt_char5 = "";
               new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
               lblTxtmensagem_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         catch (Exception e)
         {
            // Exceptions outside the inner try end the handler. Their text is kept only in
            // AV33auxErrorDsc and nothing is shown.
            AV33auxErrorDsc = e.ToString();
         }
      }

      /// <summary>
      /// 'SUBRNDADOSDOMINIO': looks up connection settings only when the user is non-empty and
      /// differs from the last looked-up value, compared trimmed and case-insensitively. For
      /// example, aux "Abc" and user " ABC " match, so nothing happens.
      /// </summary>
      protected void S112( )
      {
         /* 'SUBRNDADOSDOMINIO' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24EmailUsuario)) )
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV69auxEmailUsuario)), StringUtil.Upper( StringUtil.Trim( AV24EmailUsuario))) != 0 )
            {
               // The aux value is updated before the lookup, so the same address is not looked up
               // again even when the lookup finds nothing.
               AV69auxEmailUsuario = AV24EmailUsuario;
               AssignAttri("", false, "AV69auxEmailUsuario", AV69auxEmailUsuario);
               new pnuc451(context ).execute(  AV24EmailUsuario, out  AV71AuxEmailHost, out  AV74AuxEmailPorta, out  AV72AuxEmailSSL) ;
               // Results are applied only when both a host and a non-zero port come back, and SSL
               // is copied with them. A partial answer leaves all three fields as they were typed.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71AuxEmailHost)) && ( AV74AuxEmailPorta != 0 ) )
               {
                  AV26EmailHost = AV71AuxEmailHost;
                  AssignAttri("", false, "AV26EmailHost", AV26EmailHost);
                  AV29EmailPOrta = AV74AuxEmailPorta;
                  AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
                  AV28EmailSSL = AV72AuxEmailSSL;
                  AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
               }
            }
         }
      }

      /// <summary>
      /// 'SUBSALVARDADOS': saves through pnuc370 with all form values and the working sequence, and
      /// receives a sequence and an error text. A non-zero returned sequence becomes the working
      /// sequence, so a second save on the same page passes it again. An empty error shows the
      /// success text as type 1; otherwise the error is shown as type 3.
      /// </summary>
      protected void S132( )
      {
         /* 'SUBSALVARDADOS' Routine */
         returnInSub = false;
         AV17ErrorDsc = "";
         AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
         if ( AV77isOAuth )
         {
            // OAuth records are saved with an empty user. The blank also stays in AV24EmailUsuario
            // for the rest of the request, so the test that follows in E16F32 sends an empty user
            // for these records.
            AV24EmailUsuario = "";
            AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
         }
         new pnuc370(context ).execute(  AV52EmailSeq, AV53EmailApodo, AV51EmailTipoSMTP, AV24EmailUsuario, AV25EmailRemetente, AV85EmailNombreRemetente, AV75UsrSenha, AV26EmailHost, AV29EmailPOrta, AV28EmailSSL, AV30EmailTimeout, out  AV70outEmailSeq, out  AV17ErrorDsc) ;
         AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
         if ( ! ( 0 == AV70outEmailSeq ) )
         {
            AV52EmailSeq = AV70outEmailSeq;
            AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
         {
            GXt_char5 = "";
            new pnuc037(context ).execute(  "¡Datos guardados correctamente!", 1, "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXt_char5 = "";
            new pnuc037(context ).execute(  AV17ErrorDsc, 3, "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// 'SUBTRATATIMEOUT': port 25 is checked first and ends the checks. With isNuvem it is a
      /// blocking error; otherwise it is only a warning text. Other ports need a timeout from 15 to
      /// 180 inclusive. AV49isError is the blocking flag the callers read, and AV17ErrorDsc carries
      /// either the error or the warning.
      /// </summary>
      protected void S122( )
      {
         /* 'SUBTRATATIMEOUT' Routine */
         returnInSub = false;
         if ( AV29EmailPOrta == 25 )
         {
            if ( AV32isNuvem )
            {
               AV49isError = true;
               AssignAttri("", false, "AV49isError", AV49isError);
               AV17ErrorDsc = "¡Por razón de seguridad, no es permitido utilizar el puerto 25 para ese servicio! Utilice preferencialmente los puertos 465 o 587.";
               AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
            }
            else
            {
               // The warning branch leaves AV49isError unchanged and skips the timeout range
               // check. For example, port 25 with a timeout of 5 passes with only this warning.
               AV17ErrorDsc = "¡Por razón de seguridad, recomendamos que no sea utilizado el puerto 25!";
               AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
            }
         }
         else if ( ( AV30EmailTimeout < 15 ) || ( AV30EmailTimeout > 180 ) )
         {
            // Examples: a timeout of 14 or 181 blocks, while 15 and 180 are accepted.
            AV49isError = true;
            AssignAttri("", false, "AV49isError", AV49isError);
            AV17ErrorDsc = "El periodo de Time Out permitido es entre 15 y 180 segundos.";
            AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
         }
         else
         {
            // Passing clears both the flag and the text, so callers show no warning.
            AV49isError = false;
            AssignAttri("", false, "AV49isError", AV49isError);
            AV17ErrorDsc = "";
            AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
         }
      }

      /// <summary>
      /// 'SUBLOGERRO': writes AV44LogErrDescricao through plog005, with the request's company, the
      /// fixed values 0, 13 and 1, the log code AV43LogErrCodigo and this program's name.
      /// </summary>
      protected void S152( )
      {
         /* 'SUBLOGERRO' Routine */
         returnInSub = false;
         new plog005(context ).execute(  0,  AV45SDTTestSmtpPop3.gxTpr_Empruc,  13,  AV43LogErrCodigo,  AV44LogErrDescricao,  AV89Pgmname,  1) ;
      }

      /// <summary>
      /// 'SUBVESIFICARECEIVE': polls pnuc427 for the test result up to AV34auxTimeOut + 1 times,
      /// pausing with GXUtil.Sleep(2) after each miss, and stops at the first result found. With
      /// the limit of 37 from E16F32, that is at most 38 polls.
      /// </summary>
      protected void S142( )
      {
         /* 'SUBVESIFICARECEIVE' Routine */
         returnInSub = false;
         if ( ! AV46isAchou )
         {
            AV47i = 0;
            while ( AV47i <= AV34auxTimeOut )
            {
               // Each poll passes the request's type and user, so it looks for the test just
               // published. Every call overwrites the error flag, text, message count and found
               // flag.
               new pnuc427(context ).execute(  AV22VariaveisGlobais.gxTpr_Rucempresa, AV45SDTTestSmtpPop3.gxTpr_Smtppop3, "S", AV45SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV18isErro, out  AV17ErrorDsc, out  AV50QtdMensagens, out  AV46isAchou) ;
               AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
               AssignAttri("", false, "AV46isAchou", AV46isAchou);
               if ( ! AV46isAchou )
               {
                  AV47i = (short)(AV47i+1);
                  // AV47i is a short counter, so the poll limit has to stay below the short
                  // maximum of 32767.
                  AV48a = GXUtil.Sleep( 2);
               }
               else
               {
                  break;
               }
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load handler has an empty body; RFF32 still calls it before rendering.
      /// </summary>
      protected void E17F32( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Opens the outer 100%-wide table, the header row with the page title label and the content
      /// div, then hands over to wb_table2_12_F32. The closing tags are written by the chain's
      /// e-methods, so the four methods must run as one sequence.
      /// </summary>
      protected void wb_table1_4_F32( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, lblTxbcabecalho2_Caption, "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 1, "HLP_PELNORA136.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivconteudoboxmeioemail_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
            wb_table2_12_F32( true) ;
         }
         else
         {
            wb_table2_12_F32( false) ;
         }
      }

      /// <summary>
      /// Closes the content div, cell, row and outer table opened in wb_table1_4_F32, then
      /// continues with the footer in wb_table1_4_F32e.
      /// </summary>
      protected void wb_table2_12_F32e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_F32e( true) ;
         }
         else
         {
            wb_table1_4_F32e( false) ;
         }
      }

      /// <summary>
      /// Writes the inner form table row by row: Tipo; nickname; user and password; sender address
      /// and name (row Line1); host, port and SSL (row Line2); a loading label (row Line3);
      /// timeout; test address with its send button; and the save button with the isNuvem box. Row
      /// classes and control visibility come from fields set earlier by initialize_properties and
      /// E13F32, so those must be final before this runs.
      /// </summary>
      protected void wb_table2_12_F32( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // rowRowtipo_Class is displayNone when E13F32 removed the extra types, which hides the
            // Tipo row.
            context.WriteHtmlText( "<tr id=\"Rowtipo\"  class='"+rowRowtipo_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Tipo", "", "", lblTextblock7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:350px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmailtiposmtp, cmbavEmailtiposmtp_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0)), 1, cmbavEmailtiposmtp_Jsonclick, 0, "'',false,''", "int", "", 1, cmbavEmailtiposmtp.Enabled, 1, 0, 0, "em", 0, "", "", cmbavEmailtiposmtp_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,17);\"", "", true, "HLP_PELNORA136.htm");
            // The combo's current value and its item list are sent after rendering, so the client
            // matches any items E13F32 removed.
            cmbavEmailtiposmtp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
            AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Values", (String)(cmbavEmailtiposmtp.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Apodo", "", "", lblTextblock10_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmailapodo_Internalname, AV53EmailApodo, StringUtil.RTrim( context.localUtil.Format( AV53EmailApodo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,24);\"", "'',false,''", "", "", "", "", edtavEmailapodo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Usuario", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            // The user field takes its class and enabled state from E13F32, which makes it
            // read-only for OAuth records.
            GxWebStd.gx_single_line_edit( context, edtavEmailusuario_Internalname, AV24EmailUsuario, StringUtil.RTrim( context.localUtil.Format( AV24EmailUsuario, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,31);\"", "'',false,''", "", "", "", "", edtavEmailusuario_Jsonclick, 0, edtavEmailusuario_Class, "", "", "", "", 1, edtavEmailusuario_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The password label and field use the visibility that E13F32 sets to 0 for OAuth
            // records.
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Contraseña", "", "", lblTextblock4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock4_Visible, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV75UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV75UsrSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,35);\"", "'',false,''", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste", "", "", "", "", edtavUsrsenha_Visible, 1, 0, "text", "", 35, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Line1, Line2 and Line3 get the displayNone class for OAuth records.
            context.WriteHtmlText( "<tr id=\"Line1\"  class='"+rowLine1_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "E-mail Remitente", "", "", lblTextblock9_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock9_Visible, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEmailremetente_Internalname, AV25EmailRemetente, StringUtil.RTrim( context.localUtil.Format( AV25EmailRemetente, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,40);\"", "'',false,''", "", "", "", "", edtavEmailremetente_Jsonclick, 0, "Teste", "", "", "", "", edtavEmailremetente_Visible, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Nombre Remitente", "", "", lblTextblock11_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEmailnombreremetente_Internalname, AV85EmailNombreRemetente, StringUtil.RTrim( context.localUtil.Format( AV85EmailNombreRemetente, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "'',false,''", "", "", "", "", edtavEmailnombreremetente_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Line2\"  class='"+rowLine2_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Host", "", "", lblTextblock5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock5_Visible, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEmailhost_Internalname, AV26EmailHost, StringUtil.RTrim( context.localUtil.Format( AV26EmailHost, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,49);\"", "'',false,''", "", "", "", "", edtavEmailhost_Jsonclick, 0, "Teste", "", "", "", "", edtavEmailhost_Visible, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Puerto", "", "", lblTextblock8_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock8_Visible, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEmailporta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EmailPOrta), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV29EmailPOrta), "ZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,53);\"", "'',false,''", "", "", "", "", edtavEmailporta_Jsonclick, 0, "Teste", "", "", "", "", edtavEmailporta_Visible, 1, 0, "number", "1", 53, "px", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Conexión SSL", "", "", lblTextblock6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock6_Visible, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmailssl, cmbavEmailssl_Internalname, StringUtil.RTrim( AV28EmailSSL), 1, cmbavEmailssl_Jsonclick, 0, "'',false,''", "svchar", "", cmbavEmailssl.Visible, 1, 0, 0, 65, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,57);\"", "", true, "HLP_PELNORA136.htm");
            // The SSL combo value and its list are pushed to the client after rendering, as for
            // the type combo.
            cmbavEmailssl.CurrentValue = StringUtil.RTrim( AV28EmailSSL);
            AssignProp("", false, cmbavEmailssl_Internalname, "Values", (String)(cmbavEmailssl.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Line3\"  class='"+rowLine3_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"5\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcarregando_Internalname, lblTxtcarregando_Caption, "", "", lblTxtcarregando_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 2, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:29px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtempemailtimeout_Internalname, "Timeout", "", "", lblTxtempemailtimeout_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
            // The timeout is rendered with 18 digits, matching the 0 to 999999999999999999 range
            // that STRUPF30 reads back.
            GxWebStd.gx_single_line_edit( context, edtavEmailtimeout_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30EmailTimeout), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30EmailTimeout), "ZZZZZZZZZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,66);\"", "'',false,''", "", "", "", "", edtavEmailtimeout_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "number", "1", 53, "px", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            GxWebStd.gx_label_ctrl( context, lblTxtempemailtimeout2_Internalname, "segundos", "", "", lblTxtempemailtimeout2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.WriteHtmlText( "&nbsp;") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "E-mail para prueba", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEmailteste_Internalname, AV7EmailTeste, StringUtil.RTrim( context.localUtil.Format( AV7EmailTeste, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,74);\"", "'',false,''", "", "", "", "", edtavEmailteste_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow btn-md";
            StyleString = "";
            // Raises 'TESTAR', which E16F32 handles by saving first and then testing.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Enviar e-mail de prueba", bttButton2_Jsonclick, 5, "Enviar e-mail de prueba", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'TESTAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA136.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divDivbtngravar_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
            ClassString = "btn-primario btn-md floatLeft";
            StyleString = "";
            // Raises 'SALVAR', which E15F32 handles.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Guardar", bttButton1_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'SALVAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA136.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
            ClassString = "";
            StyleString = "";
            // isNuvem is rendered with the visibility and enabled state that the formulas set to
            // 0. Its value is what send_integrity_footer_hashes puts into the hash.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnuvem_Internalname, StringUtil.BoolToStr( AV32isNuvem), "", "", ((GeneXus.WebControls.GXWebControl)chkavIsnuvem).Visible, ((GeneXus.WebControls.GXWebControl)chkavIsnuvem).Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(84, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,84);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_12_F32e( true) ;
         }
         else
         {
            wb_table2_12_F32e( false) ;
         }
      }

      /// <summary>
      /// Used when the page is embedded. It creates and initializes the controls, then takes mode
      /// and sequence from positions 0 and 1 of the parameter array and writes their signed tokens
      /// in the same format as PAF32.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV64Modo = (string)getParm(obj,0);
         AssignAttri("", false, "AV64Modo", AV64Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV64Modo, "")), context));
         AV58pEmailSeq = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "AV58pEmailSeq", StringUtil.LTrimStr( (decimal)(AV58pEmailSeq), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPEMAILSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pEmailSeq), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Wrapped rendering into the caller's output. The caller's message list is swapped for a
      /// local one, parameters count as already received, and PA, WS (start and events) and WE
      /// (refresh and render) run in that order before cleanup. The message list and the wrapped
      /// flag are restored afterwards, and the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAF32( ) ;
         WSF32( ) ;
         WEF32( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and every script listed in Form.Jscriptsrc. The list is 1-based,
      /// so the loop runs from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20221241855275", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the scripts written after the closing form tag: messages, decimal support and this
      /// page's own script, each with a cache-busting query.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("pelnora136.js", "?20221241855275", false, true);
      }

      /// <summary>
      /// Fills the combo boxes and names the checkboxes. The type list is 1, 2 and 3, and E13F32
      /// may remove 2 and 3 afterwards. The SSL list is S and N. The current type and SSL values
      /// are checked against their lists right away.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEmailtiposmtp.Name = "vEMAILTIPOSMTP";
         cmbavEmailtiposmtp.WebTags = "";
         // The item values are the digits "1" to "3", so they parse back into the short type;
         // E13F32 removes items by these same strings.
         cmbavEmailtiposmtp.addItem("1", "SMTP", 0);
         cmbavEmailtiposmtp.addItem("2", "Amazon SES", 0);
         cmbavEmailtiposmtp.addItem("3", "Google", 0);
         if ( cmbavEmailtiposmtp.ItemCount > 0 )
         {
            AV51EmailTipoSMTP = (short)(NumberUtil.Val( cmbavEmailtiposmtp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0))), "."));
            AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
         }
         cmbavEmailssl.Name = "vEMAILSSL";
         cmbavEmailssl.WebTags = "";
         // The SSL values are the single characters S and N, matching the one-character EmailSSL
         // column that cursor 0 reads.
         cmbavEmailssl.addItem("S", "Sí", 0);
         cmbavEmailssl.addItem("N", "No", 0);
         if ( cmbavEmailssl.ItemCount > 0 )
         {
            AV28EmailSSL = cmbavEmailssl.getValidValue(AV28EmailSSL);
            AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
         }
         chkavIsnuvem.Name = "vISNUVEM";
         chkavIsnuvem.WebTags = "";
         chkavIsnuvem.Caption = "";
         AssignProp("", false, chkavIsnuvem_Internalname, "TitleCaption", chkavIsnuvem.Caption, true);
         chkavIsnuvem.CheckedValue = "false";
         AV32isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV32isNuvem));
         AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
         chkavIsoauth.Name = "vISOAUTH";
         chkavIsoauth.WebTags = "";
         chkavIsoauth.Caption = "";
         AssignProp("", false, chkavIsoauth_Internalname, "TitleCaption", chkavIsoauth.Caption, true);
         chkavIsoauth.CheckedValue = "false";
         AV77isOAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV77isOAuth));
         AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
         chkavIsjacarregoudados.Name = "vISJACARREGOUDADOS";
         chkavIsjacarregoudados.WebTags = "";
         chkavIsjacarregoudados.Caption = "";
         AssignProp("", false, chkavIsjacarregoudados_Internalname, "TitleCaption", chkavIsjacarregoudados.Caption, true);
         chkavIsjacarregoudados.CheckedValue = "false";
         AV83isJaCarregouDados = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isJaCarregouDados));
         AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
      }

      /// <summary>
      /// Maps each control to the internal name used as its HTML id and posted field name. STRUPF30
      /// reads posted values by these names and the script in E12F32 looks up inputs by them, so
      /// the names must stay unique and stable.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmensagemporta_Internalname = "TXTMENSAGEMPORTA";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         divSection1_Internalname = "SECTION1";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavEmailtiposmtp_Internalname = "vEMAILTIPOSMTP";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavEmailapodo_Internalname = "vEMAILAPODO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavEmailusuario_Internalname = "vEMAILUSUARIO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavUsrsenha_Internalname = "vUSRSENHA";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavEmailremetente_Internalname = "vEMAILREMETENTE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavEmailnombreremetente_Internalname = "vEMAILNOMBREREMETENTE";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavEmailhost_Internalname = "vEMAILHOST";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavEmailporta_Internalname = "vEMAILPORTA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavEmailssl_Internalname = "vEMAILSSL";
         lblTxtcarregando_Internalname = "TXTCARREGANDO";
         lblTxtempemailtimeout_Internalname = "TXTEMPEMAILTIMEOUT";
         edtavEmailtimeout_Internalname = "vEMAILTIMEOUT";
         lblTxtempemailtimeout2_Internalname = "TXTEMPEMAILTIMEOUT2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavEmailteste_Internalname = "vEMAILTESTE";
         bttButton2_Internalname = "BUTTON2";
         bttButton1_Internalname = "BUTTON1";
         divDivbtngravar_Internalname = "DIVBTNGRAVAR";
         chkavIsnuvem_Internalname = "vISNUVEM";
         tblTable1_Internalname = "TABLE1";
         divDivconteudoboxmeioemail_Internalname = "DIVCONTEUDOBOXMEIOEMAIL";
         tblTable2_Internalname = "TABLE2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblTxthtml_Internalname = "TXTHTML";
         lblJstimeout_Internalname = "JSTIMEOUT";
         bttParaleiturarabbit_Internalname = "PARALEITURARABBIT";
         edtavAuxemailusuario_Internalname = "vAUXEMAILUSUARIO";
         edtavEmailseq_Internalname = "vEMAILSEQ";
         lblJs_Internalname = "JS";
         edtavAuthcontaseq_Internalname = "vAUTHCONTASEQ";
         chkavIsoauth_Internalname = "vISOAUTH";
         chkavIsjacarregoudados_Internalname = "vISJACARREGOUDADOS";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets per-request display state; INITWEB and getresponse both call it. All fields become
      /// visible and enabled, classes go back to their defaults, and captions get placeholders that
      /// E12F32 and E13F32 replace.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         chkavIsjacarregoudados.Caption = "";
         chkavIsoauth.Caption = "";
         chkavIsnuvem.Caption = "";
         chkavIsnuvem.BackColor = (int)(0xFFFFFF);
         chkavIsnuvem.Enabled = 1;
         chkavIsnuvem.Visible = 1;
         edtavEmailteste_Jsonclick = "";
         edtavEmailtimeout_Jsonclick = "";
         rowLine3_Class = "";
         cmbavEmailssl_Jsonclick = "";
         cmbavEmailssl.Visible = 1;
         lblTextblock6_Visible = 1;
         edtavEmailporta_Jsonclick = "";
         edtavEmailporta_Visible = 1;
         lblTextblock8_Visible = 1;
         edtavEmailhost_Jsonclick = "";
         edtavEmailhost_Visible = 1;
         lblTextblock5_Visible = 1;
         rowLine2_Class = "";
         edtavEmailnombreremetente_Jsonclick = "";
         edtavEmailremetente_Jsonclick = "";
         edtavEmailremetente_Visible = 1;
         lblTextblock9_Visible = 1;
         rowLine1_Class = "";
         edtavUsrsenha_Jsonclick = "";
         edtavUsrsenha_Visible = 1;
         lblTextblock4_Visible = 1;
         edtavEmailusuario_Jsonclick = "";
         edtavEmailusuario_Enabled = 1;
         // The user field's class starts as Teste here; E13F32 switches it to ReadonlyDetalhes for
         // OAuth records.
         edtavEmailusuario_Class = "Teste";
         edtavEmailapodo_Jsonclick = "";
         cmbavEmailtiposmtp_Jsonclick = "";
         cmbavEmailtiposmtp.Enabled = 1;
         cmbavEmailtiposmtp_Class = "Attribute";
         rowRowtipo_Class = "";
         // These are placeholder captions. E12F32 clears the message captions and sets the script
         // caption on every request, and E13F32 sets the script label.
         lblTxbcabecalho2_Caption = "Nuevo SMTP";
         lblTxtcarregando_Caption = "txtCarregando";
         chkavIsjacarregoudados.Visible = 1;
         chkavIsoauth.Visible = 1;
         edtavAuthcontaseq_Jsonclick = "";
         edtavAuthcontaseq_Backcolor = (int)(0xFFFFFF);
         edtavAuthcontaseq_Visible = 1;
         lblJs_Caption = "JS";
         lblJs_Visible = 1;
         edtavEmailseq_Jsonclick = "";
         edtavEmailseq_Visible = 1;
         edtavAuxemailusuario_Jsonclick = "";
         edtavAuxemailusuario_Visible = 1;
         bttParaleiturarabbit_Visible = 1;
         lblJstimeout_Visible = 1;
         lblTxthtml_Caption = "txtHTML";
         lblTxtmensagemporta_Caption = "txtMensagemPorta";
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Nuevo SMTP";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers the four client validation events. Each declares the three flags isNuvem,
      /// isOAuth and isJaCarregouDados as both input and output parameters.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_EMAILTIPOSMTP","{handler:'Validv_Emailtiposmtp',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]");
         setEventMetadata("VALIDV_EMAILTIPOSMTP",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]}");
         setEventMetadata("VALIDV_EMAILSSL","{handler:'Validv_Emailssl',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]");
         setEventMetadata("VALIDV_EMAILSSL",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]}");
         setEventMetadata("VALIDV_EMAILSEQ","{handler:'Validv_Emailseq',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]");
         setEventMetadata("VALIDV_EMAILSEQ",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]}");
         setEventMetadata("VALIDV_AUTHCONTASEQ","{handler:'Validv_Authcontaseq',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]");
         setEventMetadata("VALIDV_AUTHCONTASEQ",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:''},{av:'AV77isOAuth',fld:'vISOAUTH',pic:''},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only by the instance that
      /// created the context (IsMain), so an embedded page leaves its caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field a non-null starting value and builds pr_default with its result buffers.
      /// It must run before PAF32 and the events, because nearly all of them read these fields. It
      /// ends by hiding the same helper controls as before_start_formulas, setting only the fields
      /// and sending nothing to the client.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV64Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxtmensagemporta_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         lblJstimeout_Jsonclick = "";
         bttParaleiturarabbit_Jsonclick = "";
         AV69auxEmailUsuario = "";
         lblJs_Jsonclick = "";
         AV83isJaCarregouDados = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV28EmailSSL = "";
         AV89Pgmname = "";
         AV53EmailApodo = "";
         AV24EmailUsuario = "";
         AV75UsrSenha = "";
         AV25EmailRemetente = "";
         AV85EmailNombreRemetente = "";
         AV26EmailHost = "";
         AV7EmailTeste = "";
         hsh = "";
         AV22VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV6auxHTML = "";
         AV20SdtBread = new SdtSDTBread(context);
         // The session handle is taken once here; E12F32 uses it to store the breadcrumb.
         AV23WebSession = context.GetSession();
         scmdbuf = "";
         // Each H00F32_ array has a single element. The cursor writes the current row into index
         // 0, and E13F32 copies it into the A-prefixed fields.
         H00F32_A1669EmailSeq = new long[1] ;
         H00F32_A1670EmailUsuario = new String[] {""} ;
         H00F32_A1856EmailTipoSMTP = new short[1] ;
         H00F32_n1856EmailTipoSMTP = new bool[] {false} ;
         H00F32_A1857EmailApodo = new String[] {""} ;
         H00F32_n1857EmailApodo = new bool[] {false} ;
         H00F32_A1671EmailRemetente = new String[] {""} ;
         H00F32_A2101EmailNombreRemetente = new String[] {""} ;
         H00F32_n2101EmailNombreRemetente = new bool[] {false} ;
         H00F32_A1672EmailSenha = new String[] {""} ;
         H00F32_A1673EmailHost = new String[] {""} ;
         H00F32_A1674EmailPorta = new int[1] ;
         H00F32_A1675EmailSSL = new String[] {""} ;
         H00F32_A1676EmailTimeOut = new long[1] ;
         H00F32_A1954EmailIsOAuth = new bool[] {false} ;
         H00F32_A1968AuthContaSeq = new long[1] ;
         H00F32_n1968AuthContaSeq = new bool[] {false} ;
         A1670EmailUsuario = "";
         A1857EmailApodo = "";
         A1671EmailRemetente = "";
         A2101EmailNombreRemetente = "";
         A1672EmailSenha = "";
         A1673EmailHost = "";
         A1675EmailSSL = "";
         H00F33_A1968AuthContaSeq = new long[1] ;
         H00F33_n1968AuthContaSeq = new bool[] {false} ;
         H00F33_A1963AuthContaEmail = new String[] {""} ;
         A1963AuthContaEmail = "";
         AV17ErrorDsc = "";
         AV65auxMsg = "";
         AV84SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV81hostApp = "";
         AV82HttpRequest = new GxHttpRequest( context);
         AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
         GXt_dtime7 = (DateTime)(DateTime.MinValue);
         // This is the only assignment of AV14EmpEmailTimeout in this class; E16F32 derives the
         // poll limit of 37 from it.
         AV14EmpEmailTimeout = 60;
         AV44LogErrDescricao = "";
         AV76EmpRuc = "";
         AV33auxErrorDsc = "";
         AV71AuxEmailHost = "";
         AV72AuxEmailSSL = "";
         GXt_char5 = "";
         sStyleString = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTxtcarregando_Jsonclick = "";
         lblTxtempemailtimeout_Jsonclick = "";
         lblTxtempemailtimeout2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton1_Jsonclick = "";
         // BackMsgLst holds the caller's message list while getresponse runs with LclMsgLst.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer groups are listed in cursor order and then column order.
         // pelnora136__default.getResults writes buf[i] in exactly this order, so adding a column
         // means changing both lists together.
         pr_default = new DataStoreProvider(context, new pelnora136__default(),
            new Object[][] {
                new Object[] {
               H00F32_A1669EmailSeq, H00F32_A1670EmailUsuario, H00F32_A1856EmailTipoSMTP, H00F32_n1856EmailTipoSMTP, H00F32_A1857EmailApodo, H00F32_n1857EmailApodo, H00F32_A1671EmailRemetente, H00F32_A2101EmailNombreRemetente, H00F32_n2101EmailNombreRemetente, H00F32_A1672EmailSenha,
               H00F32_A1673EmailHost, H00F32_A1674EmailPorta, H00F32_A1675EmailSSL, H00F32_A1676EmailTimeOut, H00F32_A1954EmailIsOAuth, H00F32_A1968AuthContaSeq, H00F32_n1968AuthContaSeq
               }
               , new Object[] {
               H00F33_A1968AuthContaSeq, H00F33_A1963AuthContaEmail
               }
            }
         );
         AV89Pgmname = "PELNORA136";
         /* GeneXus formulas. */
         AV89Pgmname = "PELNORA136";
         context.Gx_err = 0;
         chkavIsnuvem.Visible = 0;
         edtavAuxemailusuario_Visible = 0;
         lblJstimeout_Visible = 0;
         bttParaleiturarabbit_Visible = 0;
         edtavEmailseq_Visible = 0;
         lblJs_Visible = 0;
         edtavAuthcontaseq_Visible = 0;
         chkavIsoauth.Visible = 0;
         chkavIsjacarregoudados.Visible = 0;
         chkavIsnuvem.Enabled = 0;
      }

      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 1 when the parameters are already known (getresponse); INITWEB and PAF32 then skip reading
      /// them.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed Ajax validation, query-string check or integrity check; it stops
      /// the start phase, rendering and Ajax output.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 once PAF32 has run; PAF32 does nothing on later calls for the same instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Selected account type, held as one digit; E15F32 treats 0 as empty.
      /// </summary>
      private short AV51EmailTipoSMTP ;
      private short AV19ObjUsrConsultar ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short A1856EmailTipoSMTP ;
      private short AV16ErrorCode ;
      private short AV43LogErrCodigo ;
      /// <summary>
      /// Poll counter for S142.
      /// </summary>
      private short AV47i ;
      private short AV48a ;
      /// <summary>
      /// 1 when the page is rendered inside a caller through getresponse. It decides whether this
      /// page writes its own headers, form opening and form close.
      /// </summary>
      private short nGXWrapped ;
      private int lblJstimeout_Visible ;
      private int bttParaleiturarabbit_Visible ;
      private int edtavAuxemailusuario_Visible ;
      private int edtavEmailseq_Visible ;
      private int lblJs_Visible ;
      private int edtavAuthcontaseq_Visible ;
      private int AV29EmailPOrta ;
      private int A1674EmailPorta ;
      private int edtavEmailusuario_Enabled ;
      private int edtavEmailhost_Visible ;
      private int edtavEmailporta_Visible ;
      private int edtavEmailremetente_Visible ;
      private int edtavUsrsenha_Visible ;
      private int lblTextblock4_Visible ;
      private int lblTextblock5_Visible ;
      private int lblTextblock6_Visible ;
      private int lblTextblock8_Visible ;
      private int lblTextblock9_Visible ;
      private int GXt_int8 ;
      private int AV74AuxEmailPorta ;
      private int idxLst ;
      private int edtavAuthcontaseq_Backcolor ;
      /// <summary>
      /// Sequence received as a parameter. It is copied into AV52EmailSeq only when UPD mode loads
      /// the record.
      /// </summary>
      private long AV58pEmailSeq ;
      private long wcpOAV58pEmailSeq ;
      /// <summary>
      /// Working sequence that S132 saves with and then replaces with the sequence pnuc370 returns.
      /// </summary>
      private long AV52EmailSeq ;
      private long AV78AuthContaSeq ;
      /// <summary>
      /// Form timeout in seconds; S122 accepts 15 to 180.
      /// </summary>
      private long AV30EmailTimeout ;
      private long A1669EmailSeq ;
      private long A1676EmailTimeOut ;
      private long A1968AuthContaSeq ;
      private long AV50QtdMensagens ;
      private long GXt_int6 ;
      /// <summary>
      /// Poll limit for S142, computed in E16F32.
      /// </summary>
      private long AV34auxTimeOut ;
      private long AV14EmpEmailTimeout ;
      private long AV70outEmailSeq ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String lblTxtmensagem_Caption ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String lblTxtmensagem_Internalname ;
      private String lblTxtmensagem_Jsonclick ;
      private String lblTxtmensagemporta_Internalname ;
      private String lblTxtmensagemporta_Caption ;
      private String lblTxtmensagemporta_Jsonclick ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtnvoltar_Internalname ;
      private String bttBtnvoltar_Jsonclick ;
      private String lblTxbtopo_Internalname ;
      private String lblTxbtopo_Jsonclick ;
      private String lblTxthtml_Internalname ;
      private String lblTxthtml_Caption ;
      private String lblTxthtml_Jsonclick ;
      private String lblJstimeout_Internalname ;
      private String lblJstimeout_Jsonclick ;
      private String bttParaleiturarabbit_Internalname ;
      private String bttParaleiturarabbit_Jsonclick ;
      private String edtavAuxemailusuario_Internalname ;
      private String edtavAuxemailusuario_Jsonclick ;
      private String edtavEmailseq_Internalname ;
      private String edtavEmailseq_Jsonclick ;
      private String lblJs_Internalname ;
      private String lblJs_Caption ;
      private String lblJs_Jsonclick ;
      private String edtavAuthcontaseq_Internalname ;
      private String edtavAuthcontaseq_Jsonclick ;
      private String chkavIsoauth_Internalname ;
      private String chkavIsjacarregoudados_Internalname ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String GXDecQS ;
      private String cmbavEmailtiposmtp_Internalname ;
      private String AV89Pgmname ;
      private String chkavIsnuvem_Internalname ;
      private String edtavEmailapodo_Internalname ;
      private String edtavEmailusuario_Internalname ;
      private String edtavUsrsenha_Internalname ;
      private String edtavEmailremetente_Internalname ;
      private String edtavEmailnombreremetente_Internalname ;
      private String edtavEmailhost_Internalname ;
      private String edtavEmailporta_Internalname ;
      private String cmbavEmailssl_Internalname ;
      private String edtavEmailtimeout_Internalname ;
      private String edtavEmailteste_Internalname ;
      private String hsh ;
      private String lblTxtcarregando_Caption ;
      private String lblTxtcarregando_Internalname ;
      private String lblTxbcabecalho2_Caption ;
      private String lblTxbcabecalho2_Internalname ;
      private String scmdbuf ;
      private String cmbavEmailtiposmtp_Class ;
      private String edtavEmailusuario_Class ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock9_Internalname ;
      private String rowLine1_Class ;
      private String rowLine2_Class ;
      private String rowLine3_Class ;
      private String rowRowtipo_Class ;
      private String AV76EmpRuc ;
      private String GXt_char5 ;
      private String sStyleString ;
      private String tblTable2_Internalname ;
      private String divSection1_Internalname ;
      private String lblTxbcabecalho2_Jsonclick ;
      private String divDivconteudoboxmeioemail_Internalname ;
      private String tblTable1_Internalname ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String cmbavEmailtiposmtp_Jsonclick ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String edtavEmailapodo_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavEmailusuario_Jsonclick ;
      private String lblTextblock4_Jsonclick ;
      private String edtavUsrsenha_Jsonclick ;
      private String lblTextblock9_Jsonclick ;
      private String edtavEmailremetente_Jsonclick ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String edtavEmailnombreremetente_Jsonclick ;
      private String lblTextblock5_Jsonclick ;
      private String edtavEmailhost_Jsonclick ;
      private String lblTextblock8_Jsonclick ;
      private String edtavEmailporta_Jsonclick ;
      private String lblTextblock6_Jsonclick ;
      private String cmbavEmailssl_Jsonclick ;
      private String lblTxtcarregando_Jsonclick ;
      private String lblTxtempemailtimeout_Internalname ;
      private String lblTxtempemailtimeout_Jsonclick ;
      private String edtavEmailtimeout_Jsonclick ;
      private String lblTxtempemailtimeout2_Internalname ;
      private String lblTxtempemailtimeout2_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavEmailteste_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String divDivbtngravar_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private DateTime GXt_dtime7 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Flag from pnuc308, set in Start and protected by the integrity hash. It decides whether
      /// port 25 blocks and which types are offered.
      /// </summary>
      private bool AV32isNuvem ;
      private bool AV42isParaLeituraRabbit ;
      private bool wbLoad ;
      private bool AV77isOAuth ;
      /// <summary>
      /// Set once the UPD record has been loaded; it round-trips through a hidden checkbox.
      /// </summary>
      private bool AV83isJaCarregouDados ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by a bad numeric field in STRUPF30; EVTF32 then runs no event.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by a subroutine to make its caller return. Every handler and subroutine here clears it
      /// on entry.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean4 ;
      private bool n1856EmailTipoSMTP ;
      private bool n1857EmailApodo ;
      private bool n2101EmailNombreRemetente ;
      private bool A1954EmailIsOAuth ;
      private bool n1968AuthContaSeq ;
      /// <summary>
      /// Blocking result of S122, read by E15F32 and E16F32.
      /// </summary>
      private bool AV49isError ;
      /// <summary>
      /// Test outcome used at the end of E16F32 to pick the message type.
      /// </summary>
      private bool AV18isErro ;
      /// <summary>
      /// Becomes true once a poll in S142 finds the test result.
      /// </summary>
      private bool AV46isAchou ;
      private String AV6auxHTML ;
      private String AV64Modo ;
      private String wcpOAV64Modo ;
      private String AV69auxEmailUsuario ;
      private String AV28EmailSSL ;
      private String AV53EmailApodo ;
      private String AV24EmailUsuario ;
      private String AV75UsrSenha ;
      private String AV25EmailRemetente ;
      private String AV85EmailNombreRemetente ;
      private String AV26EmailHost ;
      private String AV7EmailTeste ;
      private String A1670EmailUsuario ;
      private String A1857EmailApodo ;
      private String A1671EmailRemetente ;
      private String A2101EmailNombreRemetente ;
      private String A1672EmailSenha ;
      private String A1673EmailHost ;
      private String A1675EmailSSL ;
      private String A1963AuthContaEmail ;
      private String AV17ErrorDsc ;
      private String AV65auxMsg ;
      private String AV81hostApp ;
      private String AV44LogErrDescricao ;
      private String AV33auxErrorDsc ;
      private String AV71AuxEmailHost ;
      private String AV72AuxEmailSSL ;
      /// <summary>
      /// Salted name/value list that is hashed into the hsh field.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavEmailtiposmtp ;
      private GXCombobox cmbavEmailssl ;
      private GXCheckbox chkavIsnuvem ;
      private GXCheckbox chkavIsoauth ;
      private GXCheckbox chkavIsjacarregoudados ;
      /// <summary>
      /// Cursor executor that initialize builds over pelnora136__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00F32_A1669EmailSeq ;
      private String[] H00F32_A1670EmailUsuario ;
      private short[] H00F32_A1856EmailTipoSMTP ;
      private bool[] H00F32_n1856EmailTipoSMTP ;
      private String[] H00F32_A1857EmailApodo ;
      private bool[] H00F32_n1857EmailApodo ;
      private String[] H00F32_A1671EmailRemetente ;
      private String[] H00F32_A2101EmailNombreRemetente ;
      private bool[] H00F32_n2101EmailNombreRemetente ;
      private String[] H00F32_A1672EmailSenha ;
      private String[] H00F32_A1673EmailHost ;
      private int[] H00F32_A1674EmailPorta ;
      private String[] H00F32_A1675EmailSSL ;
      private long[] H00F32_A1676EmailTimeOut ;
      private bool[] H00F32_A1954EmailIsOAuth ;
      private long[] H00F32_A1968AuthContaSeq ;
      private bool[] H00F32_n1968AuthContaSeq ;
      private long[] H00F33_A1968AuthContaSeq ;
      private bool[] H00F33_n1968AuthContaSeq ;
      private String[] H00F33_A1963AuthContaEmail ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV82HttpRequest ;
      private IGxSession AV23WebSession ;
      private GXWebForm Form ;
      private SdtSDTBlkEmailValidacao AV84SDTBlkEmailValidacao ;
      private SdtSDTBread AV20SdtBread ;
      private SdtSDTTestSmtpPop3 AV45SDTTestSmtpPop3 ;
      private SdtVariaveisGlobais AV22VariaveisGlobais ;
   }

   /// <summary>
   /// Query definitions for this page. Cursor 0 reads one mail account row by EmailSeq from
   /// TNUC038; cursor 1 reads an auth account's e-mail by AuthContaSeq from TAUTH003.
   /// </summary>
   public class pelnora136__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns both cursors in the index order that pr_default.execute(0, ...) and execute(1,
      /// ...) use in E13F32.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00F32;
          prmH00F32 = new Object[] {
          new ParDef("AV52EmailSeq",GXType.Int64,10,0)
          };
          Object[] prmH00F33;
          prmH00F33 = new Object[] {
          new ParDef("AV78AuthContaSeq",GXType.Int64,18,0)
          };
          // Each query takes a single parameter bound by name (@AV52EmailSeq, @AV78AuthContaSeq).
          // Both use the NOLOCK table hint, so they read without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("H00F32", "SELECT [EmailSeq], [EmailUsuario], [EmailTipoSMTP], [EmailApodo], [EmailRemetente], [EmailNombreRemetente], [EmailSenha], [EmailHost], [EmailPorta], [EmailSSL], [EmailTimeOut], [EmailIsOAuth], [AuthContaSeq] FROM [TNUC038] WITH (NOLOCK) WHERE [EmailSeq] = @AV52EmailSeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00F32,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00F33", "SELECT [AuthContaSeq], [AuthContaEmail] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV78AuthContaSeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00F33,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's buffers by column position. The buffer order must
    /// match the arrays passed in initialize.
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 maps 13 columns into 17 buffers, because each nullable column (type,
             // nickname, sender name, auth account) gets an extra wasNull flag right after its
             // value. For example, column 3 fills buf[2] with the type and buf[3] with its null
             // flag.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getString(4, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getString(5, 50);
                ((String[]) buf[7])[0] = rslt.getString(6, 250);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getString(7, 250);
                ((String[]) buf[10])[0] = rslt.getString(8, 50);
                ((int[]) buf[11])[0] = rslt.getInt(9);
                ((String[]) buf[12])[0] = rslt.getString(10, 1);
                ((long[]) buf[13])[0] = rslt.getLong(11);
                ((bool[]) buf[14])[0] = rslt.getBool(12);
                ((long[]) buf[15])[0] = rslt.getLong(13);
                ((bool[]) buf[16])[0] = rslt.wasNull(13);
                return;
             // Cursor 1 writes the sequence into buf[0] and the e-mail, up to 100 characters, into
             // buf[1].
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                return;
       }
    }

 }

}
