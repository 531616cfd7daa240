/*
 * Serves the emission points page. webExecute builds the controls and INITWEB sorts the request by
 * its first parameter; requests that are not callbacks then go to the master page, with this page
 * as its data area. The start phase (PA9P2, then START9P2) checks the encrypted query string,
 * reads the company code and calls STRUP9P0. EVT9P2 runs the posted button event, and WE9P2
 * refreshes, loads and draws. The AV fields are state shared by these steps, and the hidden fields
 * and signed hashes written at form close carry part of it into the next post; getresponse runs
 * the same phases wrapped.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The emission points page (Puntos de emisión): its main piece, page cycle, drawing, the
   /// partner combo's items, the package hash check (S112 'VERIFICAHASH') and declarations, worked
   /// out from the page's pieces beside it (Start, Refresh, Load, the button events, the posted
   /// values STRUP9P0 reads, the dyn-event metadata, the control names of init_default_properties
   /// and initialize) in the way the built pages pelnora020 and pelnora193 have them. The buttons
   /// "Mostrar más" and "Actualizar versión" and the date titles "Fecha inicial"/"Fecha final" are
   /// the page's own texts; the other captions are ours. The 'ATTBDXARQUIVOS' event stands in no
   /// part: its button is drawn (shown when a package's hash differs) but raises nothing.
   /// </summary>
   public partial class quarilin : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page serves the request itself. It gets a new context, loads the configured
      /// data stores into it and takes "Default" from them. IsMain true sets this use apart from
      /// the other constructor, and only this path sets the Blank theme.
      /// </summary>
      public quarilin( )
      {
         context = new GxContext(  );
         // Runs before GetDataStore, so the "Default" store is taken from a context whose data
         // stores have been loaded.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when a caller already owns a context. The page shares that context, loads no data
      /// stores of its own and takes "Default" from whatever the caller's context holds, with
      /// IsMain false.
      /// </summary>
      public quarilin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The company whose points are listed (0: every company the user reaches), as pelnora020 and pelnora078 link it.</summary>
      public void execute( long aP0_ParmEmpCodigo )
      {
         // Stored before ExecutePrivate, so GetSelfLink, the hidden vPARMEMPCODIGO field and the
         // rest of the cycle see it. PA9P2 may still overwrite it from the request's first
         // parameter when nGotPars is 0 and the request is not ajax.
         this.AV83ParmEmpCodigo = aP0_ParmEmpCodigo;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before the web cycle starts; webExecute then handles the whole
         // request.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // New combo and checkbox objects are made on every request; webExecute and setparameters
         // both create them before initialize. The table methods and fix_multi_value_controls read
         // their items, values and visibility.
         cmbavStatuspdeordem = new GXCombobox();
         cmbavFiltrotipoversao = new GXCombobox();
         cmbavTipodata = new GXCombobox();
         cmbavTipobuscasocio = new GXCombobox();
         dynavSocclavesocio = new GXCombobox();
         chkavIsjaexecutouload = new GXCheckbox();
         chkavIsjaexecutourefresh = new GXCheckbox();
         chkavIsveiodamesmatela = new GXCheckbox();
      }

      /// <summary>
      /// Sorts the request only while nGotPars is 0; getresponse sets it to 1. The first parameter
      /// is decrypted as an ajax value. "dyncall" serves a dynamic call and returns, the two ajax
      /// event markers read the first parameter afresh, and any other value is put back undecrypted
      /// from the backup. A failed IsValidAjaxCall sets GxWebError to 1, which later keeps START9P2
      /// and the page drawing from running.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ParmEmpCodigo");
            // The raw value is kept because only the ajax branches use the decrypted one; the
            // plain branch restores it.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The dynamic call is served from the remaining parameters and INITWEB returns.
               // webExecute, now in ajax call mode, skips the master page and only cleans up.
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
               // The marker is not the company code, so the first parameter is read again once the
               // call is accepted.
               gxfirstwebparm = GetFirstPar( "ParmEmpCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ParmEmpCodigo");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted value, so for a plain request gxfirstwebparm holds the
               // parameter exactly as it came in.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Runs for every request that got past the checks above, whether or not nGotPars was 0.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// createObjects and initialize must run before INITWEB, because INITWEB may already serve a
      /// dynamic call. Only requests that are not in ajax call mode load the master page, attach
      /// this page as its data area and run it. After that, an ajax request with no error gets the
      /// context's JSON response, or headers and a redirect when one is pending. cleanup runs on
      /// every path, including INITWEB's early returns.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page class is created by name with this page's context, so both work on
            // the same context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
                  // A pending redirect goes out as headers plus a redirect to wjLoc, and any
                  // queued ajax commands are dispatched after it.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA9P2 always runs; START9P2 runs only when the request is not in ajax call mode and
      /// GxWebError is still 0. The result is 1 in ajax call mode and 0 otherwise. For example, a
      /// plain request whose query string fails the checksum gets GxWebError 1 in PA9P2, skips
      /// START9P2 and still returns 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9P2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9P2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the body and the form. The BASE tag appears only when
      /// sDynURL is set, which getresponse does, and the master page styles are added only when the
      /// page is not wrapped. The form posts back to GetSelfLink, so each post carries the
      /// encrypted query string that PA9P2 checks. The three hidden fields are what EVT9P2 reads to
      /// pick an event.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Library scripts carry the build number as a query suffix. gxcfg.js uses the cache
         // invalidation token instead, so its URL changes whenever that token changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Colors come from the form. When Form.Background is empty, no image is added and the
         // style ends after the color declarations.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // Appended only when nGXWrapped is 0, so getresponse's wrapped output, where
            // nGXWrapped is 1, gets no opacity rule.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input inside a zero-height block; because it is disabled, it cannot
         // submit the form itself.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The signed values of the page: the permission flags, the update start flag and the
      /// "came from this page" flag, whose value STRUP9P0 checks against the page's "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Each token signs the value as text. The permission flags are formatted with picture
         // "9", so a flag of 1 is signed as "1".
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9ObjUsrIncluir), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ObjUsrAlterar), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSREXCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11ObjUsrExcluir), "9"), context));
         // The two boolean flags are signed directly, without a picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vISINICIOUPDPDE", GetSecureSignedToken( "", AV94isInicioUpdPDE, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV129isVeioDaMesmaTela, context));
         // Leaves the site key in GXKey for the hash that SendCloseFormHiddens builds right after.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The values the events read back without a field of their own (the dyn-event metadata's
      /// iparms), then the hash of the salt and isVeioDaMesmaTela that STRUP9P0 checks.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The signed tokens are written first, then the plain values; all of them sit inside the
         // form and are posted back with it.
         send_integrity_footer_hashes( ) ;
         // NToC pads to ten digits with no decimals and LTrim removes the padding, so a company
         // code of 15 is written as "15".
         GxWebStd.gx_hidden_field( context, "vPARMEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83ParmEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOBJUSRINCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ObjUsrIncluir), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOBJUSREXCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ObjUsrExcluir), 1, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISINICIOUPDPDE", AV94isInicioUpdPDE);
         // AV116stringHtmlPDE goes out as text and comes back with the next post.
         GxWebStd.gx_hidden_field( context, "vSTRINGHTMLPDE", AV116stringHtmlPDE);
         GXKey = Crypto.GetSiteKey( );
         // A fresh property set is built on each render from the fixed salt "hshQUARILIN" and
         // isVeioDaMesmaTela as text. Its string form is hashed with the site key into "hsh". A
         // post whose isVeioDaMesmaTela differs from the rendered value therefore no longer
         // matches that hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshQUARILIN");
         forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV129isVeioDaMesmaTela));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("quarilin:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Order matters here. The hidden values and tokens are written before "&lt;/form&gt;" so
      /// they are posted with it, and the page scripts are added only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Draws only for a plain request with no error. The wrapper class is Form.Class, or "Form"
      /// when Form.Class is empty, followed by "-fx"; an empty class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9P2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // The same EVT9P2 that WS9P2 calls after START9P2.
         EVT9P2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event, which is why the form is written with data-HasEnter false.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the link PA9P2 accepts. The text "quarilin.aspx" plus the URL-encoded company code
      /// gets a six-character checksum appended, and the whole is encrypted with the site key and
      /// placed after "?". For company 15 the plain text is "quarilin.aspx15" plus its checksum;
      /// PA9P2 decrypts it, checks the checksum and prefix, and gets "15" back.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "quarilin.aspx"+UrlEncode(StringUtil.LTrimStr(AV83ParmEmpCodigo,10,0));
         return formatLink("quarilin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "QUARILIN" ;
      }

      public override string GetPgmdesc( )
      {
         return "Puntos de emisión" ;
      }

      /// <summary>
      /// The page body in the order of its control names: the four message labels, the title,
      /// the main table (filters, the hidden helper row, the buttons, the points and "Mostrar
      /// más"), the footer and the page's scripts and hidden state fields.
      /// </summary>
      protected void WB9P0( )
      {
         // For an ajax request output is switched off, so the drawing calls below write no HTML to
         // the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first drawing after START9P2. The headers and the opening
         // of the form are written here only in wrapped mode.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagematualizacao_Internalname, lblTxtmensagematualizacao_Caption, "", "", lblTxtmensagematualizacao_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagemconector_Internalname, lblTxtmensagemconector_Caption, "", "", lblTxtmensagemconector_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmsgupdpde_Internalname, lblTxtmsgupdpde_Caption, "", "", lblTxtmsgupdpde_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_QUARILIN.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            wb_table1_9P2( true) ;
         }
         else
         {
            // On a later call wb_table1_9P2 gets false and writes nothing, so the table is drawn
            // once per cycle.
            wb_table1_9P2( false) ;
         }
         if ( ! wbLoad )
         {
            GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbfuncjs_Internalname, lblTxbfuncjs_Caption, "", "", lblTxbfuncjs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_label_ctrl( context, lblScrolltopjs_Internalname, lblScrolltopjs_Caption, "", "", lblScrolltopjs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            // Ten-digit counters drawn with their own visibility flags. The picture "ZZZZZZZZZ9"
            // drops leading zeros but still shows 0 as "0".
            GxWebStd.gx_single_line_edit( context, edtavQtdretsdt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109QtdRetSDT), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV109QtdRetSDT), "ZZZZZZZZZ9")), "", "'',false,''", "", "", "", "", edtavQtdretsdt_Jsonclick, 0, "Attribute", "", "", "", "", edtavQtdretsdt_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            GxWebStd.gx_single_line_edit( context, edtavCtrlindexsdt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV111CtrlIndexSDT), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV111CtrlIndexSDT), "ZZZZZZZZZ9")), "", "'',false,''", "", "", "", "", edtavCtrlindexsdt_Jsonclick, 0, "Attribute", "", "", "", "", edtavCtrlindexsdt_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            // Each checkbox is drawn with its boolean as text, plus the visibility and enabled
            // state held on its control object.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsjaexecutouload_Internalname, StringUtil.BoolToStr( AV117isJaExecutouLoad), "", "", chkavIsjaexecutouload.Visible, chkavIsjaexecutouload.Enabled, "true", "", StyleString, "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsjaexecutourefresh_Internalname, StringUtil.BoolToStr( AV131isJaExecutouRefresh), "", "", chkavIsjaexecutourefresh.Visible, chkavIsjaexecutourefresh.Enabled, "true", "", StyleString, "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsveiodamesmatela_Internalname, StringUtil.BoolToStr( AV129isVeioDaMesmaTela), "", "", chkavIsveiodamesmatela.Visible, chkavIsveiodamesmatela.Enabled, "true", "", StyleString, "Attribute", "", "", "");
            GxWebStd.gx_label_ctrl( context, lblTxbjsmaispde_Internalname, lblTxbjsmaispde_Caption, "", "", lblTxbjsmaispde_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_single_line_edit( context, edtavHiddenauxhtml_Internalname, AV118hiddenAuxHtml, StringUtil.RTrim( context.localUtil.Format( AV118hiddenAuxHtml, "")), "", "'',false,''", "", "", "", "", edtavHiddenauxhtml_Jsonclick, 0, "Attribute", "", "", "", "", edtavHiddenauxhtml_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 2097152, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbexecutajs_Internalname, lblTxbexecutajs_Caption, "", "", lblTxbexecutajs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
         }
         // Set after drawing, so a second WB9P0 in the same cycle passes false to the table method
         // and skips both drawing blocks.
         wbLoad = true;
      }

      /// <summary>
      /// The main table: the filters, the hidden helper row (ROWCAMPOSAUX: the connector version,
      /// the point code the confirm script fills, the button that raises 'ATUALIZAPDEEVT' and the
      /// compulsory update date), the buttons, the points' HTML (TXTPONTOS) and "Mostrar más".
      /// </summary>
      protected void wb_table1_9P2( bool wbgen )
      {
         // Draws only when wbgen is true; WB9P0 passes false once wbLoad is set.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblprincipal_Internalname, tblTblprincipal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_9P2( true) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The row has no visibility flag of its own; how it shows depends only on
            // rowRowcamposaux_Class.
            context.WriteHtmlText( "<tr id=\"ROWCAMPOSAUX\" class=\""+rowRowcamposaux_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "";
            GxWebStd.gx_single_line_edit( context, edtavParverconector_Internalname, AV46ParVerConector, StringUtil.RTrim( context.localUtil.Format( AV46ParVerConector, "")), TempTags, "'',false,''", "", "", "", "", edtavParverconector_Jsonclick, 0, "Attribute", "", "", "", "", edtavParverconector_Visible, 1, 0, "text", "", 11, "chr", 1, "row", 11, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            // Unlike the fields beside it, this one is drawn with a fixed visibility of 1 rather
            // than a visibility field.
            GxWebStd.gx_single_line_edit( context, edtavFunjspdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87FunJsPdeCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV87FunJsPdeCodigo), "ZZZZZZZZZ9")), TempTags, "'',false,''", "", "", "", "", edtavFunjspdecodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            ClassString = "btn-primario";
            StyleString = "";
            // Event strings are E, the quoted name, then a dot. This C# text reaches the page as
            // E'ATUALIZAPDEEVT'., and when it is posted as _EventName, EVT9P2 strips the E and the
            // dot to match 'ATUALIZAPDEEVT'.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Actualizar PDE", bttButton1_Jsonclick, 5, "Actualizar PDE", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'ATUALIZAPDEEVT\\'.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            // The date-time is written as a 10-character date and a 5-character time, and shown
            // with picture "99/99/9999 99:99", 16 characters, which is the field's width.
            GxWebStd.gx_single_line_edit( context, edtavParfchhoractualizacionconector_Internalname, context.localUtil.TToC( AV92ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV92ParFchHorActualizacionConector, "99/99/9999 99:99"), TempTags, "'',false,''", "", "", "", "", edtavParfchhoractualizacionconector_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 16, "chr", 1, "row", 16, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "btn-primario btn-shadow btn-md mt10";
            // Buscar is always visible. Nuevo, Actualizar versión, Actualizar archivos and Mostrar
            // más take their visibility from their own _Visible fields.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'BUSCAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnadicionar_Internalname, "", "Nuevo", bttBtnadicionar_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, bttBtnadicionar_Visible, 1, "standard", "'',false,'E\\'NOVO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnactualizacionpde_Internalname, "", "Actualizar versión", bttBtnactualizacionpde_Jsonclick, 5, "Actualizar versión", "", StyleString, ClassString, bttBtnactualizacionpde_Visible, 1, "standard", "'',false,'E\\'ATUALIZACAOPDE\\'.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            GxWebStd.gx_button_ctrl( context, bttAttbdxarquivos_Internalname, "", "Actualizar archivos", bttAttbdxarquivos_Jsonclick, 5, "Actualizar archivos", "", StyleString, ClassString, bttAttbdxarquivos_Visible, 1, "standard", "'',false,'E\\'ATTBDXARQUIVOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivconteudo_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            // The points are shown as the caption of this label, lblTxtpontos_Caption, not as a
            // grid.
            GxWebStd.gx_label_ctrl( context, lblTxtpontos_Internalname, lblTxtpontos_Caption, "", "", lblTxtpontos_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_QUARILIN.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "btn-secundario";
            GxWebStd.gx_button_ctrl( context, bttBtnmaspde_Internalname, "", "Mostrar más", bttBtnmaspde_Jsonclick, 5, "Mostrar más", "", StyleString, ClassString, bttBtnmaspde_Visible, 1, "standard", "'',false,'E\\'CARREGAMAISPDEGX\\'.'", TempTags, "", context.GetButtonType( ), "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>
      /// The filters, titles above fields: the company row pair (ROWFILADMINCAB/ROWFILADMINFIELD,
      /// hidden when a company is passed in), the point row (codes, nickname, status, version
      /// type and the version itself) and the date and partner row.
      /// </summary>
      protected void wb_table2_9P2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"ROWFILADMINCAB\" class=\""+rowRowfiladmincab_Class+"\">") ;
            Title( lblTextblock8_Internalname, "Empresa", lblTextblock8_Jsonclick, 1);
            Title( lblTextblock9_Internalname, "Sucursal", lblTextblock9_Jsonclick, 1);
            Title( lblTextblock10_Internalname, "RUC", lblTextblock10_Jsonclick, 1);
            Title( lblTextblock11_Internalname, "Código DGI de la sucursal", lblTextblock11_Jsonclick, 1);
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"ROWFILADMINFIELD\" class=\""+rowRowfiladminfield_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "";
            // Codes are written with NToC to 10 digits and shown with "ZZZZZZZZZ9". The DGI branch
            // code below uses 4 digits and "ZZZ9", so 0 still shows as "0".
            GxWebStd.gx_single_line_edit( context, edtavFiltroempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65FiltroEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65FiltroEmpCodigo), "ZZZZZZZZZ9")), TempTags, "'',false,''", "", "", "", "", edtavFiltroempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFiltroempnomsucursal_Internalname, AV68FilTroEmpNomSucursal, StringUtil.RTrim( context.localUtil.Format( AV68FilTroEmpNomSucursal, "")), TempTags, "'',false,''", "", "", "", "", edtavFiltroempnomsucursal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFiltroempruc_Internalname, StringUtil.RTrim( AV69FiltroEmpRUC), StringUtil.RTrim( context.localUtil.Format( AV69FiltroEmpRUC, "")), TempTags, "'',false,''", "", "", "", "", edtavFiltroempruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFiltroempcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV70FiltroEmpCodDGISucursal), "ZZZ9")), TempTags, "'',false,''", "", "", "", "", edtavFiltroempcoddgisucursal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            Title( lblTextblock2_Internalname, "Código PDE inicial", lblTextblock2_Jsonclick, 1);
            Title( lblTextblock13_Internalname, "Código PDE final", lblTextblock13_Jsonclick, 1);
            Title( lblTextblock1_Internalname, "Apodo", lblTextblock1_Jsonclick, 1);
            Title( lblTextblock3_Internalname, "Estado", lblTextblock3_Jsonclick, 1);
            Title( lblTextblock7_Internalname, "Versión", lblTextblock7_Jsonclick, 1);
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavPdecodigoini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79PdeCodigoIni), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV79PdeCodigoIni), "ZZZZZZZZZ9")), TempTags, "'',false,''", "", "", "", "", edtavPdecodigoini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavPdecodigofinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72PdeCodigoFinal), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV72PdeCodigoFinal), "ZZZZZZZZZ9")), TempTags, "'',false,''", "", "", "", "", edtavPdecodigofinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavPdeapodo_Internalname, AV26PdeApodo, StringUtil.RTrim( context.localUtil.Format( AV26PdeApodo, "")), TempTags, "'',false,''", "", "", "", "", edtavPdeapodo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Each combo is drawn, then its CurrentValue is set and its items are sent with
            // AssignProp, so the client gets the list as well as the value. The status goes
            // through Str with 2 digits, so a status of 3 becomes "3" after trimming.
            GxWebStd.gx_combobox_ctrl1( context, cmbavStatuspdeordem, cmbavStatuspdeordem_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV37StatusPDEOrdem), 2, 0)), 1, cmbavStatuspdeordem_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, (short)(1), "HLP_QUARILIN.htm");
            cmbavStatuspdeordem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37StatusPDEOrdem), 2, 0));
            AssignProp("", false, cmbavStatuspdeordem_Internalname, "Values", (string)(cmbavStatuspdeordem.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The version type goes through Str with one digit. The version text drawn after it in
            // the same cell has its own visibility field.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrotipoversao, cmbavFiltrotipoversao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0)), 1, cmbavFiltrotipoversao_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, (short)(1), "HLP_QUARILIN.htm");
            cmbavFiltrotipoversao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
            AssignProp("", false, cmbavFiltrotipoversao_Internalname, "Values", (string)(cmbavFiltrotipoversao.ToJavascriptSource()), true);
            GxWebStd.gx_single_line_edit( context, edtavPdeversao_Internalname, AV54PdeVersao, StringUtil.RTrim( context.localUtil.Format( AV54PdeVersao, "")), TempTags, "'',false,''", "", "", "", "", edtavPdeversao_Jsonclick, 0, "Attribute", "", "", "", "", edtavPdeversao_Visible, 1, 0, "text", "", 11, "chr", 1, "row", 11, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            Title( lblTextblock4_Internalname, "Tipo de fecha", lblTextblock4_Jsonclick, 1);
            Title( lblTextblock5_Internalname, "Fecha inicial", lblTextblock5_Jsonclick, 1);
            Title( lblTextblock6_Internalname, "Fecha final", lblTextblock6_Jsonclick, 1);
            Title( lblTxbsociodesc_Internalname, "Socio", lblTxbsociodesc_Jsonclick, lblTxbsociodesc_Visible);
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The date type is a string combo, so its value is only right-trimmed, never
            // converted.
            GxWebStd.gx_combobox_ctrl1( context, cmbavTipodata, cmbavTipodata_Internalname, StringUtil.RTrim( AV30TipoData), 1, cmbavTipodata_Jsonclick, 0, "'',false,''", "svchar", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, (short)(1), "HLP_QUARILIN.htm");
            cmbavTipodata.CurrentValue = StringUtil.RTrim( AV30TipoData);
            AssignProp("", false, cmbavTipodata_Internalname, "Values", (string)(cmbavTipodata.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Both filter dates use picture "99/99/99", eight characters, for shown and edited
            // text alike.
            GxWebStd.gx_single_line_edit( context, edtavDatafiltroini_Internalname, context.localUtil.Format(AV28DataFiltroIni, "99/99/99"), context.localUtil.Format( AV28DataFiltroIni, "99/99/99"), TempTags, "'',false,''", "", "", "", "", edtavDatafiltroini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDatafiltrofim_Internalname, context.localUtil.Format(AV29DataFiltroFim, "99/99/99"), context.localUtil.Format( AV29DataFiltroFim, "99/99/99"), TempTags, "'',false,''", "", "", "", "", edtavDatafiltrofim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_QUARILIN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The partner search type, the partner key edit (40 characters) and the partner combo
            // each have their own visibility, so any mix of them can show in this one cell.
            GxWebStd.gx_combobox_ctrl1( context, cmbavTipobuscasocio, cmbavTipobuscasocio_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0)), 1, cmbavTipobuscasocio_Jsonclick, 0, "'',false,''", "int", "", cmbavTipobuscasocio.Visible, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, (short)(1), "HLP_QUARILIN.htm");
            cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", (string)(cmbavTipobuscasocio.ToJavascriptSource()), true);
            GxWebStd.gx_single_line_edit( context, edtavFiltrochaveparceiro_Internalname, AV71FiltroChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV71FiltroChaveParceiro, "")), TempTags, "'',false,''", "", "", "", "", edtavFiltrochaveparceiro_Jsonclick, 0, "Attribute", "", "", "", "", edtavFiltrochaveparceiro_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_QUARILIN.htm");
            GxWebStd.gx_combobox_ctrl1( context, dynavSocclavesocio, dynavSocclavesocio_Internalname, StringUtil.RTrim( AV125SocClaveSocio), 1, dynavSocclavesocio_Jsonclick, 0, "'',false,''", "svchar", "", dynavSocclavesocio.Visible, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, (short)(1), "HLP_QUARILIN.htm");
            dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV125SocClaveSocio);
            AssignProp("", false, dynavSocclavesocio_Internalname, "Values", (string)(dynavSocclavesocio.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>One filter title in its own cell.</summary>
      protected void Title( string internalName ,
                            string caption ,
                            string jsonclick ,
                            int visible )
      {
         // Each call makes one cell. The visible argument is 1 for every title except Socio, which
         // follows lblTxbsociodesc_Visible.
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, internalName, caption, "", "", jsonclick, "'',false,''", "", "TextBlock", 0, "", visible, 1, 0, (short)(0), "HLP_QUARILIN.htm");
         context.WriteHtmlText( "</td>") ;
      }

      protected void START9P2( )
      {
         // Resets the drawing flags so WB9P0 draws again in this cycle. The generator meta item is
         // added only outside SPA requests and only when metadata is exposed.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Puntos de emisión", 0) ;
         // Clears the redirect target, user return and handled flag, and wbErr, before STRUP9P0
         // runs, so values left from an earlier cycle cannot stop EVT9P2 or RF9P2.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9P0( ) ;
      }

      protected void WS9P2( )
      {
         // Used by getresponse: the start phase first, then the posted event.
         START9P2( ) ;
         EVT9P2( ) ;
      }

      /// <summary>
      /// Runs the posted event: the buttons' events of the dyn-event metadata ('NOVO',
      /// 'ATUALIZAPDEEVT', 'ATUALIZACAOPDE', 'CARREGAMAISPDEGX', 'BUSCAR') and the page's own
      /// Start, Refresh and Load.
      /// </summary>
      protected void EVT9P2( )
      {
         // Only a POST carries an event. A GET, a pending redirect, a user return of 1 or a set
         // wbErr leaves every event unrun.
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
                  // Worked example: _EventName "E'BUSCAR'." gives type "E" and the rest
                  // "'BUSCAR'.". Its last character is ".", so the name becomes "'BUSCAR'" and
                  // E189P2 runs. Names without the leading E or the trailing dot run nothing.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           // RFR and LSCR only run dynload_actions, which is empty, so all they do
                           // is mark the event handled.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E119P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           // Load can also be posted directly; it then runs E139P2 outside RF9P2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Load */
                           E139P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Novo' */
                           E149P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAPDEEVT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AtualizaPDEEvt' */
                           E159P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ATUALIZACAOPDE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AtualizacaoPDE' */
                           E169P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CARREGAMAISPDEGX'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'CarregaMaisPDEGX' */
                           E179P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Buscar' */
                           E189P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // Any non-empty event name, known or not, ends up marked handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE9P2( )
      {
         // Nothing runs when a redirect is pending. Rfr0gs is set before Refresh, and the form is
         // closed here only in wrapped mode.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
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
      /// Runs once per instance: the query string must decrypt to "quarilin.aspx" followed by the
      /// company code and a 6-character checksum of them, or the request ends in 403; then the
      /// company code is read from it.
      /// </summary>
      protected void PA9P2( )
      {
         // nDonePA lets the body run once per instance; a second call does nothing.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is checked only for a plain request with a non-empty query string
            // and no earlier error; ajax requests skip the check.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Worked example: for company 15 the decrypted text is "quarilin.aspx15" plus six
               // checksum characters, 21 in all. The last six must equal the checksum of the first
               // 15, and the first 13 must be "quarilin.aspx". The part after the prefix, "15",
               // then becomes the query string.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "quarilin.aspx")), "quarilin.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "quarilin.aspx")))) ;
               }
               else
               {
                  // Any other text ends as 403 with GxWebError 1, so START9P2 and the page drawing
                  // are skipped.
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
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "ParmEmpCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The parameter is parsed with "." as the decimal point and rounded half to
                     // even into a long: "14.5" gives 14 and "15.5" gives 16.
                     AV83ParmEmpCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV83ParmEmpCodigo", StringUtil.LTrimStr( (decimal)(AV83ParmEmpCodigo), 10, 0));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load, focus starts on the company filter.
               GX_FocusControl = edtavFiltroempcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The partner combo's items: none (""), then every partner (H009P2) by name, the key as value.</summary>
      protected void GXDLVvSOCCLAVESOCIO_data9P2( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The two lists stay parallel, so one index gives a key and its name. With two partners
         // each list holds three entries, the empty key first, then the rows in cursor order.
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor H009P2 */
         pr_default.execute(0);
         // Status 101 marks the end of cursor 0. Each row is read from index 0 of the H009P2
         // buffers before readNext refills them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(H009P2_A1575SocClaveSocio[0]);
            gxdynajaxctrldescr.Add(H009P2_A1577SocRazaoSocial[0]);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Fills the partner combo from the two lists built by GXDLVvSOCCLAVESOCIO_data9P2. Their
      /// items are read from index 1, which is why gxdynajaxindex starts at 1.
      /// </summary>
      protected void GXVvSOCCLAVESOCIO_html9P2( )
      {
         GXDLVvSOCCLAVESOCIO_data9P2( ) ;
         gxdynajaxindex = 1;
         // Items are cleared first, except while gxdyncontrolsrefreshing is set during an ajax
         // request.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavSocclavesocio.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavSocclavesocio.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // When the combo has items, the chosen key goes through getValidValue and the result is
         // sent to the client.
         if ( dynavSocclavesocio.ItemCount > 0 )
         {
            AV125SocClaveSocio = dynavSocclavesocio.getValidValue(AV125SocClaveSocio);
            AssignAttri("", false, "AV125SocClaveSocio", AV125SocClaveSocio);
         }
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>Forces each combo's value to one of its items.</summary>
      protected void fix_multi_value_controls( )
      {
         // Numeric combos go through text: the value is formatted with Str, passed to
         // getValidValue and parsed back with Val. A status of 3 becomes "3" and comes back as 3
         // when "3" is an item. A combo with no items keeps its value untouched.
         if ( cmbavStatuspdeordem.ItemCount > 0 )
         {
            AV37StatusPDEOrdem = (short)(Math.Round(NumberUtil.Val( cmbavStatuspdeordem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37StatusPDEOrdem), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV37StatusPDEOrdem", StringUtil.LTrimStr( (decimal)(AV37StatusPDEOrdem), 2, 0));
         }
         if ( cmbavFiltrotipoversao.ItemCount > 0 )
         {
            AV73FiltroTipoVersao = (short)(Math.Round(NumberUtil.Val( cmbavFiltrotipoversao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV73FiltroTipoVersao", StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
         }
         if ( cmbavTipodata.ItemCount > 0 )
         {
            AV30TipoData = cmbavTipodata.getValidValue(AV30TipoData);
            AssignAttri("", false, "AV30TipoData", AV30TipoData);
         }
         if ( cmbavTipobuscasocio.ItemCount > 0 )
         {
            AV126TipoBuscaSocio = (short)(Math.Round(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV126TipoBuscaSocio", StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
         }
         if ( dynavSocclavesocio.ItemCount > 0 )
         {
            AV125SocClaveSocio = dynavSocclavesocio.getValidValue(AV125SocClaveSocio);
            AssignAttri("", false, "AV125SocClaveSocio", AV125SocClaveSocio);
         }
      }

      public void Refresh( )
      {
         // send_integrity_hashes is empty, so Refresh amounts to RF9P2.
         send_integrity_hashes( ) ;
         RF9P2( ) ;
      }

      /// <summary>The page's Refresh (E129P2), then its Load (E139P2, the points' HTML), then the drawing.</summary>
      protected void RF9P2( )
      {
         /* Execute user event: Refresh */
         E129P2 ();
         // The flag is raised only for the span of fix_multi_value_controls and lowered right
         // after it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // A redirect or a user return requested by the Refresh event skips both Load and the
         // drawing.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E139P2 ();
            WB9P0( ) ;
         }
      }

      public override void setparameters( Object[] obj )
      {
         // Objects are created and initialized first, as in webExecute; index 0 of the array is
         // the company code, converted with Convert.ToInt64.
         createObjects();
         initialize();
         AV83ParmEmpCodigo = Convert.ToInt64(getParm(obj,0));
      }

      /// <summary>
      /// Runs the page inside another response. The message list is swapped for a local one and
      /// restored at the end. nGotPars 1 keeps PA9P2 from reading the first parameter, and
      /// nGXWrapped 1 makes WB9P0 write headers and open the form and WE9P2 close it. Output goes
      /// through the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA9P2( ) ;
         WS9P2( ) ;
         WE9P2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Checks one connector package (AV139ZIP) against the hash the parameters store for it
      /// (AV141AuxHashBanco): pnuc133 gives the package file's hash, as pwiz004 stores the same
      /// three packages' hashes with it. A different hash marks the check failed (AV140isTeveErro,
      /// which stops the chain in the Start event) and shows the update button (AV145isErroVerHash).
      /// </summary>
      protected void S112( )
      {
         /* 'VERIFICAHASH' Routine */
         returnInSub = false;
         // The out values replace AV144HashArquivo and AV138VerConectorArquivo on each call; only
         // the hash is compared here.
         new pnuc133(context ).execute(  AV139ZIP, out  AV144HashArquivo, out  AV138VerConectorArquivo) ;
         // Both sides are trimmed, so "AB12 " and "AB12" count as equal. This routine only ever
         // sets the two flags to true and never clears them, so once one package fails they stay
         // true through later checks in the same run.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV144HashArquivo), StringUtil.Trim( AV141AuxHashBanco)) != 0 )
         {
            AV140isTeveErro = true;
            AV145isErroVerHash = true;
         }
      }

      protected void define_styles( )
      {
         // The calendar style sheet and the theme's sheet, the theme one with the cache
         // invalidation token. Then each script listed in Form.Jscriptsrc, items 1 to Count.
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264241013397", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Added after the form closes: the messages script and the page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("quarilin.js", "?20264241013398", false, true, false);
      }

      /// <summary>
      /// Set to 1 at the end of PA9P2, so its body runs once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when getresponse supplied the parameters; INITWEB and PA9P2 read the first parameter
      /// only while it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 1 in getresponse's wrapped mode. The page then writes its own headers and form tags, and
      /// the body opacity rule is left out.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1 in ajax call mode, 0 otherwise; set by ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private int gxdynajaxindex ;
      private int idxLst ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False after START9P2 and true after the first WB9P0, which stops later drawing in the same
      /// cycle.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Read by GXVvSOCCLAVESOCIO_html9P2 to decide whether to clear the partner combo's items
      /// during an ajax request.
      /// </summary>
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Out value of pnuc133 in S112; it is not compared.
      /// </summary>
      private string AV138VerConectorArquivo ;
      /// <summary>
      /// Out value of pnuc133 in S112, compared after trimming with AV141AuxHashBanco.
      /// </summary>
      private string AV144HashArquivo ;
      private string bttAttbdxarquivos_Jsonclick = "" ;
      private string edtavHiddenauxhtml_Jsonclick = "" ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Permission flags written as one-digit hidden fields and signed in
      /// send_integrity_footer_hashes.
      /// </summary>
      private short AV10ObjUsrAlterar ;
      private short AV112ContadorCorte ;
      private short AV114LimiteCorte ;
      private short AV115CountWhile ;
      private short AV11ObjUsrExcluir ;
      private short AV120CountStatusPdeOrdem ;
      private short AV9ObjUsrIncluir ;
      private int AV149GXV1 ;
      private int AV150GXV2 ;
      private int AV151GXV3 ;
      private int AV152GXV4 ;
      private int bttAttbdxarquivos_Visible ;
      private int bttBtnactualizacionpde_Visible ;
      private int bttBtnadicionar_Visible ;
      private int bttBtnmaspde_Visible ;
      private int edtavFiltrochaveparceiro_Visible ;
      private int edtavParverconector_Visible ;
      private int edtavPdeversao_Visible ;
      private int lblTxbsociodesc_Visible ;
      private long AV113QtdRestanteSDT ;
      private string A1084ParVerConector ;
      private string A1085ParVerHASH ;
      private string A1842ParVerHASHNovo ;
      private string A1843ParVerHASHNovoSimplificado ;
      private string AV101AuxYear ;
      private string AV102AuxMonth ;
      private string AV104AuxDay ;
      private string AV105AuxHour ;
      private string AV106AuxMinute ;
      private string AV108AuxSecond ;
      private string AV116stringHtmlPDE ;
      private string AV119msgretqtd ;
      private string AV124BtnModeloHTMLFont12 ;
      private string AV127AuxFiltroChaveParceiro ;
      /// <summary>
      /// The package passed to pnuc133 in S112.
      /// </summary>
      private string AV139ZIP ;
      private string AV13TodosPdeHTML ;
      /// <summary>
      /// The stored hash that S112 compares with AV144HashArquivo, both trimmed.
      /// </summary>
      private string AV141AuxHashBanco ;
      private string AV142ParVerhashSimplificado ;
      private string AV143ParVerHASHNovo ;
      private string AV19BtnModeloHTMLFont16 ;
      private string AV20auxHTML ;
      private string AV47ParVerHASH ;
      private string AV48newParVerHASH ;
      private string AV49newParVerConector ;
      private string AV50HtmlDetalhes ;
      private string AV51HtmlMsg ;
      private string AV52BaseMensagem ;
      private string AV53BtnModeloHTMLFont14 ;
      private string AV57auxApodo ;
      private string AV63PdeFchHorSincOfflineStr ;
      private string AV64PdeFchHorComunicacionStr ;
      private string AV77ChaveParceiro ;
      private string AV81AuxPdeVersao ;
      private string AV86BotaoHTML ;
      private string AV91mensagem ;
      private string AV97ErrorDsc ;
      private string AV99AuxMsg ;
      private string bodyStyle ;
      private string bttAttbdxarquivos_Internalname ;
      private string bttBtnactualizacionpde_Internalname ;
      private string bttBtnactualizacionpde_Jsonclick ;
      private string bttBtnadicionar_Internalname ;
      private string bttBtnadicionar_Jsonclick ;
      private string bttBtnmaspde_Internalname ;
      private string bttBtnmaspde_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string ClassString ;
      private string cmbavFiltrotipoversao_Jsonclick ;
      private string cmbavStatuspdeordem_Jsonclick ;
      private string cmbavTipobuscasocio_Jsonclick ;
      private string cmbavTipodata_Jsonclick ;
      private string divDivbtnrodape_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string divDivconteudo_Internalname ;
      private string dynavSocclavesocio_Jsonclick ;
      private string edtavCtrlindexsdt_Jsonclick ;
      private string edtavDatafiltrofim_Jsonclick ;
      private string edtavDatafiltroini_Jsonclick ;
      private string edtavFiltrochaveparceiro_Jsonclick ;
      private string edtavFiltroempcoddgisucursal_Jsonclick ;
      private string edtavFiltroempcodigo_Jsonclick ;
      private string edtavFiltroempnomsucursal_Jsonclick ;
      private string edtavFiltroempruc_Jsonclick ;
      private string edtavFunjspdecodigo_Jsonclick ;
      private string edtavParfchhoractualizacionconector_Jsonclick ;
      private string edtavParverconector_Jsonclick ;
      private string edtavPdeapodo_Jsonclick ;
      private string edtavPdecodigofinal_Jsonclick ;
      private string edtavPdecodigoini_Jsonclick ;
      private string edtavPdeversao_Jsonclick ;
      private string edtavQtdretsdt_Jsonclick ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXt_char2 ;
      private string gxwrpcisep ;
      private string lblScrolltopjs_Caption ;
      private string lblScrolltopjs_Internalname ;
      private string lblScrolltopjs_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbexecutajs_Caption ;
      private string lblTxbexecutajs_Internalname ;
      private string lblTxbexecutajs_Jsonclick ;
      private string lblTxbfuncjs_Caption ;
      private string lblTxbfuncjs_Internalname ;
      private string lblTxbfuncjs_Jsonclick ;
      private string lblTxbjsmaispde_Caption ;
      private string lblTxbjsmaispde_Internalname ;
      private string lblTxbjsmaispde_Jsonclick ;
      private string lblTxbsociodesc_Internalname ;
      private string lblTxbsociodesc_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtmensagematualizacao_Caption ;
      private string lblTxtmensagematualizacao_Internalname ;
      private string lblTxtmensagematualizacao_Jsonclick ;
      private string lblTxtmensagemconector_Caption ;
      private string lblTxtmensagemconector_Internalname ;
      private string lblTxtmensagemconector_Jsonclick ;
      private string lblTxtmsgupdpde_Caption ;
      private string lblTxtmsgupdpde_Internalname ;
      private string lblTxtmsgupdpde_Jsonclick ;
      private string lblTxtpontos_Caption ;
      private string lblTxtpontos_Internalname ;
      private string lblTxtpontos_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string rowRowcamposaux_Class ;
      private string rowRowfiladmincab_Class ;
      private string rowRowfiladminfield_Class ;
      private string scmdbuf ;
      /// <summary>
      /// Set by getresponse; when it is not empty, RenderHtmlOpenForm writes it as the BASE href.
      /// </summary>
      private string sDynURL ;
      /// <summary>
      /// The posted event name, which EVT9P2 cuts down step by step to the bare event name.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// First the leading type letter, then the last character, which must be "." for an event to
      /// run.
      /// </summary>
      private string sEvtType ;
      private string sPrefix ;
      private string sStyleString ;
      private string StyleString ;
      private string tblTable2_Internalname ;
      private string tblTblprincipal_Internalname ;
      private string TempTags ;
      private DateTime A1611ParFchHorActualizacionConector ;
      private DateTime GXt_dtime5 ;
      private DateTime GXt_dtime6 ;
      private bool AV121isNaoAchouPDEStatusOrdem ;
      private bool AV132isNuvem ;
      /// <summary>
      /// Set true by S112 on a hash mismatch and never cleared there.
      /// </summary>
      private bool AV140isTeveErro ;
      private bool AV31IsLoad ;
      /// <summary>
      /// Signed in send_integrity_footer_hashes and posted back as a boolean hidden field.
      /// </summary>
      private bool AV94isInicioUpdPDE ;
      private DataStoreProvider pr_default ;
      private DateTime[] H009P3_A1611ParFchHorActualizacionConector ;
      private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> AV135SDT_Sucursais_do_Parceiro ;
      private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> AV78SDT_Sucursais_PELNORA007 ;
      private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3 ;
      private GXWebForm Form ;
      private GXWindow AV96Window ;
      private GxSimpleCollection<long> AV133AuxEmpCodigoCollection ;
      private GxSimpleCollection<long> AV74EmpCodigoCollection ;
      private GxSimpleCollection<long> GXt_objcol_int4 ;
      /// <summary>
      /// Partner keys, kept parallel to gxdynajaxctrldescr so the same index gives a key and its
      /// name.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private SdtGxStrBuilder AV84htmlPDE ;
      private SdtSDTBread AV15SDTBRead ;
      private SdtSDTFiltrosGestionPDE AV130SDTFiltrosGestionPDE ;
      private SdtSDT_QUARILIN AV122AuxSDT_QUARILIN ;
      private SdtSDT_QUARILIN AV33SDT_QUARILIN ;
      private SdtSDT_QUARILIN_Item AV34SDT_QUARILIN_Item ;
      private SdtSDT_Sucursais_PELNORA007_Sucursal AV136SDT_Sucursais_do_Parceiro_Item ;
      private SdtTNUC026 AV90TNUC026 ;
      private SdtVariaveisGlobais AV5VariaveisGlobais ;
      private bool[] H009P3_n1084ParVerConector ;
      private bool[] H009P3_n1085ParVerHASH ;
      private bool[] H009P3_n1611ParFchHorActualizacionConector ;
      private bool[] H009P3_n1842ParVerHASHNovo ;
      private bool[] H009P3_n1843ParVerHASHNovoSimplificado ;
      private long[] H009P2_A1574SocSequencial ;
      private long[] H009P3_A224ParCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Row buffers of cursor H009P2; the loop reads the current row at index 0.
      /// </summary>
      private string[] H009P2_A1575SocClaveSocio ;
      private string[] H009P2_A1577SocRazaoSocial ;
      private string[] H009P3_A1084ParVerConector ;
      private string[] H009P3_A1085ParVerHASH ;
      private string[] H009P3_A1842ParVerHASHNovo ;
      private string[] H009P3_A1843ParVerHASHNovoSimplificado ;
      private short AV8ObjUsrConsultar ;
      private short AV25PdeEstadoExibicao ;
      private short AV40auxStatusPDEExibicao ;
      private short AV42auxStatusPDEOrdem ;
      private short GXt_int7 ;
      private long AV6EmpCodigo ;
      /// <summary>
      /// The company code from execute, setparameters or the query string; it is written to the
      /// hidden vPARMEMPCODIGO field and into GetSelfLink.
      /// </summary>
      private long AV83ParmEmpCodigo ;
      private DateTime AV93ValDate ;
      private bool AV98isPdeDesatualizado ;
      /// <summary>
      /// Set true by S112 on a hash mismatch and never cleared there.
      /// </summary>
      private bool AV145isErroVerHash ;
      private bool GXt_boolean1 ;
      private bool n1084ParVerConector ;
      private bool n1085ParVerHASH ;
      private bool n1611ParFchHorActualizacionConector ;
      private bool n1842ParVerHASHNovo ;
      private bool n1843ParVerHASHNovoSimplificado ;
      private IGxSession AV16WebSession ;
   }
}
