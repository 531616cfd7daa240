/*
 * Serves one web page that shows, adds, edits or removes a receiver record, and lists the
 * countries from pdig038's answer in a grid. A request enters through webExecute. It builds the
 * combos, validates the first parameter in INITWEB, then hands control to the master page. The
 * master page calls back into ExecuteStartEvent, then DispatchEvents, then RenderHtmlContent.
 * ExecuteStartEvent runs PA6V2 to check and read the encrypted query string, then START6V2.
 * DispatchEvents runs EVT6V2 to route the posted event. RenderHtmlContent runs WE6V2, which leads
 * to Refresh, RF6V2 and WB6V0. The five parameter fields travel both ways: PA6V2 reads them in and
 * GetSelfLink writes them back into the form's action. AV53SDTDIG038Saida feeds the integrity
 * hash, the hidden fields and the grid rows. wbLoad, wbEnd and rowOpen keep the drawing consistent
 * across the several calls of WB6V0.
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
   /// Registro del Receptor (a receiver of the typing screens: added, edited or removed, opened from
   /// pelnora052's Agregar nuevo and its rows' Editar and Eliminar links): the pieces of the page's grid-85
   /// version (evdevio.events, .declarations-gridrows-statements, .startup-gridload) that stand in no part: its main piece, page cycle, the countries grid's
   /// refresh and load, and its drawing, worked out from the pieces beside it (Start, Refresh, Enter, the
   /// posted values STRUP6V0 reads, the control names of init_default_properties) in the way the built pages
   /// (pelnora030, renvivel014) have them. The captions are the page's own where its messages name the field
   /// (Razón Social), else the fields' names. Its routines S112 (run by Start) and S122 (run by Refresh)
   /// stand in no version, nor do the events of its Volver and Consultar RUT buttons: each answers with a
   /// message naming itself (RoutineMissing).
   /// </summary>
   public partial class evdevio : GXDataArea, IRequiresSessionState
   {
      public evdevio( )
      {
         // Used when the page is the top-level request: it builds its own context and data stores,
         // and IsMain marks it as the main object.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public evdevio( IGxContext context )
      {
         // Used when another object hosts the page: it shares that caller's context instead of
         // creating one, so IsMain is false.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_TelaOrigem ,
                           long aP1_CadRcpCodigo ,
                           bool aP2_isBoleta ,
                           string aP3_Modo ,
                           string aP4_HashCFE )
      {
         // The five values are stored in the same order in which PA6V2 reads them from the query
         // string and GetSelfLink writes them back. Changing the order here means changing it in
         // both of those places.
         this.AV59TelaOrigem = aP0_TelaOrigem;
         this.AV36CadRcpCodigo = aP1_CadRcpCodigo;
         this.AV95isBoleta = aP2_isBoleta;
         this.AV57Modo = aP3_Modo;
         this.AV101HashCFE = aP4_HashCFE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // webExecute calls this before initialize and INITWEB. fix_multi_value_controls and the
         // Combo helper read ItemCount and set CurrentValue on these objects, so all three must
         // exist first.
         cmbavCadrcptipdoc = new GXCombobox();
         cmbavCadrcpcodpais = new GXCombobox();
         cmbavCadrcpemlarchivos = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 unless parameters were already taken, so the first request parameter is
         // inspected only in that case.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted only to learn whether it names an ajax event mode.
            // Any failed validation sets GxWebError, and ExecuteStartEvent and RenderHtmlContent
            // then skip their work.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A first parameter that names no event mode is an ordinary page parameter, so the
               // undecrypted copy is put back for later reads.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // An ajax call bypasses the master page and all drawing. A normal request is drawn
         // through the master page, which calls back into this class's events and rendering.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After a normal run, an ajax request with no error is answered with JSON. If a
            // redirect is pending instead, headers are written and the redirect is dispatched as
            // ajax commands.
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
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, including the early return after a failed ajax validation in
         // INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA6V2 always runs but does its work only once per instance. START6V2 runs only for a
         // non-ajax request with no error, for example when the query-string check in PA6V2 did
         // not send a 403. The returned value is 1 for an ajax call and 0 otherwise.
         PA6V2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6V2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>The form posts back to the same receiver: the page's parameters go again in the signed query string.</summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL has text, so relative links then resolve
         // against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page adds its own styles unless the page is wrapped (nGXWrapped 1), in which
         // case WB6V0 writes the headers and opens the form itself.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body is written fully transparent through both the -moz-opacity
         // and the opacity rules.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // EVT6V2 reads these three hidden fields with cgiGet. Buttons fill _EventName with "E",
         // the event name and a trailing dot, as the Button helper builds it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The signed message of pdig038 (its code and text), which STRUP6V0 checks against the posted ones.</summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt string is hashed together with pdig038's code and text, so the hash differs
         // from that of another page holding the same values. The code is formatted with the
         // "ZZZ9" picture and the text is right-trimmed, so any comparison of these values must
         // format them the same way.
         forbiddenHiddens.Add("hshsalt", "hshEVDEVIO");
         forbiddenHiddens.Add("GXV1", context.localUtil.Format( (decimal)(AV53SDTDIG038Saida.gxTpr_Msgcod), "ZZZ9"));
         forbiddenHiddens.Add("GXV2", StringUtil.RTrim( context.localUtil.Format( AV53SDTDIG038Saida.gxTpr_Msgdsc, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The values STRUP6V0 reads back without a field of their own: pdig038's answer, the grid's count and the message.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count comes from WB6V0, which sets it when it closes the grid.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
         // Inside an ajax reply the structure is sent as an attribute assignment; on a full page
         // it is stored as a hidden value. Either way it comes back on the next post.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdig038saida", AV53SDTDIG038Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdig038saida", AV53SDTDIG038Saida);
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hiddens, focus, key, token and state are all written before "</form>" so that they
         // are posted with the form. The scripts come after the form has closed.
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

      public override void RenderHtmlContent( )
      {
         // Nothing is drawn for an ajax call or after an error such as the 403 from PA6V2. For
         // example, a blank Form.Class gives the div the class "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE6V2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT6V2( ) ;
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
         // The string is "evdevio.aspx" followed by the five parameters, separated by commas but
         // with no comma after the page name. A six-character checksum is appended and the whole
         // is encrypted with the site key. PA6V2 reverses these steps: it decrypts, compares the
         // last six characters, then strips them and the twelve-character page name. For example,
         // code 42 is written as "42", because LTrimStr drops the padding of its ten-digit field.
         GXEncryptionTmp = "evdevio.aspx"+UrlEncode(StringUtil.RTrim(AV59TelaOrigem)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV36CadRcpCodigo),10,0)) + "," + UrlEncode(StringUtil.BoolToStr(AV95isBoleta)) + "," + UrlEncode(StringUtil.RTrim(AV57Modo)) + "," + UrlEncode(StringUtil.RTrim(AV101HashCFE));
         return formatLink("evdevio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "EVDEVIO" ;
      }

      public override string GetPgmdesc( )
      {
         return "Registro del Receptor" ;
      }

      protected void START6V2( )
      {
         // These flags are reset before STRUP6V0 reads the posted values. With wbLoad false, the
         // first call of WB6V0 draws the page head. wbErr starts false so that only an input error
         // found in this cycle can block Enter in EVT6V2.
         wbLoad = false;
         wbEnd = 0;
         Form.Meta.addItem("description", "Registro del Receptor", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP6V0( ) ;
      }

      protected void WS6V2( )
      {
         START6V2( ) ;
         EVT6V2( ) ;
      }

      /// <summary>
      /// Runs the posted event: Enter (Guardar: the receiver saved or removed through pdig003); Volver and
      /// Consultar RUT, whose events stand in no version, answer naming themselves; an input error leaves
      /// the page as drawn.
      /// </summary>
      protected void EVT6V2( )
      {
         // Only a POST carries an event. A GET just draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, when the user has already returned, or
            // when reading the posted values found an error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name is parsed in steps. For example, "EENTER." has type "E"; the
                  // rest is "ENTER.", and because it ends in "." that last character is dropped,
                  // leaving "ENTER". Names without the leading "E" or the trailing dot are
                  // ignored.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set once a user event is recognised, before it runs.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // dynload_actions does nothing here, so wbErr still holds whatever
                           // STRUP6V0 found.
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                           }
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 ) || ( StringUtil.StrCmp(sEvt, "'CONSULTARUT'") == 0 ) )
                        {
                           // Both buttons go to RoutineMissing, which only adds a message naming
                           // the event, so nothing is saved or queried.
                           RoutineMissing( "event "+sEvt);
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE6V2( )
      {
         // Each step is skipped once a redirect is pending, because the page will not be shown.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when wrapped, which matches WB6V0 opening it itself
               // in that case.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance: the query string must decrypt to "evdevio.aspx" followed by the calling
      /// screen, the receiver's code, the e-Boleta flag, the mode (INS, UPD or DLT), the receipt's hash and a
      /// 6-character checksum of them (as pelnora052 links it), or the request ends in 403.
      /// </summary>
      protected void PA6V2( )
      {
         // nDonePA makes the query-string check and the parameter reads happen once, even though
         // ExecuteStartEvent may call this more than once.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a non-empty query string on a non-ajax request with no earlier error is
            // checked. An empty query string skips the check, and the parameters are then read as
            // they come.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Both conditions must hold: the last six characters must equal the checksum of
               // everything before them, and the text must begin with "evdevio.aspx" (Substring
               // counts from 1).
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "evdevio.aspx")), "evdevio.aspx") == 0 ) )
               {
                  // The checksum and the page name are both stripped. For example, a decrypted
                  // text of length 40 keeps its first 34 characters, then the last 22 of those,
                  // since 34 minus the 12 of "evdevio.aspx" is 22. What is left is the
                  // comma-separated parameters.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "evdevio.aspx")))) ;
               }
               else
               {
                  // GxWebError set here stops START6V2 and the page body. The response carries
                  // only the 403 status and its short HTML.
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
                  // Each parameter is read by name. The code is parsed with "." as the decimal
                  // separator and cast to long; the flag goes through StrToBool. Each value is
                  // also assigned to the client through AssignAttri.
                  gxfirstwebparm = GetFirstPar( "TelaOrigem");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV59TelaOrigem = gxfirstwebparm;
                     AssignAttri("", false, "AV59TelaOrigem", AV59TelaOrigem);
                     AV36CadRcpCodigo = (long)(NumberUtil.Val( GetPar( "CadRcpCodigo"), "."));
                     AssignAttri("", false, "AV36CadRcpCodigo", StringUtil.LTrimStr( (decimal)(AV36CadRcpCodigo), 10, 0));
                     AV95isBoleta = StringUtil.StrToBool( GetPar( "isBoleta"));
                     AssignAttri("", false, "AV95isBoleta", AV95isBoleta);
                     AV57Modo = GetPar( "Modo");
                     AssignAttri("", false, "AV57Modo", AV57Modo);
                     AV101HashCFE = GetPar( "HashCFE");
                     AssignAttri("", false, "AV101HashCFE", AV101HashCFE);
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Only a full page load moves the focus to the document-type combo; an ajax request
               // leaves the focus where it was.
               GX_FocusControl = cmbavCadrcptipdoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>Snaps the combos' values to their items, as init_web_controls does when the page starts.</summary>
      protected void fix_multi_value_controls( )
      {
         // A combo with no items keeps the variable unchanged. Otherwise the numeric value is
         // turned into text, passed through getValidValue, and parsed back. For example, document
         // type 3 becomes Str(3,2,0), which is " 3", trimmed to "3".
         if ( cmbavCadrcptipdoc.ItemCount > 0 )
         {
            AV62CadRcpTipDoc = (short)(NumberUtil.Val( cmbavCadrcptipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV62CadRcpTipDoc), 2, 0))), "."));
         }
         if ( cmbavCadrcpcodpais.ItemCount > 0 )
         {
            AV68CadRcpCodPais = cmbavCadrcpcodpais.getValidValue(AV68CadRcpCodPais);
         }
         if ( cmbavCadrcpemlarchivos.ItemCount > 0 )
         {
            AV74CadRcpEmlArchivos = (short)(NumberUtil.Val( cmbavCadrcpemlarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0))), "."));
         }
      }

      public void Refresh( )
      {
         RF6V2( ) ;
         // In full-ajax mode the footer is not drawn, so the hash has to be sent here for the next
         // post to be checked.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>The Refresh event (pdig038's countries), then the countries grid's rows and the drawing's end.</summary>
      protected void RF6V2( )
      {
         // For an ajax call the rows from the previous load are cleared, so that reloading does
         // not append to them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // The Refresh event runs before the grid is set up; it fills pdig038's answer that the
         // load below walks.
         E176V2 ();
         nGXsfl_85_idx = 1;
         // The row suffix is the index padded to four digits, for example index 12 gives "0012".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         bGXsfl_85_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid");
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is set only while the combos are snapped to valid values.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Loading and drawing are skipped when a redirect is pending or the user has returned.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_852( ) ;
            E186V2 ();
            // wbEnd 85 tells WB6V0 to close grid 85 after its rows.
            wbEnd = 85;
            WB6V0( ) ;
         }
         bGXsfl_85_Refreshing = true;
      }

      /// <summary>The countries grid's load: a row for each country of pdig038's answer.</summary>
      protected void E186V2( )
      {
         /* Load Routine */
         AV117GXV3 = 1;
         // The list is walked from 1 because the collection is 1-based. An empty list adds no
         // rows, and the grid closes empty.
         while ( AV117GXV3 <= AV53SDTDIG038Saida.gxTpr_Paises.Count )
         {
            // CurrentItem is set before sendrow_852 so that the row being sent reads this country.
            AV53SDTDIG038Saida.gxTpr_Paises.CurrentItem = ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3));
            sendrow_852( ) ;
            AV117GXV3 = (int)(AV117GXV3+1);
         }
      }

      /// <summary>
      /// A routine or event of the page that stands in no version: the page says so in its message list
      /// and goes on as if it had done nothing.
      /// </summary>
      protected void RoutineMissing( string name )
      {
         // No exception is raised: the message is added to the list shown at the top of the page,
         // and control returns to the caller.
         GX_msglist.addItem("evdevio: the "+name+" stands in no version of the page; it did nothing");
      }

      /// <summary>Run by Start, after the receiver is loaded; it stands in no version.</summary>
      protected void S112( )
      {
         RoutineMissing( "routine S112 (Start)");
      }

      /// <summary>Run by Refresh, after pdig038's countries are read; it stands in no version.</summary>
      protected void S122( )
      {
         RoutineMissing( "routine S122 (Refresh)");
      }

      protected void define_styles( )
      {
         // The theme's stylesheet goes first, then each script the form lists, walked from index
         // 1.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121512000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // These scripts are added after "</form>" is written, in RenderHtmlCloseForm.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("evdevio.js", "?2026121512000000", false, true);
      }

      /// <summary>
      /// The page body, in the order of init_default_properties: the message and the title, the receiver's
      /// fields (document type and its text, number with Consultar RUT, name, address, department, city,
      /// postal code, country, foreign address, destination, e-mail, additional information, the e-mail's
      /// files with their help), Guardar, the second message and Volver; then pdig038's answer (its code and
      /// text and the countries grid), hidden until something shows it. Called per grid row and once after
      /// the rows; the first call draws up to the grid, the call after the rows (wbEnd 85) closes it.
      /// </summary>
      protected void WB6V0( )
      {
         // In an ajax request the markup below is produced with output disabled, so that it does
         // not mix into the JSON reply.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The page head is drawn only on the first call; wbLoad keeps the row and closing calls
         // from drawing it again.
         if ( ! wbLoad )
         {
            // When wrapped, this method writes the headers and opens the form itself; WE6V2 closes
            // it.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<div id=\""+divConteiner_all_Internalname+"\">") ;
            Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, 1, 1);
            context.WriteHtmlText( "<div id=\""+divDivchamadapag_Internalname+"\">") ;
            GxWebStd.gx_table_start( context, tblTblconteiner_chamadapag_Internalname, tblTblconteiner_chamadapag_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxttitulo_Internalname, "Registro del Receptor", 1, 0);
            context.WriteHtmlText( "</td></tr></tbody></table></div>") ;
            context.WriteHtmlText( "<div id=\""+divDivconteudoboxmeio_Internalname+"\">") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody>") ;
            // Each Row closes the previous row's cell when rowOpen is set, so that the controls
            // written after it land in the new row's second cell.
            Row( lblTextblock189_Internalname, "Cad Rcp Tip Doc", 1);
            Combo( cmbavCadrcptipdoc, cmbavCadrcptipdoc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV62CadRcpTipDoc), 2, 0)), "int");
            Row( lblTxtcadrcptipdocdsc_Internalname, "Cad Rcp Tip Doc Dsc", lblTxtcadrcptipdocdsc_Visible);
            Edit( edtavCadrcptipdocdsc_Internalname, AV77CadRcpTipDocDsc, edtavCadrcptipdocdsc_Visible, edtavCadrcptipdocdsc_Enabled, 17);
            Row( lblTextblock188_Internalname, "Cad Rcp Nro Documento", 1);
            Edit( edtavCadrcpnrodocumento_Internalname, AV63CadRcpNroDocumento, 1, edtavCadrcpnrodocumento_Enabled, 20);
            Button( bttBtnconsultarut_Internalname, "Consultar RUT", "'CONSULTARUT'", bttBtnconsultarut_Visible, 1, "btn-secundario");
            Row( lblTextblock3_Internalname, "Razón Social", 1);
            Edit( edtavCadrcprazsocial_Internalname, AV61CadRcpRazSocial, 1, edtavCadrcprazsocial_Enabled, 150);
            Row( lblTextblock12_Internalname, "Cad Rcp Endereco", 1);
            Edit( edtavCadrcpendereco_Internalname, AV64CadRcpEndereco, 1, edtavCadrcpendereco_Enabled, 70);
            Row( lblTextblock14_Internalname, "Cad Rcp Departamento", 1);
            Edit( edtavCadrcpdepartamento_Internalname, AV66CadRcpDepartamento, 1, edtavCadrcpdepartamento_Enabled, 30);
            Row( lblTextblock13_Internalname, "Cad Rcp Cidade", 1);
            Edit( edtavCadrcpcidade_Internalname, AV69CadRcpCidade, 1, edtavCadrcpcidade_Enabled, 30);
            Row( lblTextblock15_Internalname, "Cad Rcp Cod Postal", 1);
            Edit( edtavCadrcpcodpostal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67CadRcpCodPostal), 5, 0, ",", "")), 1, edtavCadrcpcodpostal_Enabled, 5);
            Row( lblTextblock19_Internalname, "Cad Rcp Cod Pais", 1);
            Combo( cmbavCadrcpcodpais, cmbavCadrcpcodpais_Internalname, StringUtil.RTrim( AV68CadRcpCodPais), "char");
            Row( lblTxbrcpendpais_Internalname, "Cad Rcp End Pais", 1);
            Edit( edtavCadrcpendpais_Internalname, AV71CadRcpEndPais, 1, edtavCadrcpendpais_Enabled, 30);
            // The country-code edit shares the country-address cell, because no Row is written
            // before it.
            Edit( edtavPaiscodigo_Internalname, StringUtil.RTrim( AV81PaisCodigo), edtavPaiscodigo_Visible, edtavPaiscodigo_Enabled, 2);
            Row( lblTxbrcpenddstentrega_Internalname, "Cad Rcp End Dst Entrega", 1);
            Edit( edtavCadrcpenddstentrega_Internalname, AV72CadRcpEndDstEntrega, 1, edtavCadrcpenddstentrega_Enabled, 100);
            Row( lblTextblock16_Internalname, "Cad Rcp Email", 1);
            Edit( edtavCadrcpemail_Internalname, AV65CadRcpEmail, 1, edtavCadrcpemail_Enabled, 300);
            Row( lblTextblock17_Internalname, "Cad Rcp Info Adicional", 1);
            Edit( edtavCadrcpinfoadicional_Internalname, AV70CadRcpInfoAdicional, 1, edtavCadrcpinfoadicional_Enabled, 150);
            Row( lblTxtcadrcpemlarchivos_Internalname, "Cad Rcp Eml Archivos", 1);
            context.WriteHtmlText( "<div id=\""+divSctcadrcpemlarchivos_Internalname+"\">") ;
            Combo( cmbavCadrcpemlarchivos, cmbavCadrcpemlarchivos_Internalname, StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0), "int");
            Label( lblTxtajudaemlarchivos_Internalname, lblTxtajudaemlarchivos_Caption, lblTxtajudaemlarchivos_Visible, 1);
            // The files cell is closed by hand, and an empty first cell aligns Guardar under the
            // inputs.
            context.WriteHtmlText( "</div></td></tr><tr><td></td><td>") ;
            Button( bttBtngravar_Internalname, bttBtngravar_Caption, "ENTER", 1, bttBtngravar_Enabled, "btn-primario");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The table was closed by hand, so rowOpen is cleared. Otherwise the first Row of the
            // answer table would write a stray "</td></tr>".
            rowOpen = false;
            Label( lblTxbmensagem2_Internalname, lblTxbmensagem2_Caption, 1, 1);
            context.WriteHtmlText( "</div><div id=\""+divDivbtnrodape_Internalname+"\">") ;
            Button( bttBtnvoltar_Internalname, "Volver", "'VOLTAR'", 1, 1, "btn-secundario btn-voltar");
            context.WriteHtmlText( "</div>") ;
            // The answer's table is drawn with the visibility held in
            // tblTblsdtdig038saida_Visible, so it can stay hidden.
            GxWebStd.gx_table_start( context, tblTblsdtdig038saida_Internalname, tblTblsdtdig038saida_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblsdtdig038saida_Visible);
            context.WriteHtmlText( "<tbody>") ;
            Row( lblTextblock1_Internalname, "Msg Cod", 1);
            Edit( edtavCtlmsgcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53SDTDIG038Saida.gxTpr_Msgcod), 4, 0, ",", "")), 1, edtavCtlmsgcod_Enabled, 4);
            Row( lblTextblock2_Internalname, "Msg Dsc", 1);
            Edit( edtavCtlmsgdsc_Internalname, AV53SDTDIG038Saida.gxTpr_Msgdsc, 1, edtavCtlmsgdsc_Enabled, 100);
            // The Msg Dsc row is closed, and a two-column cell is opened to hold the grid.
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            // A wrapped grid writes its table and headings now; the rows are written between this
            // call and the closing call.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"85\">") ;
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, "", "", "", 0);
               context.WriteHtmlText( "<tr><th>Pais Codigo</th><th>Pais Descricao</th></tr>") ;
            }
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Class", subGrid1_Class);
         }
         // This branch runs only on the call after the rows. nGXsfl_85_idx starts at 1 in RF6V2,
         // so the count is the index minus one; an index of 4 gives nRC_GXsfl_85 of 3.
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            nRC_GXsfl_85 = (int)(nGXsfl_85_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // An unwrapped grid gets an empty div, and its rows go as grid data in the
               // response.
               context.WriteHtmlText( "<div id=\""+"Grid1Container"+"Div\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
               // The grid's data is also placed in a hidden field on a full page, but not for ajax
               // or SPA requests.
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
            }
            // This closes the grid's cell, the answer table and the content div. rowOpen is
            // cleared so that a later Row opens cleanly.
            context.WriteHtmlText( "</td></tr></tbody></table></div>") ;
            rowOpen = false;
         }
         // Set on every call, so that only the first call draws the head.
         wbLoad = true;
      }

      void Label( string name, string caption, int visible, int format )
      {
         // All labels share the TextBlock class and the page's help file. visible and format come
         // from the caller.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "", "", "TextBlock", 0, "", visible, 1, format, "HLP_EVDEVIO.htm");
      }

      /// <summary>A row of the form's table: its caption, then the cell that the control drawn next fills.</summary>
      void Row( string name, string caption, int visible )
      {
         // The previous row is closed only if one is open. rowOpen is what lets fields be written
         // in sequence without tracking their rows.
         context.WriteHtmlText( (rowOpen ? "</td></tr>" : "")+"<tr><td>") ;
         rowOpen = true;
         Label( name, caption, visible, 0);
         context.WriteHtmlText( "</td><td>") ;
      }

      void Edit( string name, string value, int visible, int enabled, int length )
      {
         // The visible width is capped at 80 while the maximum length stays as given. For example,
         // the e-mail field shows 80 characters but accepts 300.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", (length > 80 ? 80 : length), "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_EVDEVIO.htm");
      }

      void Combo( GXCombobox combo, string name, string value, string type )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", type, "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_EVDEVIO.htm");
         // The drawn value is recorded as the combo's current value.
         combo.CurrentValue = value;
      }

      /// <summary>A button posting its event (Guardar's ENTER, or the name of a button's event).</summary>
      void Button( string name, string caption, string evt, int visible, int enabled, string cls )
      {
         // Single quotes in the event name are escaped for the JavaScript string, and the name is
         // wrapped as "E" plus name plus ".". For example, "'VOLTAR'" posts "E'VOLTAR'.", which
         // EVT6V2 parses back to "'VOLTAR'". The click also sets grid 85 as the event's grid.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'"+""+"'"+",false,"+"'"+"E"+evt.Replace("'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_EVDEVIO.htm");
      }

      /// <summary>The grid's rows carry no hashes of their own beside sendsecurityrow_852's.</summary>
      protected void send_integrity_lvl_hashes6V2( )
      {
      }

      /// <summary>
      /// True while a form row's second cell is open; Row and WB6V0 keep it in step with the
      /// markup.
      /// </summary>
      private bool rowOpen ;
      /// <summary>
      /// Nonzero after a failed validation or the 403; it stops the start event and the page body.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 at the end of PA6V2 so that its checks run once per instance.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// 85 between RF6V2 and the closing call of WB6V0; it is reset to 0 once the grid is closed.
      /// </summary>
      private short wbEnd ;
      private short AV44ObjUsrConsultar ;
      private short AV45ObjUsrIncluir ;
      private short AV46ObjUsrAlterar ;
      private short AV47ObjUsrExcluir ;
      private short AV60TipoErro ;
      private short AV92ErrorCode ;
      /// <summary>
      /// Written with five digits and no decimals in the postal-code edit.
      /// </summary>
      private int AV67CadRcpCodPostal ;
      private int nGXsfl_85_fel_idx=1 ;
      /// <summary>
      /// Written without padding, for example 42 as "42", both in the self link and in client
      /// assignments.
      /// </summary>
      private long AV36CadRcpCodigo ;
      private string AV101HashCFE = "" ;
      private string sGXsfl_85_fel_idx="0001" ;
      private string lblTxbmensagem_Caption = "" ;
      private string lblTxbmensagem2_Caption = "" ;
      private string lblTxtajudaemlarchivos_Caption = "" ;
      private string bttBtngravar_Caption = "" ;
      private string cmbavCadrcptipdoc_Jsonclick = "" ;
      private string cmbavCadrcpcodpais_Jsonclick = "" ;
      private string cmbavCadrcpemlarchivos_Jsonclick = "" ;
      private string edtavCadrcpnrodocumento_Jsonclick = "" ;
      private string edtavCadrcprazsocial_Jsonclick = "" ;
      private string edtavCadrcpendereco_Jsonclick = "" ;
      private string edtavCadrcpdepartamento_Jsonclick = "" ;
      private string edtavCadrcpcidade_Jsonclick = "" ;
      private string edtavCadrcpcodpostal_Jsonclick = "" ;
      private string edtavCadrcpendpais_Jsonclick = "" ;
      private string edtavCadrcpenddstentrega_Jsonclick = "" ;
      private string edtavCadrcpemail_Jsonclick = "" ;
      private string edtavCadrcpinfoadicional_Jsonclick = "" ;
      private string edtavCtlpaiscodigo_Jsonclick = "" ;
      private string edtavCtlpaisdescricao_Jsonclick = "" ;
      private bool AV95isBoleta ;
      private bool AV91isValid ;
      private bool AV97isErroBoleta ;
      private bool AV98isReceptorUtilizado ;
      private bool AV104isAmbienteProducao ;
      private bool AV106isAmbienteTesting ;
      private bool AV107isAmbienteHomologacion ;
      private bool AV109isErrorEmail ;
      private bool AV112isEmailInvalido ;
      private bool GXt_boolean2 ;
      /// <summary>
      /// Set to true in RF6V2, both around the row load and after it.
      /// </summary>
      private bool bGXsfl_85_Refreshing ;
      private bool gx_BV85 ;
      private bool gx_refresh_fired ;
      /// <summary>
      /// Built in createObjects. fix_multi_value_controls checks ItemCount before using their
      /// items.
      /// </summary>
      private GXCombobox cmbavCadrcptipdoc ;
      private GXCombobox cmbavCadrcpcodpais ;
      private GXCombobox cmbavCadrcpemlarchivos ;
      private IGxDataStore dsDefault ;
   }

}
