/*
 * Serves a page that lists companies in a paged grid, with a checkbox on each row, and lets the
 * user filter them by RUT, legal name, partner and state. Buttons select or unselect all of the
 * chosen partner's companies, and a pager moves through the pages. webExecute builds the controls
 * and sorts out the request mode in INITWEB; unless the request is an Ajax call, it hands the
 * output to the master page object, with this page set as its data area. ExecuteStartEvent
 * prepares the combos and reads the post, DispatchEvents sends the posted event name through
 * EVTIC2 to its handler, and RenderHtmlContent draws the page through WEIC2, Refresh and RFIC2.
 * The row index fields nGXsfl_64_idx and sGXsfl_64_idx, together with the row controls' internal
 * names built from them, are state that the event reader, the row writer and the layout writer all
 * share.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class pelnora185 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it creates its own context, loads the configured data stores into
      /// it, takes the "Default" one and marks the page as main. The other constructor shares a
      /// caller's context and sets IsMain to false instead.
      /// </summary>
      public pelnora185( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Uses a context supplied by the caller and does not call LoadDataStores, so the "Default"
      /// store comes from whatever that context already holds.
      /// </summary>
      public pelnora185( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the whole request cycle: ExecutePrivate clears isStatic and then calls webExecute.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute calls this before initialize and INITWEB. It must run first because
      /// initialize_properties, called from INITWEB, already sets Visible and Enabled on the
      /// checkbox and the partner combo.
      /// </summary>
      protected override void createObjects( )
      {
         dynavFiltrosocio = new GXCombobox();
         cmbavFiltroestado = new GXCombobox();
         chkavIsativa = new GXCheckbox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter. The page takes none of its own: only the Ajax modes
      /// (dyncall, gxajaxEvt, gxfullajaxEvt) are told apart here.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The URL parameters are parsed only while nGotPars is zero.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept before decryption so that a plain (non-Ajax) request can
            // restore it at the end of this chain.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dyncall request serves the dynamic call and returns at once, skipping
            // PushCurrentUrl. Whenever IsValidAjaxCall fails, GxWebError becomes 1, and then
            // ExecuteStartEvent skips STARTIC2, RenderHtmlContent writes nothing and webExecute
            // adds no JSON response.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Only gxajaxEvt switches to Ajax event mode. Both event forms then move
               // gxfirstwebparm on to the next parameter.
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
               // A request without an Ajax marker is still checked, with false passed instead of
               // true, and on success the undecrypted first parameter is put back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed onto the context only when the context reports that local
         // storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode, which INITWEB sets for dyncall, the master page is never loaded and
         // only cleanup runs after INITWEB.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request that has no error gets output re-enabled and the JSON response
            // appended. If a redirect is pending, headers are rendered instead, the redirect goes
            // to context.wjLoc and the queued Ajax commands are dispatched.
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
         // cleanup runs on every path out of webExecute, including after GxWebError was set.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAIC2 guards itself with nDonePA, so calling it here on every start is harmless.
         // STARTIC2, which reads the post, runs only outside Ajax call mode and only when no error
         // was flagged. The return value is 1 in Ajax call mode and 0 otherwise.
         PAIC2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIC2( ) ;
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
         // A BASE tag is written only when sDynURL holds text.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page is not wrapped as a standalone
         // form (nGXWrapped other than 1).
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
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body colours come from the Form; initialize_properties gives Backcolor 0xFFFFFF and
         // Textcolor 0, and a background image is appended only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. The three hidden fields written next are the
         // ones EVTIC2 reads with cgiGet to learn the event, its grid and its row, and the client
         // fills them before submitting.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora185.aspx") + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Signs the page count that the form carries back (vTOTALPAGINAS), salted with the page's
      /// name: STRUPIC0 answers a post whose count doesn't match this hash with a 403.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA185");
         // The page count is formatted with the same "Z,ZZZ,ZZZ,ZZ9" picture that wb_table5_73_IC2
         // uses for the vTOTALPAGINAS edit, so the hashed text matches the text the field carries.
         // Changing one picture without the other changes the hash input.
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Carries the grid's paging state in hidden fields: the row count, the first record on
         // the page, the EOF flag, the record count and the rows per page. Each value is written
         // as a left-trimmed integer of 8, 15, 1, 5 and 6 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_64", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_64), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Order matters: the integrity hash and grid state go first, then the focus control, the
         // Ajax key, the security token, component objects, server commands and state. The form is
         // closed after all of them, and the page scripts are added after the closing tag.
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

      public override void RenderHtmlContent( )
      {
         // Writes the body wrapper and the page content only for a non-Ajax-call request without
         // an error. The wrapper's class falls back to "Form-fx" when Form.Class is blank.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEIC2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All posted events go through EVTIC2.
         EVTIC2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the data-HasEnter="true" attribute written on the body and the ENTER branch in
         // EVTIC2.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora185.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA185" ;
      }

      public override string GetPgmdesc( )
      {
         return "Activación DorraVia Intercambio" ;
      }

      protected void WBIC0( )
      {
         // For an Ajax request, HTML output is switched off while the layout chain runs.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening of the form are written here only when the page is wrapped
            // (nGXWrapped 1). Otherwise they come through the master page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_IC2( true) ;
         }
         else
         {
            wb_table1_2_IC2( false) ;
         }
         // The first call draws the layout up to the grid; later calls (one per row and the one
         // after the grid is loaded) walk the chain without writing until the grid's end.
         wbLoad = true;
      }

      /// <summary>
      /// Closing part of the layout, drawn only when wbgen is true. It holds the footer with the
      /// "Volver" button, which posts the ECANCEL. event for grid 64, and an "Arriba" label wrapped
      /// in a link to #MAINFORM.
      /// </summary>
      protected void wb_table1_2_IC2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 121,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // gx.evt.setGridEvt(64, null) ties the button's event to grid 64, the same number that
            // appears in nGXsfl_64_idx and in the grid's data-gxgridid.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      protected void STARTIC2( )
      {
         // Resetting wbLoad makes the next WBIC0 call draw the layout from the top again, and
         // wbStart and wbEnd go back to 0 until RFIC2 sets them to 64.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta tag is added only for non-SPA requests whose context exposes
         // metadata. The description meta tag is always added.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Activación DorraVia Intercambio", 0) ;
         // The redirect target, the user-return flag, the handled flag and the error flag are all
         // cleared before STRUPIC0 reads the post, so that values left by an earlier pass cannot
         // stop event dispatch.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPIC0( ) ;
      }

      /// <summary>
      /// Runs the start phase and then event dispatch, in that order, so the post has been read
      /// before any handler runs.
      /// </summary>
      protected void WSIC2( )
      {
         STARTIC2( ) ;
         EVTIC2( ) ;
      }

      /// <summary>
      /// Runs the posted event. A row's switch posts its event with the row as the last four
      /// characters of its name ("VISATIVA.CONTROLVALUECHANGED.0003"): that row's RUT, partner
      /// and new value are read before the handler runs.
      /// </summary>
      protected void EVTIC2( )
      {
         // Only POST requests carry events, and dispatch is skipped when a redirect is pending,
         // when nUserReturn is 1 or when wbErr is set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the event type: "M" is not dispatched, and "E" marks
                  // an event. For example, "EENTER." becomes the type "E" and the rest "ENTER.";
                  // the trailing dot means the event has no row, and stripping it leaves "ENTER".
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
                           // RFR and LSCR only mark the event as handled. The grid is reloaded in
                           // any case when RenderHtmlContent runs Refresh.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SELLECTALLPARTNER'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'UNSELECTALLPARTNER'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E18IC2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER, which the "Buscar" button posts, is the only branch that
                              // runs its handler before dynload_actions, and the only one that
                              // checks wbErr again first.
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 E22IC2 ();
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // An event name without a trailing dot carries a four-digit row. For
                           // "VISATIVA.CONTROLVALUECHANGED.0003" the row is "0003", which gives
                           // index 3, the internal names become "vISATIVA_0003" and so on, and the
                           // remaining "VISATIVA.CONTROLVALUECHANGED." loses its dot before it is
                           // matched.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, LOAD and the checkbox change are recognised as row
                           // events. Any other suffixed name is marked handled at the end without
                           // running a handler.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "VISATIVA.CONTROLVALUECHANGED") == 0 ) )
                           {
                              // Parses the suffix as a number and pads it back to four digits, so
                              // the internal names in SubsflControlProps_642 point at the posted
                              // row's fields.
                              nGXsfl_64_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
                              SubsflControlProps_642( ) ;
                              // The row's posted values are read into the row variables before the
                              // handler runs, so the handler sees the row that raised the event,
                              // not the last row drawn.
                              AV27isAtiva = StringUtil.StrToBool( cgiGet( chkavIsativa_Internalname));
                              AV72gridEmpRuc = cgiGet( edtavGridempruc_Internalname);
                              AV14EmpRazSocial = cgiGet( edtavEmprazsocial_Internalname);
                              AV75gridChaveParceiro = cgiGet( edtavGridchaveparceiro_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E19IC2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E21IC2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VISATIVA.CONTROLVALUECHANGED") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20IC2 ();
                                 }
                              }
                           }
                        }
                     }
                     // Any event whose type is not "M" ends up marked as handled, whether or not a
                     // branch matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WEIC2( )
      {
         // Refresh runs only when no redirect is pending, and the form is closed here only when
         // there is still no redirect and the page is wrapped.
         if ( ! GxWebStd.gx_redirect( context) )
         {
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

      protected void PAIC2( )
      {
         // nDonePA makes this setup run once per page instance. It loads the site key, names and
         // fills the combos and, for a non-Ajax request, puts the focus on the RUT filter.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFiltroruc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>The partner combo's items: an empty one, then the active partners (H00IC2) by name.</summary>
      protected void GXDLVvFILTROSOCIO_dataIC2( )
      {
         // The code and description lists are reused on every call, so they are cleared first and
         // kept parallel, with the same index for a partner's key and its name.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         pr_default.execute(0);
         // Reads cursor 0 row by row until its status is 101, and each row's values are taken from
         // element 0 of the H00IC2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(H00IC2_A1575SocClaveSocio[0]);
            gxdynajaxctrldescr.Add(H00IC2_A1577SocRazaoSocial[0]);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Fills the partner combo from the code and description lists, using 1-based indexes from 1
      /// to Count. Existing items are removed first, except during a dynamic-controls refresh of an
      /// Ajax request.
      /// </summary>
      protected void GXVvFILTROSOCIO_htmlIC2( )
      {
         GXDLVvFILTROSOCIO_dataIC2( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavFiltrosocio.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavFiltrosocio.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // After the items are in place, the chosen partner is snapped to a listed value and sent
         // to the client.
         if ( dynavFiltrosocio.ItemCount > 0 )
         {
            AV66filtroSocio = dynavFiltrosocio.getValidValue(AV66filtroSocio);
            AssignAttri("", false, "AV66filtroSocio", AV66filtroSocio);
         }
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_lvl_hashesIC2( )
      {
      }

      /// <summary>
      /// Snaps the combos to a value they list, so a posted value outside the list is not kept.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynavFiltrosocio.ItemCount > 0 )
         {
            AV66filtroSocio = dynavFiltrosocio.getValidValue(AV66filtroSocio);
            AssignAttri("", false, "AV66filtroSocio", AV66filtroSocio);
         }
         if ( cmbavFiltroestado.ItemCount > 0 )
         {
            AV71filtroEstado = cmbavFiltroestado.getValidValue(AV71filtroEstado);
            AssignAttri("", false, "AV71filtroEstado", AV71filtroEstado);
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Numeric combos round-trip through text: the page size becomes a trimmed string of up
            // to 3 digits, is checked against the list and is parsed back. For example, 20 becomes
            // "20", which is found in the list and gives 20 again. The page number uses 4 digits.
            AV28Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV33PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
         }
      }

      public void Refresh( )
      {
         // In full Ajax mode the footer hash is sent here. Otherwise RenderHtmlCloseForm sends it
         // through SendCloseFormHiddens.
         send_integrity_hashes( ) ;
         RFIC2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Loads the grid: the refresh handler first (it counts the companies, keeps the current
      /// page's slice and sets the page size), then the Load handler, which writes that slice's
      /// rows, then the drawing after the grid.
      /// </summary>
      protected void RFIC2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the container's rows are cleared, so the response carries only the
            // rows loaded in this pass.
            GrddadosContainer.ClearRows();
         }
         // wbStart and wbEnd both become 64 (the grid's id) around the load. The row index
         // restarts at 1 ("0001") before the Load handler runs.
         wbStart = 64;
         E23IC2( ) ;
         nGXsfl_64_idx = 1;
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         bGXsfl_64_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // The container's page size comes from subGrddados_fnc_Recordsperpage, which gives -1
         // when no row limit is set.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // The flag is raised only around fix_multi_value_controls, so the partner combo's items
         // are kept when it is refreshed inside an Ajax request.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load handler and the closing draw are skipped when a handler has asked for a
         // redirect or set nUserReturn to 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_642( ) ;
            E21IC2 ();
            wbEnd = 64;
            WBIC0( ) ;
         }
         bGXsfl_64_Refreshing = true;
      }

      /// <summary>
      /// Gives the four row controls the current row's suffix; for example, index 12 gives "0012"
      /// and "vGRIDEMPRUC_0012". It must run after every change to sGXsfl_64_idx, or reads and
      /// writes go to another row's fields.
      /// </summary>
      protected void SubsflControlProps_642( )
      {
         chkavIsativa_Internalname = "vISATIVA_"+sGXsfl_64_idx;
         edtavGridempruc_Internalname = "vGRIDEMPRUC_"+sGXsfl_64_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_64_idx;
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO_"+sGXsfl_64_idx;
      }

      /// <summary>
      /// A positive subGrddados_Rows gives that many rows per page, so 10 gives 10. Zero, the value
      /// initialize_properties sets, gives -1, meaning no page limit.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// Makes the total-records and total-pages fields read-only on the client, fills the partner
      /// combo from the database and then snaps every combo to a listed value.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV77Pgmdesc = "Activación DorraVia Intercambio";
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         GXVvFILTROSOCIO_htmlIC2( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The filters, each label above its field: RUT and legal name, then partner and state.
      /// </summary>
      protected void wb_table2_10_IC2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblcamposfiltros_Internalname, tblTblcamposfiltros_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbfiltroruc_Internalname, "RUT", "", "", lblTxbfiltroruc_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbfiltroruc2_Internalname, "Razón Social", "", "", lblTxbfiltroruc2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The filter edits, like the combos below them, carry the current row suffix in their
            // onfocus handler even though they sit outside the grid.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'" + sGXsfl_64_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltroruc_Internalname, StringUtil.RTrim( AV5FiltroRUC), StringUtil.RTrim( context.localUtil.Format( AV5FiltroRUC, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltroruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'" + sGXsfl_64_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrorazsocial_Internalname, AV67FiltroRazSocial, StringUtil.RTrim( context.localUtil.Format( AV67FiltroRazSocial, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltrorazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbsocio_Internalname, "Socio", "", "", lblTxbsocio_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbsocio_Visible, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbsocio2_Internalname, "Estado", "", "", lblTxbsocio2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'" + sGXsfl_64_idx + "',0)\"";
            // The partner combo and its "Socio" label each have their own visibility field.
            // initialize_properties sets both to 1.
            GxWebStd.gx_combobox_ctrl1( context, dynavFiltrosocio, dynavFiltrosocio_Internalname, AV66filtroSocio, 1, dynavFiltrosocio_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", dynavFiltrosocio.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,28);\"", "", true, 0, "HLP_PELNORA185.htm");
            // After drawing, the combo's current value is set and its item list is sent to the
            // client as its "Values" property.
            dynavFiltrosocio.CurrentValue = AV66filtroSocio;
            AssignProp("", false, dynavFiltrosocio_Internalname, "Values", (string)(dynavFiltrosocio.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'" + sGXsfl_64_idx + "',0)\"";
            // The state combo's items ("", "A", "I") come from init_web_controls, and its value is
            // right-trimmed both when drawn and when set as CurrentValue.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltroestado, cmbavFiltroestado_Internalname, StringUtil.RTrim( AV71filtroEstado), 1, cmbavFiltroestado_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\"", "", true, 0, "HLP_PELNORA185.htm");
            cmbavFiltroestado.CurrentValue = StringUtil.RTrim( AV71filtroEstado);
            AssignProp("", false, cmbavFiltroestado_Internalname, "Values", (string)(cmbavFiltroestado.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_IC2e( true) ;
         }
         else
         {
            wb_table2_10_IC2e( false) ;
         }
      }

      /// <summary>
      /// The buttons under the filters: Search, then (in their own table) select all and unselect
      /// all of the chosen partner's companies.
      /// </summary>
      protected void wb_table3_35_IC2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblbtnfiltros_Internalname, tblTblbtnfiltros_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivbtnbusca_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10";
            StyleString = "";
            // "Buscar" posts EENTER., which EVTIC2 dispatches to E22IC2.
            GxWebStd.gx_button_ctrl( context, bttBtnbuscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Buscar", bttBtnbuscar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtnimportar_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtncadastrar_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblbtnfiltros2_Internalname, tblTblbtnfiltros2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivbtnselectall_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10";
            StyleString = "";
            // The escaped quotes make the posted name E'SELLECTALLPARTNER'., which EVTIC2
            // dispatches to E11IC2. The next button's E'UNSELECTALLPARTNER'. goes to E12IC2.
            GxWebStd.gx_button_ctrl( context, bttBtnselectall_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Seleccionar todos", bttBtnselectall_Jsonclick, 5, "Seleccionar todos", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SELLECTALLPARTNER\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtnimportar2_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnunselectall_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Deseleccionar todos", bttBtnunselectall_Jsonclick, 5, "Deseleccionar todos", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'UNSELECTALLPARTNER\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtncadastrar2_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_35_IC2e( true) ;
         }
         else
         {
            wb_table3_35_IC2e( false) ;
         }
      }

      /// <summary>
      /// The pager: the page size and the total of companies, then First/Previous, the page picker
      /// ("Página n de m") and Next/Last.
      /// </summary>
      protected void wb_table5_73_IC2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The pager table spans 100% of the width.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'" + sGXsfl_64_idx + "',0)\"";
            // Changing the page size posts EVMOSTRANDO2.CLICK., which is dispatched to E13IC2. The
            // listed sizes are 5, 10, 15, 20, 50 and 100.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,81);\"", "", true, 1, "HLP_PELNORA185.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'" + sGXsfl_64_idx + "',0)\"";
            // The record total is a text field (AV45TotalRegistros), shown disabled after
            // before_start_formulas sets its Enabled to 0.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV45TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV45TotalRegistros, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,86);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 13, "chr", 1, "row", 13, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'',0)\"";
            // The pager buttons take their class and enabled state from fields.
            // initialize_properties starts First and Previous with the class "paginacao_inativa"
            // and Next and Last with "paginacao_ativa", with all four enabled. They post
            // 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' and 'ULTIMO', handled by E15IC2 through E18IC2.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 107,'',false,'" + sGXsfl_64_idx + "',0)\"";
            // Choosing a page posts EVPAGATUAL.CLICK. for E14IC2. init_web_controls adds no items
            // to this combo, so its list is whatever it holds when the page is drawn.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,107);\"", "", true, 1, "HLP_PELNORA185.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 112,'',false,'" + sGXsfl_64_idx + "',0)\"";
            // The page total is shown with the "Z,ZZZ,ZZZ,ZZ9" picture, and the client checks it
            // as an integer with ',' as the thousands separator. This is the value that
            // send_integrity_footer_hashes signs.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44TotalPaginas), 13, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(this,112);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 13, "chr", 1, "row", 13, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 116,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(64), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA185.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_73_IC2e( true) ;
         }
         else
         {
            wb_table5_73_IC2e( false) ;
         }
      }

      #region SubGrid
      /// <summary>
      /// Same renaming as SubsflControlProps_642, but it uses the sGXsfl_64_fel_idx suffix instead
      /// of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_642( )
      {
         chkavIsativa_Internalname = "vISATIVA_"+sGXsfl_64_fel_idx;
         edtavGridempruc_Internalname = "vGRIDEMPRUC_"+sGXsfl_64_fel_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_64_fel_idx;
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO_"+sGXsfl_64_fel_idx;
      }

      protected void sendrow_642( )
      {
         // Renames the row controls for the current index and runs the layout chain before the row
         // is added.
         SubsflControlProps_642( ) ;
         WBIC0( ) ;
         // A row is added only when there is no row limit or its index is within the page size.
         // With 10 rows per page, index 11 adds nothing and the index stays where it was.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_64_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // Picks the row's class and colour from the back-colour style. Style 3, which
            // initialize_properties sets, alternates by index: row 2 gets "Grid tab_masterEven"
            // and row 3 gets "Grid tab_masterOdd", with the same colour for both.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               subGrddados_Backstyle = 0;
               subGrddados_Backcolor = subGrddados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Uniform";
               }
            }
            else if ( subGrddados_Backcolorstyle == 2 )
            {
               subGrddados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
               subGrddados_Backcolor = (uint)(0xFFFFFF);
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               subGrddados_Backstyle = 1;
               if ( ( nGXsfl_64_idx % 2 ) == 0 )
               {
                  subGrddados_Backcolor = (uint)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Even";
                  }
               }
               else
               {
                  subGrddados_Backcolor = (uint)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
               }
            }
            // Table markup is written directly only for a wrapped grid. Otherwise the row exists
            // only as the column properties added below.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_64_idx+"\">") ;
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\"" + " style=\""+""+"\">") ;
            }
            // Focus and blur handlers are attached only when the checkbox is both enabled and
            // visible. initialize_properties sets Enabled to 0.
            TempTags = " " + ((chkavIsativa.Enabled!=0)&&(chkavIsativa.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_64_idx+"',64)\"" : " ");
            ClassString = "NoClass";
            StyleString="";
            GXCCtl = "vISATIVA_" + sGXsfl_64_idx;
            chkavIsativa.Name = GXCCtl;
            chkavIsativa.WebTags = "";
            chkavIsativa.Caption = "";
            chkavIsativa.CheckedValue = "false";
            // Converting the flag to text and back keeps it to the two values the checkbox writes.
            AV27isAtiva = StringUtil.StrToBool( StringUtil.BoolToStr( AV27isAtiva));
            GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {(String)chkavIsativa_Internalname,(String)StringUtil.BoolToStr( AV27isAtiva),(String)"",(String)"",(short)-1,chkavIsativa.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",TempTags+" onclick=\"gx.fn.checkboxClick(65, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavIsativa.Enabled!=0)&&(chkavIsativa.Visible!=0) ? " onblur=\";gx.evt.onblur(this,65);\"" : " ")});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\"" + " style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // The cells' widths (94, 570 and 290 px) match the header widths that
            // StartGridControl64 writes, and each cell is named with the row's suffix.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGridempruc_Internalname,StringUtil.RTrim( AV72gridEmpRuc),"","","'"+""+"',false,"+"''","","","","",(String)edtavGridempruc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)94,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\"" + " style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavEmprazsocial_Internalname,(String)AV14EmpRazSocial,"","","'"+""+"',false,"+"''","","","","",(String)edtavEmprazsocial_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\"" + " style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavGridchaveparceiro_Internalname,(String)AV75gridChaveParceiro,"","","'"+""+"',false,"+"''","","","","",(String)edtavGridchaveparceiro_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)290,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(String)"ChaveParceiro",(String)"start",(bool)true,(String)""});
            send_integrity_lvl_hashesIC2( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            sendsecurityrow_642( ) ;
            // Moves to the next row index. On the last page, an index that would pass the page
            // size wraps to 1; for example, with 10 rows per page index 10 goes to 1, while on any
            // other page it goes to 11.
            nGXsfl_64_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_64_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
         }
         /* End function sendrow_642 */
      }

      protected void sendsecurityrow_642( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      #endregion

      #region Combos
      /// <summary>
      /// Names the combos after their vXXX variables and adds the fixed items. The state combo gets
      /// empty, "A" (Activo) and "I" (Inactivo), and the page-size combo gets 5 to 100. Each filled
      /// combo's value is then snapped to a listed one.
      /// </summary>
      protected void init_web_controls( )
      {
         dynavFiltrosocio.Name = "vFILTROSOCIO";
         dynavFiltrosocio.WebTags = "";
         cmbavFiltroestado.Name = "vFILTROESTADO";
         cmbavFiltroestado.WebTags = "";
         cmbavFiltroestado.addItem("", "", 0);
         cmbavFiltroestado.addItem("A", "Activo", 0);
         cmbavFiltroestado.addItem("I", "Inactivo", 0);
         if ( cmbavFiltroestado.ItemCount > 0 )
         {
            AV71filtroEstado = cmbavFiltroestado.getValidValue(AV71filtroEstado);
            AssignAttri("", false, "AV71filtroEstado", AV71filtroEstado);
         }
         // The checkbox name uses the current row suffix, so it changes with sGXsfl_64_idx.
         GXCCtl = "vISATIVA_" + sGXsfl_64_idx;
         chkavIsativa.Name = GXCCtl;
         chkavIsativa.WebTags = "";
         chkavIsativa.Caption = "";
         chkavIsativa.CheckedValue = "false";
         AV27isAtiva = StringUtil.StrToBool( StringUtil.BoolToStr( AV27isAtiva));
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV28Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV33PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
         }
      }
      #endregion

      #region Design Controls
      protected void StartGridControl64( )
      {
         // For a wrapped grid, writes the table and a header row with four columns (17, 94, 570
         // and 290 px wide), in the same order as the cells sendrow_642 adds.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"64\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Store all the Headers for the grid */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header's class follows the back-colour style: style 0 and style 3 give "Grid
            // tab_masterTitle", and style 1 gives "Grid tab_masterUniformTitle" with the shared
            // back colour.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               subGrddados_Titlebackstyle = 1;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Razón Social") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(290), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Socio") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // For an unwrapped grid, the grid and its four columns are described as container
            // properties instead, with column values encoded from the current row variables.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Borderwidth), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV27isAtiva)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIsativa.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV72gridEmpRuc)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV14EmpRazSocial));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV75gridChaveParceiro));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Sets the base internal names, which are the HTML ids and post names.
      /// SubsflControlProps_642 later adds the row suffix to the four grid-row names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxbfiltroruc_Internalname = "TXBFILTRORUC";
         lblTxbfiltroruc2_Internalname = "TXBFILTRORUC2";
         lblTxbsocio_Internalname = "TXBSOCIO";
         lblTxbsocio2_Internalname = "TXBSOCIO2";
         edtavFiltroruc_Internalname = "vFILTRORUC";
         edtavFiltrorazsocial_Internalname = "vFILTRORAZSOCIAL";
         dynavFiltrosocio_Internalname = "vFILTROSOCIO";
         cmbavFiltroestado_Internalname = "vFILTROESTADO";
         tblTblcamposfiltros_Internalname = "TBLCAMPOSFILTROS";
         bttBtnbuscar_Internalname = "BTNBUSCAR";
         divDivbtnbusca_Internalname = "DIVBTNBUSCA";
         divDivbtnimportar_Internalname = "DIVBTNIMPORTAR";
         divDivbtncadastrar_Internalname = "DIVBTNCADASTRAR";
         bttBtnselectall_Internalname = "BTNSELECTALL";
         divDivbtnselectall_Internalname = "DIVBTNSELECTALL";
         bttBtnunselectall_Internalname = "BTNUNSELECTALL";
         divDivbtnimportar2_Internalname = "DIVBTNIMPORTAR2";
         divDivbtncadastrar2_Internalname = "DIVBTNCADASTRAR2";
         tblTblbtnfiltros2_Internalname = "TBLBTNFILTROS2";
         tblTblbtnfiltros_Internalname = "TBLBTNFILTROS";
         chkavIsativa_Internalname = "vISATIVA";
         edtavGridempruc_Internalname = "vGRIDEMPRUC";
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL";
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable1_Internalname = "TABLE1";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTable8_Internalname = "TABLE8";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }
      #endregion

      #region Initialize Design Controls
      public override void initialize_properties( )
      {
         // Sets the defaults that the other methods rely on: no row limit (Rows 0), back-colour
         // style 3, a checkbox disabled but visible, all pager buttons enabled, and the form
         // caption and colours.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavGridchaveparceiro_Jsonclick = "";
         edtavEmprazsocial_Jsonclick = "";
         edtavGridempruc_Jsonclick = "";
         chkavIsativa.Visible = -1;
         chkavIsativa.Enabled = 0;
         subGrddados_Class = "Grid tab_master";
         cmbavFiltroestado_Jsonclick = "";
         dynavFiltrosocio_Jsonclick = "";
         edtavFiltrorazsocial_Jsonclick = "";
         edtavFiltroruc_Jsonclick = "";
         lblTxbsocio_Visible = 1;
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "";
         dynavFiltrosocio.Visible = 1;
         subGrddados_Width = 100;
         subGrddados_Borderwidth = 0;
         subGrddados_Backcolorstyle = 3;
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Activación DorraVia Intercambio";
      }

      protected override bool IsSpaSupported( )
      {
         // The page declares no single-page-application support.
         return false;
      }
      #endregion

      protected void define_styles( )
      {
         // The theme's style sheet goes first, then every extra script listed in Form.Jscriptsrc,
         // read with 1-based indexes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20267241738932", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script and the page's own script are added after the form closes.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora185.js", "?20267241738932", false, true);
      }

      private short A2331ExtInTipo ;
      private short AV26i ;
      /// <summary>
      /// The page size chosen in the "Mostrando" combo, one of 5 to 100.
      /// </summary>
      private short AV28Mostrando2 ;
      /// <summary>
      /// The page selected in the page picker, written as up to 4 digits.
      /// </summary>
      private short AV33PagAtual ;
      private short AV34resto ;
      private short AV50ExtInEmpAtivaAtiva ;
      private short AV61skip ;
      private short AV62index ;
      private short AV65count ;
      private short AV68AuxPagAtual ;
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Set to 1 when INITWEB rejects an Ajax call; while it is non-zero, start and content
      /// rendering are skipped.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Becomes 1 after PAIC2's first run, so its setup is not repeated.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 means the page draws its own headers and form; other values leave them to the master
      /// page.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short wbEnd ;
      private short wbStart ;
      private int AV80GXV1 ;
      private int AV82GXV2 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Enabled ;
      private int gxdynajaxindex ;
      private int idxLst ;
      private int lblTxbsocio_Visible ;
      /// <summary>
      /// The current grid row, counted from 1. sGXsfl_64_idx holds the same number padded to four
      /// digits.
      /// </summary>
      private int nGXsfl_64_idx ;
      private int nRC_GXsfl_64 ;
      private uint subGrddados_Allbackcolor ;
      private int subGrddados_Allowcollapsing ;
      private int subGrddados_Allowhovering ;
      private int subGrddados_Allowselection ;
      private uint subGrddados_Backcolor ;
      private int subGrddados_Backcolorstyle ;
      private int subGrddados_Backstyle ;
      private int subGrddados_Borderwidth ;
      private int subGrddados_Collapsed ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      /// <summary>
      /// Rows per page; 0 means no limit.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private uint subGrddados_Titlebackcolor ;
      private int subGrddados_Titlebackstyle ;
      private int subGrddados_Width ;
      private long A1EmpCodigo ;
      private long AV43TotalEmpresas ;
      /// <summary>
      /// Total number of pages, shown in vTOTALPAGINAS and signed by send_integrity_footer_hashes.
      /// </summary>
      private long AV44TotalPaginas ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private string A156EmpRuc ;
      private string A2332ExtInSocio ;
      private string A2333ExtInEmpRuc ;
      private string A2335ExtInHash ;
      private string A508EmpChaveParceiro ;
      private string A810EmpRazSocial ;
      private string AV14EmpRazSocial ;
      private string AV15EmpRuc ;
      private string AV45TotalRegistros ;
      private string AV54EmpChaveParceiro ;
      private string AV56ExtInHash ;
      private string AV59stringDescriptografada ;
      private string AV5FiltroRUC ;
      private string AV66filtroSocio ;
      private string AV67FiltroRazSocial ;
      private string AV71filtroEstado ;
      private string AV72gridEmpRuc ;
      private string AV75gridChaveParceiro ;
      private string AV77Pgmdesc ;
      private string AV8auxLongvarchar ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnbuscar_Internalname ;
      private string bttBtnbuscar_Jsonclick ;
      private string bttBtnselectall_Internalname ;
      private string bttBtnselectall_Jsonclick ;
      private string bttBtnunselectall_Internalname ;
      private string bttBtnunselectall_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string chkavIsativa_Internalname ;
      private string cmbavFiltroestado_Internalname ;
      private string cmbavFiltroestado_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divDivbtnbusca_Internalname ;
      private string divDivbtncadastrar2_Internalname ;
      private string divDivbtncadastrar_Internalname ;
      private string divDivbtnimportar2_Internalname ;
      private string divDivbtnimportar_Internalname ;
      private string divDivbtnselectall_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string dynavFiltrosocio_Internalname ;
      private string dynavFiltrosocio_Jsonclick ;
      private string edtavEmprazsocial_Internalname ;
      private string edtavEmprazsocial_Jsonclick ;
      private string edtavFiltrorazsocial_Internalname ;
      private string edtavFiltrorazsocial_Jsonclick ;
      private string edtavFiltroruc_Internalname ;
      private string edtavFiltroruc_Jsonclick ;
      private string edtavGridchaveparceiro_Internalname ;
      private string edtavGridchaveparceiro_Jsonclick ;
      private string edtavGridempruc_Internalname ;
      private string edtavGridempruc_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string lV5FiltroRUC ;
      private string lV67FiltroRazSocial ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbfiltroruc2_Internalname ;
      private string lblTxbfiltroruc2_Jsonclick ;
      private string lblTxbfiltroruc_Internalname ;
      private string lblTxbfiltroruc_Jsonclick ;
      private string lblTxbsocio2_Internalname ;
      private string lblTxbsocio2_Jsonclick ;
      private string lblTxbsocio_Internalname ;
      private string lblTxbsocio_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_64_fel_idx ;
      /// <summary>
      /// The current row's four-digit suffix, for example "0003", appended to the row controls'
      /// names.
      /// </summary>
      private string sGXsfl_64_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTblbtnfiltros2_Internalname ;
      private string tblTblbtnfiltros_Internalname ;
      private string tblTblcamposfiltros_Internalname ;
      private bool A2336ExtInEmpAtiva ;
      private bool AV27isAtiva ;
      private bool AV55isSocioAtiva ;
      private bool AV6isExecRefresh ;
      private bool AV73ExtInEmpAtiva ;
      private bool AV74isAdd ;
      private bool AV76isDadosIntegros ;
      private bool bGXsfl_64_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1765ParSincNubeFchHoraUlt ;
      private bool n2335ExtInHash ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False until WBIC0's first pass has drawn the layout; STARTIC2 resets it.
      /// </summary>
      private bool wbLoad ;
      private DateTime A1765ParSincNubeFchHoraUlt ;
      private DateTime AV57ParSincNubeFchHoraUlt ;
      private GXCheckbox chkavIsativa ;
      private GXCombobox cmbavFiltroestado ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox dynavFiltrosocio ;
      /// <summary>
      /// The values signed into the "hsh" hidden field: the salt and the formatted page total.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GxSimpleCollection<string> AV16EmpRucCollection ;
      /// <summary>
      /// Partner keys for the partner combo; gxdynajaxctrldescr holds the names at the same
      /// indexes.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV47WebSession ;
      private SdtSDTBread AV39SdtBread ;
      private SdtSDT_EmpParceiro AV36SDT_EmpParceiro ;
      private SdtSDT_EmpParceiro AV63FilterdSDT_EmpParceiro ;
      private SdtSDT_EmpParceiro_Parceiro_Empresas AV37SDT_EmpParceiro_Empresas ;
      private SdtSDT_EmpParceiro_Parceiro_Empresas AV64FilterdSDT_EmpParceiro_Empresas ;
      private SdtVariaveisGlobais AV46VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private DateTime[] H00IC7_A1765ParSincNubeFchHoraUlt ;
      private bool[] H00IC6_A2336ExtInEmpAtiva ;
      private bool[] H00IC7_n1765ParSincNubeFchHoraUlt ;
      private bool[] H00IC8_n2335ExtInHash ;
      private long[] H00IC2_A1574SocSequencial ;
      private long[] H00IC3_A169ProCodigo ;
      private long[] H00IC3_A1EmpCodigo ;
      private long[] H00IC4_A169ProCodigo ;
      private long[] H00IC4_A1EmpCodigo ;
      private long[] H00IC5_A169ProCodigo ;
      private long[] H00IC5_A1EmpCodigo ;
      private long[] H00IC7_A224ParCodigo ;
      private long[] H00IC9_A169ProCodigo ;
      private long[] H00IC9_A1EmpCodigo ;
      private short[] H00IC6_A2331ExtInTipo ;
      private short[] H00IC8_A2331ExtInTipo ;
      /// <summary>
      /// Read buffers for cursor 0: element 0 holds the current row's partner key, and the next
      /// arrays hold its name and status.
      /// </summary>
      private string[] H00IC2_A1575SocClaveSocio ;
      private string[] H00IC2_A1577SocRazaoSocial ;
      private string[] H00IC2_A1579SocAtivo ;
      private string[] H00IC3_A156EmpRuc ;
      private string[] H00IC3_A508EmpChaveParceiro ;
      private string[] H00IC4_A156EmpRuc ;
      private string[] H00IC4_A508EmpChaveParceiro ;
      private string[] H00IC5_A156EmpRuc ;
      private string[] H00IC5_A508EmpChaveParceiro ;
      private string[] H00IC5_A810EmpRazSocial ;
      private string[] H00IC6_A2332ExtInSocio ;
      private string[] H00IC6_A2333ExtInEmpRuc ;
      private string[] H00IC8_A2332ExtInSocio ;
      private string[] H00IC8_A2335ExtInHash ;
      private string[] H00IC9_A156EmpRuc ;
      private string[] H00IC9_A508EmpChaveParceiro ;
      private string[] H00IC9_A810EmpRazSocial ;
   }

}
