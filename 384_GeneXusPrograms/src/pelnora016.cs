/*
 * Serves the page that lists electronic issuers in a filtered, paged grid and sends the user on to
 * an issuer's entry page to add, change or view one. A request runs webExecute, which reads the
 * URL (INITWEB) and hands the page to a master page; through the overrides ExecuteStartEvent,
 * DispatchEvents and RenderHtmlContent it then runs START1Z2/STRUP1Z0 to apply defaults and read
 * the posted filters and paging state, EVT1Z2 to run the posted event, and WE1Z2 to reload and
 * draw one page of rows through RF1Z2. The paging state is the zero-based offset, the page size
 * and the end flag. It goes out in hidden fields and comes back on the next post, and the
 * navigation handlers only move the offset that RF1Z2 queries with. The layout is a chain of
 * wb_table methods that is walked more than once and writes only on the first walk and at the
 * grid's end.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class pelnora016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point. It builds its own context, loads the data stores
      /// into it before asking for the "Default" one, marks itself as the main object and sets the
      /// Blank theme.
      /// </summary>
      public pelnora016( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object calls this page. It shares the caller's context and so its data
      /// stores, and it is not the main object, so theme and store loading are left to the caller.
      /// </summary>
      public pelnora016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both execute and ExecutePrivate end in webExecute, which runs the whole request cycle;
      /// isStatic is cleared on the way.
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
      /// The four combos are created first in webExecute because initialize, STRUP1Z0, EVT1Z2 and
      /// the drawing code all set their Name, CurrentValue or items; a call before this one would
      /// find them null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltrorecativo = new GXCombobox();
         cmbRecAtivo = new GXCombobox();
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
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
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
               dyncall( GetNextPar( ));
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
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: controls, then field defaults (initialize), then the URL parameters.
      /// Only a request that is not an Ajax call gets the master page. After it, an Ajax request
      /// that ran without error answers with the JSON response, or, when a handler asked to leave
      /// (CallWebObject in E191Z2, E111Z2 and the row handlers), with headers and a redirect to
      /// context.wjLoc. cleanup runs on every path, including after INITWEB set GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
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
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA1Z2 runs on every path. START1Z2, which applies defaults, checks rights and reads the
      /// posted fields, runs only for a normal request that INITWEB did not reject. The return
      /// value is 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1Z2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1Z2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the head and opens the body and form. The BASE tag is written only when sDynURL is
      /// non-empty; initialize leaves it as "".
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped at 0 the body is written fully transparent (opacity 0); a background
         // image is added only when Form.Background is not blank.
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
         // The form posts back to this same page. The three hidden fields that follow carry the
         // event name, grid and row of the control the user acted on, which EVT1Z2 reads on the
         // next post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora016.aspx") + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads the site key into GXKey. SendCloseFormHiddens calls it between the filter
      /// echoes and the paging fields, and Refresh calls it in full-Ajax mode.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The filters are echoed as GXH_ fields, so the next post can tell whether one changed (and
      /// go back to the first page); the paging state travels in hidden fields and is read back in
      /// STRUP1Z0.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRORECRAZSOCIAL", AV37filtroRecRazSocial);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRORUC", StringUtil.RTrim( AV22FiltroRUC));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRORECEMAIL", AV36filtroRecEmail);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRORECATIVO", AV23filtroRecAtivo);
         // The four dates are echoed in the "99/99/9999" form that the date fields use. STRUP1Z0
         // and EVT1Z2 turn them back into dates with CToD before comparing them, so an unchanged
         // date compares equal.
         GxWebStd.gx_hidden_field( context, "GXH_vFILLINIDATE", context.localUtil.Format(AV43FillIniDate, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vFILLFINDATE", context.localUtil.Format(AV44FillFinDate, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROTRANSICIONDATEINI", context.localUtil.Format(AV47filtroTransicionDateIni, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROTRANSICIONDATEFIN", context.localUtil.Format(AV46filtroTransicionDateFin, "99/99/9999"));
         send_integrity_footer_hashes( ) ;
         // The count of grid rows sent in this response, set at the grid's end in
         // wb_table3_49_1Z2e; STRUP1Z0 reads it back from the post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_66", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_66), 8, 0, ",", "")));
         // The add and change rights from E191Z2 go out as single digits (0 or 1).
         GxWebStd.gx_hidden_field( context, "vOBJUSRINCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13ObjUsrIncluir), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vSISOBJNOME", AV38SisObjNome);
         // The paging state for the next post: the offset in up to 15 digits, the end flag as one
         // digit and the page size in up to 6. STRUP1Z0 reads all three back with CToN.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// The hidden state, focus control, Ajax key, security token, component objects, server
      /// commands and page state must all be written before "&lt;/form&gt;" so that they post with
      /// the form; the scripts come after it.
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

      public override void RenderHtmlContent( )
      {
         // Draws only for a normal request with no error. The wrapper class takes the form class
         // with "-fx" appended: an empty Form.Class gives "gx-ct-body Form-fx", and "Custom" gives
         // "gx-ct-body Custom-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1Z2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1Z2( ) ;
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
         return formatLink("pelnora016.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA016" ;
      }

      public override string GetPgmdesc( )
      {
         return "Emisores Electrónicos" ;
      }

      protected void WB1Z0( )
      {
         // In an Ajax request output is turned off, so the layout HTML does not end up in the JSON
         // answer. Header and form opening are written here only when nGXWrapped is 1.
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
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_1Z2( true) ;
         }
         else
         {
            wb_table1_2_1Z2( false) ;
         }
         // The first call draws the layout up to the grid; later calls (one per row and the one
         // after the grid is loaded) walk the chain without writing until the grid's end.
         wbLoad = true;
      }

      /// <summary>
      /// The footer closes the chain. The Back button posts the event name "ECANCEL.", which EVT1Z2
      /// matches against none of its named branches and only marks handled. The "Arriba" label sits
      /// inside a link to "#MAINFORM", the id of the form element.
      /// </summary>
      protected void wb_table1_2_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 131,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      /// <summary>
      /// Resets the drawing flags so that WB1Z0 starts from the top. It also clears the redirect
      /// target, the user-return and handled flags and wbErr before STRUP1Z0 runs. STRUP1Z0's date
      /// and number checks may set wbErr again, and EVT1Z2 then checks that flag before it runs any
      /// event.
      /// </summary>
      protected void START1Z2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Emisores Electrónicos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1Z0( ) ;
      }

      /// <summary>
      /// Runs the same two steps that ExecuteStartEvent and DispatchEvents split between them:
      /// start, then the posted event.
      /// </summary>
      protected void WS1Z2( )
      {
         START1Z2( ) ;
         EVT1Z2( ) ;
      }

      /// <summary>
      /// Runs the posted event. Grid events carry the row as the last four characters of their
      /// name ("ERECRUC.CLICK.0003"): that row's posted values are read and checked against its
      /// hash before the handler runs.
      /// </summary>
      protected void EVT1Z2( )
      {
         // Only a POST carries an event; a GET shows the page with the defaults from START1Z2.
         // Events are also skipped when a redirect is pending (for instance E191Z2 sent a user
         // without the right to see the page away), when nUserReturn is 1, or when STRUP1Z0
         // flagged a bad posted value.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and the rest is its name: "EENTER."
                  // gives kind "E" and "ENTER.". Events of kind "M" are not dispatched here, and
                  // kinds other than "E" reach no handler.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A name ending in "." is a page-level event. The buttons write their
                        // names with the quotes, so "E'PROXIMO'." arrives as "'PROXIMO'" and runs
                        // E161Z2, and "EVPAGATUAL.CLICK." runs E131Z2.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E111Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E121Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E131Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E141Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E151Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E161Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E171Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'IMPORTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E181Z2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Otherwise the last four characters are the row. "RECRUC.CLICK.0003"
                           // splits into "0003" and "RECRUC.CLICK.". The prefix test lets only the
                           // known row events read row values.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VALTERAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "RECWSVURL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "RECRESPTECEMAIL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "RECRUC.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "RECRAZSOCIAL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "RECEMAIL.CLICK") == 0 ) )
                           {
                              // The row number is parsed and padded back to four digits ("0003"
                              // becomes 3 and then "0003" again). SubsflControlProps_662 runs with
                              // that index set, ahead of the reads below that go through the row
                              // controls' internal names.
                              nGXsfl_66_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
                              SubsflControlProps_662( ) ;
                              AV49Alterar = cgiGet( edtavAlterar_Internalname);
                              A257RecCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtRecCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              A258RecRUC = cgiGet( edtRecRUC_Internalname);
                              A973RecRazSocial = cgiGet( edtRecRazSocial_Internalname);
                              A972RecEmail = cgiGet( edtRecEmail_Internalname);
                              A2316RecWsvURL = cgiGet( edtRecWsvURL_Internalname);
                              A2317RecRespTecEmail = cgiGet( edtRecRespTecEmail_Internalname);
                              A1179RecFchInicio = context.localUtil.CToD( cgiGet( edtRecFchInicio_Internalname), 2);
                              A2065RecFchFinTransicion = context.localUtil.CToD( cgiGet( edtRecFchFinTransicion_Internalname), 2);
                              cmbRecAtivo.Name = cmbRecAtivo_Internalname;
                              cmbRecAtivo.CurrentValue = cgiGet( cmbRecAtivo_Internalname);
                              A265RecAtivo = cgiGet( cmbRecAtivo_Internalname);
                              // The hash check must follow the reads, because it hashes the posted
                              // code, RUC and e-mail just loaded into A257RecCodigo, A258RecRUC
                              // and A972RecEmail. On a mismatch GxWebError is set and the method
                              // returns before any row event runs.
                              CheckSecurityRow1Z266( sGXsfl_66_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E191Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VALTERAR.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E201Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E211Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       // A changed filter skips ENTER: the page refreshes from
                                       // the first record instead (STRUP1Z0 reset the offset).
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORECRAZSOCIAL"), AV37filtroRecRazSocial) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORUC"), StringUtil.RTrim( AV22FiltroRUC)) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORECEMAIL"), AV36filtroRecEmail) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORECATIVO"), AV23filtroRecAtivo) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToD( cgiGet( "GXH_vFILLINIDATE"), 2) != AV43FillIniDate )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToD( cgiGet( "GXH_vFILLFINDATE"), 2) != AV44FillFinDate )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToD( cgiGet( "GXH_vFILTROTRANSICIONDATEINI"), 2) != AV47filtroTransicionDateIni )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToD( cgiGet( "GXH_vFILTROTRANSICIONDATEFIN"), 2) != AV46filtroTransicionDateFin )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ! Rfr0gs )
                                       {
                                          E221Z2 ();
                                       }
                                       // dynload_actions runs here after the Search handler, not
                                       // before it as in the other branches.
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E231Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "RECWSVURL.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E241Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "RECRESPTECEMAIL.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E251Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "RECRUC.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E261Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "RECRAZSOCIAL.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E271Z2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "RECEMAIL.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E281Z2 ();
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
                     // Any event whose kind is not "M" ends up marked handled, even one whose name
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, the grid is reloaded on every render through
      /// Refresh. Refresh runs handlers that may ask for a redirect (E231Z2 through RF1Z2), so the
      /// redirect check is repeated before the wrapped form is closed.
      /// </summary>
      protected void WE1Z2( )
      {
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
      /// Runs its body once per object, guarded by nDonePA. On a normal (non-Ajax) request it puts
      /// the focus on the company-name filter.
      /// </summary>
      protected void PA1Z2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFiltrorecrazsocial_Internalname;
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
      /// Snaps the combos to a value they list, so a posted value outside the list is not kept.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFiltrorecativo.ItemCount > 0 )
         {
            AV23filtroRecAtivo = cmbavFiltrorecativo.getValidValue(AV23filtroRecAtivo);
            AssignAttri("", false, "AV23filtroRecAtivo", AV23filtroRecAtivo);
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV28Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV14PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
         }
      }

      /// <summary>
      /// send_integrity_hashes has an empty body. The grid reload is RF1Z2, and the footer step
      /// only reloads the site key, in full-Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1Z2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Loads one page of the grid: the refresh handler first (it sets the page size), then the
      /// issuers that pass the filters, one Load per row, then the drawing after the grid.
      /// </summary>
      protected void RF1Z2( )
      {
         // In an Ajax call rows kept from an earlier draw are cleared first, so the page shows
         // only the rows loaded now.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 66;
         // The refresh handler must run before the paging values below, because it copies the
         // chosen page size into subGrddados_Rows, which PageSize, the bounds and the loop all
         // read.
         E231Z2( ) ;
         nGXsfl_66_idx = 1;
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
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_662( ) ;
            // The bounds are one-based and go one row past the page. With offset 20 and 10 rows a
            // page, the statement gets rows 21 to 31. With page size 0 the bounds are 1 to 10000.
            GXPagingFrom2 = (int)(((subGrddados_Rows==0) ? 1 : GRDDADOS_nFirstRecordOnPage+1));
            GXPagingTo2 = (int)(((subGrddados_Rows==0) ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1));
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV37filtroRecRazSocial ,
                                                 AV22FiltroRUC ,
                                                 AV36filtroRecEmail ,
                                                 AV23filtroRecAtivo ,
                                                 AV43FillIniDate ,
                                                 AV44FillFinDate ,
                                                 AV47filtroTransicionDateIni ,
                                                 AV46filtroTransicionDateFin } ,
                                                 new int[]{
                                                 }
            });
            // Each text filter is right-trimmed and given a trailing "%", so "Acme   " is passed
            // to the statement as "Acme%" and an empty filter as "%". dynParam receives the raw
            // values and execute receives the padded ones.
            lV37filtroRecRazSocial = StringUtil.Concat( StringUtil.RTrim( AV37filtroRecRazSocial), "%", "");
            lV22FiltroRUC = StringUtil.Concat( StringUtil.RTrim( AV22FiltroRUC), "%", "");
            lV36filtroRecEmail = StringUtil.Concat( StringUtil.RTrim( AV36filtroRecEmail), "%", "");
            pr_default.execute(0, new Object[] {lV37filtroRecRazSocial, lV22FiltroRUC, lV36filtroRecEmail, AV23filtroRecAtivo, AV43FillIniDate, AV44FillFinDate, AV47filtroTransicionDateIni, AV46filtroTransicionDateFin, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_66_idx = 1;
            sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
            SubsflControlProps_662( ) ;
            // The loop stops at the end of the data (status 101) or once a page is drawn. With 10
            // rows a page it stops after E211Z2 has counted the tenth row in
            // GRDDADOS_nCurrentRecord. Each pass copies the buffered columns into the A fields,
            // runs Load for the row and reads the next one.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) ) )
            {
               A265RecAtivo = H001Z2_A265RecAtivo[0];
               A2065RecFchFinTransicion = H001Z2_A2065RecFchFinTransicion[0];
               n2065RecFchFinTransicion = H001Z2_n2065RecFchFinTransicion[0];
               A1179RecFchInicio = H001Z2_A1179RecFchInicio[0];
               n1179RecFchInicio = H001Z2_n1179RecFchInicio[0];
               A2317RecRespTecEmail = H001Z2_A2317RecRespTecEmail[0];
               n2317RecRespTecEmail = H001Z2_n2317RecRespTecEmail[0];
               A2316RecWsvURL = H001Z2_A2316RecWsvURL[0];
               n2316RecWsvURL = H001Z2_n2316RecWsvURL[0];
               A972RecEmail = H001Z2_A972RecEmail[0];
               n972RecEmail = H001Z2_n972RecEmail[0];
               A973RecRazSocial = H001Z2_A973RecRazSocial[0];
               n973RecRazSocial = H001Z2_n973RecRazSocial[0];
               A258RecRUC = H001Z2_A258RecRUC[0];
               A257RecCodigo = H001Z2_A257RecCodigo[0];
               E211Z2 ();
               pr_default.readNext(0);
            }
            // The extra row fetched past the page sets the end flag. If an eleventh row exists,
            // readNext after the tenth leaves the status at something other than 101 and the flag
            // is 0. With exactly ten rows the status is 101 and the flag is 1.
            // subgrddados_nextpage relies on this flag.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // Setting wbEnd to 66 before WB1Z0 makes the otherwise silent walk of the layout chain
            // close the grid and draw everything below it.
            wbEnd = 66;
            WB1Z0( ) ;
         }
         bGXsfl_66_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1Z2( )
      {
      }

      /// <summary>
      /// Rebuilds the row's hash from its posted code, RUC and e-mail, salted as sendsecurityrow_662
      /// salts it, and compares it with the posted hsh_66_&lt;row&gt;: a mismatch ends the request
      /// with a 403 before any row event runs.
      /// </summary>
      protected void CheckSecurityRow1Z266( string sGXChecksfl_idx )
      {
         // The salt joins the row and the program, so a hash that verifies for row "0002" does not
         // verify when posted with row "0003". The code is formatted with "ZZZZZZZZZ9" and the
         // texts are right-trimmed, so the posted values must match the sent ones exactly.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_66_" + sGXChecksfl_idx + "PELNORA016");
         forbiddenHiddens.Add("RecCodigo", context.localUtil.Format( (decimal)(A257RecCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("RecRUC", StringUtil.RTrim( context.localUtil.Format( A258RecRUC, "")));
         forbiddenHiddens.Add("RecEmail", StringUtil.RTrim( context.localUtil.Format( A972RecEmail, "")));
         hsh = cgiGet( "hsh"+"_66_" + sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora016:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
      /// Rounds the division up. For example, 23 issuers at 10 a page gives 23 % 10 = 3, so
      /// Int(2.3) + 1 = 3 pages; 20 issuers give exactly 2; 0 issuers give 0. Each call runs the
      /// count statement again through subGrddados_fnc_Recordcount.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nRecordCount/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nRecordCount/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs count statement 1 with the same raw and "%"-padded filters as the page statement, so
      /// the total matches the rows that can be paged through. It reads the count from its buffer
      /// and closes the statement.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV37filtroRecRazSocial ,
                                              AV22FiltroRUC ,
                                              AV36filtroRecEmail ,
                                              AV23filtroRecAtivo ,
                                              AV43FillIniDate ,
                                              AV44FillFinDate ,
                                              AV47filtroTransicionDateIni ,
                                              AV46filtroTransicionDateFin } ,
                                              new int[]{
                                              }
         });
         lV37filtroRecRazSocial = StringUtil.Concat( StringUtil.RTrim( AV37filtroRecRazSocial), "%", "");
         lV22FiltroRUC = StringUtil.Concat( StringUtil.RTrim( AV22FiltroRUC), "%", "");
         lV36filtroRecEmail = StringUtil.Concat( StringUtil.RTrim( AV36filtroRecEmail), "%", "");
         pr_default.execute(1, new Object[] {lV37filtroRecRazSocial, lV22FiltroRUC, lV36filtroRecEmail, AV23filtroRecAtivo, AV43FillIniDate, AV44FillFinDate, AV47filtroTransicionDateIni, AV46filtroTransicionDateFin});
         GRDDADOS_nRecordCount = H001Z3_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      /// <summary>
      /// Returns the page size as set, for example 10 gives 10, and returns -1 when no size is set.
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
      /// Converts the zero-based offset into a one-based page: offset 20 at 10 a page gives Int(2)
      /// + 1 = 3, and offset 0 gives page 1.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nFirstRecordOnPage/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns to offset 0; the return code is always 0.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves forward only when the total reaches a full page and the last load did not hit the
      /// end. With 23 issuers at 10 a page, offset 10 moves to 20. At offset 20 the last load ended
      /// (flag 1), so the offset stays and 2 is returned. It returns 0 when it moved and 2 when it
      /// did not.
      /// </summary>
      protected short subgrddados_nextpage( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ( GRDDADOS_nRecordCount >= subGrddados_fnc_Recordsperpage( ) ) && ( GRDDADOS_nEOF == 0 ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back a page only when a full page lies behind the offset: 20 becomes 10. With offset
      /// 5 at 10 a page nothing changes and 2 is returned.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Puts the offset on the first row of the last page. For 23 issuers at 10 a page: 23 - 3 =
      /// 20. For 20 issuers: 20 - 10 = 10. When the total fits one page (for example 7), the offset
      /// is 0.
      /// </summary>
      protected short subgrddados_lastpage( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
            {
               GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-subGrddados_fnc_Recordsperpage( ));
            }
            else
            {
               GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Page n starts at (n - 1) times the page size: page 4 at 10 a page is offset 30. Page 0 or
      /// a negative page goes to offset 0.
      /// </summary>
      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return (int)(0) ;
      }

      /// <summary>
      /// Sets the program name used by the rights check and the breadcrumb, makes the record and
      /// page totals read-only, and snaps the combos to values they list.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV51Pgmname = "PELNORA016";
         AV52Pgmdesc = "Emisores Electrónicos";
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The Start event runs before the posted fields are read, so the defaults it sets (page
      /// size 10, page 1) are then replaced by what the user posted.
      /// </summary>
      protected void STRUP1Z0( )
      {
         // E191Z2 runs with wbGlbDoneStart at 0, then the flag is set to 1.
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E191Z2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The paging state comes back from the hidden fields written by SendCloseFormHiddens.
            // The page size is echoed out again at once so that it survives this response even if
            // no handler changes it.
            nRC_GXsfl_66 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            AV37filtroRecRazSocial = cgiGet( edtavFiltrorecrazsocial_Internalname);
            AssignAttri("", false, "AV37filtroRecRazSocial", AV37filtroRecRazSocial);
            AV22FiltroRUC = cgiGet( edtavFiltroruc_Internalname);
            AssignAttri("", false, "AV22FiltroRUC", AV22FiltroRUC);
            AV36filtroRecEmail = cgiGet( edtavFiltrorecemail_Internalname);
            AssignAttri("", false, "AV36filtroRecEmail", AV36filtroRecEmail);
            cmbavFiltrorecativo.Name = cmbavFiltrorecativo_Internalname;
            cmbavFiltrorecativo.CurrentValue = cgiGet( cmbavFiltrorecativo_Internalname);
            AV23filtroRecAtivo = cgiGet( cmbavFiltrorecativo_Internalname);
            AssignAttri("", false, "AV23filtroRecAtivo", AV23filtroRecAtivo);
            // A date that can't be read is reported and left empty (no condition).
            if ( context.localUtil.VCDate( cgiGet( edtavFillinidate_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fill Ini Date"}), 1, "vFILLINIDATE");
               GX_FocusControl = edtavFillinidate_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43FillIniDate = DateTime.MinValue;
            }
            else
            {
               AV43FillIniDate = context.localUtil.CToD( cgiGet( edtavFillinidate_Internalname), 2);
            }
            AssignAttri("", false, "AV43FillIniDate", context.localUtil.Format(AV43FillIniDate, "99/99/9999"));
            if ( context.localUtil.VCDate( cgiGet( edtavFillfindate_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fill Fin Date"}), 1, "vFILLFINDATE");
               GX_FocusControl = edtavFillfindate_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44FillFinDate = DateTime.MinValue;
            }
            else
            {
               AV44FillFinDate = context.localUtil.CToD( cgiGet( edtavFillfindate_Internalname), 2);
            }
            AssignAttri("", false, "AV44FillFinDate", context.localUtil.Format(AV44FillFinDate, "99/99/9999"));
            if ( context.localUtil.VCDate( cgiGet( edtavFiltrotransiciondateini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"filtro Transicion Date Ini"}), 1, "vFILTROTRANSICIONDATEINI");
               GX_FocusControl = edtavFiltrotransiciondateini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV47filtroTransicionDateIni = DateTime.MinValue;
            }
            else
            {
               AV47filtroTransicionDateIni = context.localUtil.CToD( cgiGet( edtavFiltrotransiciondateini_Internalname), 2);
            }
            AssignAttri("", false, "AV47filtroTransicionDateIni", context.localUtil.Format(AV47filtroTransicionDateIni, "99/99/9999"));
            if ( context.localUtil.VCDate( cgiGet( edtavFiltrotransiciondatefin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"filtro Transicion Date Fin"}), 1, "vFILTROTRANSICIONDATEFIN");
               GX_FocusControl = edtavFiltrotransiciondatefin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46filtroTransicionDateFin = DateTime.MinValue;
            }
            else
            {
               AV46filtroTransicionDateFin = context.localUtil.CToD( cgiGet( edtavFiltrotransiciondatefin_Internalname), 2);
            }
            AssignAttri("", false, "AV46filtroTransicionDateFin", context.localUtil.Format(AV46filtroTransicionDateFin, "99/99/9999"));
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV28Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
            AV48TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV48TotalRegistros", AV48TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV14PagAtual = (int)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
            // The total-pages field must read as a number from 0 to 9999999999. A value such as
            // "-3" adds the bad-number message, takes the focus, sets wbErr (so EVT1Z2 runs no
            // event) and leaves the total at 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16TotalPaginas = 0;
            }
            else
            {
               AV16TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
            GXKey = Crypto.GetSiteKey( );
            // A changed filter sends the grid back to the first record, so the old offset can't
            // point past the new, smaller result.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORECRAZSOCIAL"), AV37filtroRecRazSocial) != 0 ) || ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORUC"), StringUtil.RTrim( AV22FiltroRUC)) != 0 ) || ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORECEMAIL"), AV36filtroRecEmail) != 0 ) || ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRORECATIVO"), AV23filtroRecAtivo) != 0 ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            // The same reset applies to the four date filters. Their echoes are turned back into
            // dates before the comparison, because the raw texts could be written differently.
            if ( ( context.localUtil.CToD( cgiGet( "GXH_vFILLINIDATE"), 2) != AV43FillIniDate ) || ( context.localUtil.CToD( cgiGet( "GXH_vFILLFINDATE"), 2) != AV44FillFinDate ) || ( context.localUtil.CToD( cgiGet( "GXH_vFILTROTRANSICIONDATEINI"), 2) != AV47filtroTransicionDateIni ) || ( context.localUtil.CToD( cgiGet( "GXH_vFILTROTRANSICIONDATEFIN"), 2) != AV46filtroTransicionDateFin ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Start: the user's rights on this page (pnuc002); without the right to see it the user is
      /// sent to pelnora004. Without the right to add, the New button is hidden. The breadcrumb
      /// goes back to the control panel; the grid shows 10 issuers a page.
      /// </summary>
      protected void E191Z2( )
      {
         returnInSub = false;
         AV38SisObjNome = AV51Pgmname;
         AssignAttri("", false, "AV38SisObjNome", AV38SisObjNome);
         // The rights are looked up by program name ("PELNORA016"). The flags used here are the
         // view right (a 0 sends the user away), the add right (hides New) and the change right;
         // E181Z2 needs both the add and the change right.
         new pnuc002(context ).execute(  AV38SisObjNome, out  AV11ObjUsrConsultar, out  AV13ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV12ObjUsrExcluir) ;
         AssignAttri("", false, "AV13ObjUsrIncluir", StringUtil.Str( (decimal)(AV13ObjUsrIncluir), 1, 0));
         AssignAttri("", false, "AV10ObjUsrAlterar", StringUtil.Str( (decimal)(AV10ObjUsrAlterar), 1, 0));
         if ( 0 == AV11ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The target text joins the page name, "1" and the program name
            // ("pelnora004.aspx1,PELNORA016"). A checksum of that text is appended and the whole
            // is encrypted with the site key into the query string.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV51Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         if ( 0 == AV13ObjUsrIncluir )
         {
            bttBtnnovo_Visible = 0;
            AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
         }
         // These defaults (page 1, 10 rows a page) hold only for a first visit: on a POST,
         // STRUP1Z0 overwrites them right after this handler with what the user posted.
         AV14PagAtual = 1;
         AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
         AV15SDTBRead.gxTpr_Nometelaatual = AV52Pgmdesc;
         AV15SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         AV15SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         // The breadcrumb (this page, with the control panel as the page before it) is kept in the
         // session under "Bread" as XML.
         AV17WebSession.Set("Bread", AV15SDTBRead.ToXml(false, true, "", ""));
         AV28Mostrando2 = 10;
         AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
      }

      /// <summary>
      /// New: the issuer's entry page (tnuc016) in insert mode, with no code or RUC yet.
      /// </summary>
      protected void E111Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The encrypted text is "tnuc016.aspx0,,INS": code 0, an empty RUC and the mode, followed
         // by its checksum.
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("INS"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The row's edit icon: the issuer's entry page (tnuc016) in update mode, for the row's code
      /// and RUC (the entry page checks the right to change).
      /// </summary>
      protected void E201Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The row values come from the posted row that CheckSecurityRow1Z266 has just verified.
         // Code 15 with RUC "X1 " gives "tnuc016.aspx15,X1,UPD" before the checksum and
         // encryption.
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Runs once per loaded row from the RF1Z2 loop. It sets the edit icon's HTML for the row,
      /// hands the row to sendrow_662 and counts it in GRDDADOS_nCurrentRecord, which the loop
      /// compares with the page size.
      /// </summary>
      private void E211Z2( )
      {
         returnInSub = false;
         AV49Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         sendrow_662( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
      }

      /// <summary>
      /// The Enter event runs the Search handler; the returnInSub test after it has no further
      /// effect.
      /// </summary>
      public override void GXEnter( )
      {
         E221Z2 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return  ;
         }
      }

      /// <summary>
      /// Search: re-reads the grid with the filters and reselects the current page in the picker.
      /// </summary>
      protected void E221Z2( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The refresh handler runs its body at most once per object, guarded by gx_refresh_fired,
      /// although both RF1Z2 and the posted REFRESH event call it. It sets the page size, rebuilds
      /// the page picker, fills the totals and enables or disables the four navigation buttons.
      /// </summary>
      protected void E231Z2( )
      {
         if ( ! gx_refresh_fired )
         {
            gx_refresh_fired = true;
            returnInSub = false;
            GXt_char1 = AV35auxLongvarchar;
            // pnuc038 returns a text; a non-empty one is shown in the message label above the
            // page, and an empty one leaves the label as it was.
            new pnuc038(context ).execute(  "", out  GXt_char1) ;
            AV35auxLongvarchar = GXt_char1;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35auxLongvarchar)) )
            {
               lblTxtmensagem_Caption = AV35auxLongvarchar;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The chosen page size becomes the grid's row count here and is echoed at once, before
            // any page count below divides by it.
            subGrddados_Rows = AV28Mostrando2;
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            cmbavPagatual.removeAllItems();
            AV16TotalPaginas = subGrddados_fnc_Pagecount( );
            AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
            // With no issuers the picker is disabled and holds only "0", and both page values
            // become 0. With one page it is disabled and holds only "1".
            if ( subGrddados_fnc_Pagecount( ) == 0 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("0", "0", 0);
               AV16TotalPaginas = 0;
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
               AV14PagAtual = 0;
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
            }
            else if ( subGrddados_fnc_Pagecount( ) == 1 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("1", "1", 0);
               AV14PagAtual = 1;
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
               AV16TotalPaginas = 1;
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
            }
            else
            {
               cmbavPagatual.Enabled = 1;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               // The picker lists up to five pages on each side of the current one, clipped to 1
               // through the page count. At offset 90, 10 a page and 115 issuers (12 pages), the
               // current page is 10, i runs from 5 to 15, and the items are 5 to 12.
               AV30i = (short)(subGrddados_fnc_Currentpage( )-5);
               while ( AV30i <= subGrddados_fnc_Currentpage( ) + 5 )
               {
                  if ( ( AV30i > 0 ) && ( AV30i <= subGrddados_fnc_Pagecount( ) ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV30i), 8, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV30i), 4, 0)), 0);
                  }
                  AV30i = (short)(AV30i+1);
               }
               // The current page is recomputed from the offset, replacing whatever page was
               // posted.
               AV14PagAtual = (int)(subGrddados_fnc_Currentpage( ));
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
            }
            // The total is formatted with group separators for the read-only field, for example
            // 1234 becomes "1,234".
            AV45AuxTotalRegistros = subGrddados_fnc_Recordcount( );
            AV48TotalRegistros = context.localUtil.Format( (decimal)(AV45AuxTotalRegistros), "Z,ZZZ,ZZZ,ZZ9");
            AssignAttri("", false, "AV48TotalRegistros", AV48TotalRegistros);
            // On page 1, First and Back get the class paginacao_inativa and are disabled; Next and
            // Last are active only when there is more than one page. With no issuers the current
            // page still computes as 1, so all four are disabled. On the last page (for example 12
            // of 12) Next and Last are disabled; on any middle page all four are active.
            if ( subGrddados_fnc_Currentpage( ) == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 0;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 0;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               if ( subGrddados_fnc_Pagecount( ) > 1 )
               {
                  bttBtn_proximo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 1;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 1;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
               else
               {
                  bttBtn_proximo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 0;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 0;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
            }
            else if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            // The picker is set to the final current page and its items are sent to the client,
            // after the list was rebuilt above.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// A new page size goes back to the first page, because the old offset may point past the end
      /// at the new size. The size is copied into the grid and echoed, and an Ajax refresh is
      /// requested.
      /// </summary>
      protected void E121Z2( )
      {
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = AV28Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Moves the offset to the page picked in the combo (page 4 at 10 a page is offset 30); RF1Z2
      /// reads the new offset on its next run.
      /// </summary>
      protected void E131Z2( )
      {
         returnInSub = false;
         subgrddados_gotopage( AV14PagAtual) ;
      }

      /// <summary>
      /// First, Back, Next and Last (this handler and the three after it) each move the offset
      /// through the matching paging helper, request an Ajax refresh and send the picker's current
      /// value and items to the client. The helpers' return codes are not read.
      /// </summary>
      protected void E141Z2( )
      {
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E151Z2( )
      {
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E161Z2( )
      {
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E171Z2( )
      {
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Import needs both the add and the change right. With both, pnuc255 gives a status: 2 shows
      /// a message built by pcfe025 and pnuc037 in the label; any other status opens pelnora017 in
      /// a 600 by 400 window with no return values and requests an Ajax refresh. Without both
      /// rights the label shows a denial that names the program, for example "PELNORA016".
      /// </summary>
      protected void E181Z2( )
      {
         returnInSub = false;
         if ( ( AV13ObjUsrIncluir != 0 ) && ( AV10ObjUsrAlterar != 0 ) )
         {
            GXt_int2 = AV39StatusDGI;
            new pnuc255(context ).execute( out  GXt_int2) ;
            AV39StatusDGI = GXt_int2;
            if ( AV39StatusDGI == 2 )
            {
               GXt_char1 = AV40ErrorDsc;
               new pcfe025(context ).execute(  761,  0, out  GXt_char1) ;
               AV40ErrorDsc = GXt_char1;
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV40ErrorDsc,  4,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               AV21Window.Url = formatLink("pelnora017.aspx") ;
               AV21Window.SetReturnParms(new Object[] {});
               AV21Window.Autoresize = 0;
               AV21Window.Width = 600;
               AV21Window.Height = 400;
               context.NewWindow(AV21Window);
               context.DoAjaxRefresh();
            }
         }
         else
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2,  "Es necesario permiso para agregar el objeto \""+AV38SisObjNome+"\"", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clicking the service-URL cell opens the issuer's entry page in display mode for the row's
      /// code and RUC, for example "tnuc016.aspx15,X1,DSP" before the checksum and encryption.
      /// </summary>
      protected void E241Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The technical-contact e-mail cell opens the same display-mode page as E241Z2.
      /// </summary>
      protected void E251Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The RUC cell opens the same display-mode page as E241Z2.
      /// </summary>
      protected void E261Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The company-name cell opens the same display-mode page as E241Z2.
      /// </summary>
      protected void E271Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The e-mail cell opens the same display-mode page as E241Z2.
      /// </summary>
      protected void E281Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The outer full-width table: first the message label (its caption is set by the refresh and
      /// Import handlers), then the page heading, then a cell that holds the filters. With wbgen
      /// false it draws nothing and only passes the walk on.
      /// </summary>
      protected void wb_table1_2_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Emisores Electrónicos", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_10_1Z2( true) ;
         }
         else
         {
            wb_table2_10_1Z2( false) ;
         }
      }

      /// <summary>
      /// After the filters comes a line break and then the button row. The false branch keeps the
      /// silent walk going down the chain.
      /// </summary>
      protected void wb_table2_10_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<br/>") ;
            wb_table3_49_1Z2( true) ;
         }
         else
         {
            wb_table3_49_1Z2( false) ;
         }
      }

      /// <summary>
      /// On the drawing walk this opens the grid's cell and starts the grid control.
      /// </summary>
      protected void wb_table3_49_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            /*  Grid Control  */
            StartGridControl66( ) ;
         }
         // This test runs whether or not the walk draws. The first walk reaches it with wbEnd at
         // 0, so nothing below the grid is drawn yet. RF1Z2 sets wbEnd to 66 after loading the
         // rows, so the later silent walk closes the grid here and draws the paging bar and footer
         // through wb_table4_77_1Z2(true).
         if ( wbEnd == 66 )
         {
            wbEnd = 0;
            // The row index starts at 1 in RF1Z2, so an index of 11 at this point records 10 rows
            // sent.
            nRC_GXsfl_66 = (int)(nGXsfl_66_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", (Object)(GrddadosContainer), subGrddados_Internalname);
               // A full page gets the grid's script source plus its values in a raw hidden input.
               // An Ajax or SPA request gets only the values, through gx_hidden_field.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table4_77_1Z2( true) ;
         }
         else
         {
            wb_table4_77_1Z2( false) ;
         }
      }

      /// <summary>
      /// Closes the paging bar and the outer table, then passes control to the footer.
      /// </summary>
      protected void wb_table4_77_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_1Z2e( true) ;
         }
         else
         {
            wb_table1_2_1Z2e( false) ;
         }
      }

      /// <summary>
      /// Opens the paging bar: a full-width table with a "paginacao" div that holds the totals and
      /// the navigation.
      /// </summary>
      protected void wb_table4_77_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table5_81_1Z2( true) ;
         }
         else
         {
            wb_table5_81_1Z2( false) ;
         }
      }

      /// <summary>
      /// Closes the paging div and its table, then returns up to wb_table4_77_1Z2e.
      /// </summary>
      protected void wb_table5_81_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_77_1Z2e( true) ;
         }
         else
         {
            wb_table4_77_1Z2e( false) ;
         }
      }

      /// <summary>
      /// A two-cell table: the first cell ("total_pag") holds the page size and the record total,
      /// and the second ("lista_pag") holds the navigation.
      /// </summary>
      protected void wb_table5_81_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table6_85_1Z2( true) ;
         }
         else
         {
            wb_table6_85_1Z2( false) ;
         }
      }

      /// <summary>
      /// Closes the totals cell and opens the navigation cell.
      /// </summary>
      protected void wb_table6_85_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table7_106_1Z2( true) ;
         }
         else
         {
            wb_table7_106_1Z2( false) ;
         }
      }

      /// <summary>
      /// Closes the navigation table and returns up the chain.
      /// </summary>
      protected void wb_table7_106_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_81_1Z2e( true) ;
         }
         else
         {
            wb_table5_81_1Z2e( false) ;
         }
      }

      /// <summary>
      /// First and Back take their class and enabled state from the refresh handler and post
      /// "E'PRIMEIRO'." and "E'ANTERIOR'.". The next cell holds the page picker.
      /// </summary>
      protected void wb_table7_106_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table8_112_1Z2( true) ;
         }
         else
         {
            wb_table8_112_1Z2( false) ;
         }
      }

      /// <summary>
      /// The filters: each label above its field, two a row (name and RUT, e-mail and status, the
      /// start dates and the transition end dates, each a from/to pair with its date picker).
      /// </summary>
      protected void wb_table2_10_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblcamposfiltros_Internalname, tblTblcamposfiltros_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Razón Social", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "RUT", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'" + sGXsfl_66_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrorecrazsocial_Internalname, AV37filtroRecRazSocial, StringUtil.RTrim( context.localUtil.Format( AV37filtroRecRazSocial, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltrorecrazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'" + sGXsfl_66_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltroruc_Internalname, StringUtil.RTrim( AV22FiltroRUC), StringUtil.RTrim( context.localUtil.Format( AV22FiltroRUC, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltroruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "E-mail", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTxtrecativo_Internalname, "Activo", "", "", lblTxtrecativo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'" + sGXsfl_66_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrorecemail_Internalname, AV36filtroRecEmail, StringUtil.RTrim( context.localUtil.Format( AV36filtroRecEmail, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltrorecemail_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 300, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'" + sGXsfl_66_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrorecativo, cmbavFiltrorecativo_Internalname, StringUtil.RTrim( AV23filtroRecAtivo), 1, cmbavFiltrorecativo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\"", "", true, 0, "HLP_PELNORA016.htm");
            // After each combo is drawn its current value is set again and its items are sent to
            // the client, so the client shows the same value that the server holds.
            cmbavFiltrorecativo.CurrentValue = StringUtil.RTrim( AV23filtroRecAtivo);
            AssignProp("", false, cmbavFiltrorecativo_Internalname, "Values", (string)(cmbavFiltrorecativo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTxtfechacomienzo_Internalname, "Fecha de Comienzo", "", "", lblTxtfechacomienzo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTxtfechafintransicion_Internalname, "Fecha Fin Transición", "", "", lblTxtfechafintransicion_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            wb_date_filter( edtavFillinidate_Internalname, AV43FillIniDate, edtavFillinidate_Jsonclick, 37);
            wb_date_filter( edtavFillfindate_Internalname, AV44FillFinDate, edtavFillfindate_Jsonclick, 39);
            wb_date_filter( edtavFiltrotransiciondateini_Internalname, AV47filtroTransicionDateIni, edtavFiltrotransiciondateini_Jsonclick, 41);
            wb_date_filter( edtavFiltrotransiciondatefin_Internalname, AV46filtroTransicionDateFin, edtavFiltrotransiciondatefin_Jsonclick, 43);
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_1Z2e( true) ;
         }
         else
         {
            wb_table2_10_1Z2e( false) ;
         }
      }

      /// <summary>One cell of a date filter: its field (day/month/year) and its date picker.</summary>
      protected void wb_date_filter( string internalname ,
                                     DateTime value ,
                                     string jsonclick ,
                                     int line )
      {
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+line+",'',false,'" + sGXsfl_66_idx + "',0)\"";
         context.WriteHtmlText( "<div id=\""+internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         // The client checks each date as day/month/year when it changes and on leaving the field.
         // The field shows the date in the "99/99/9999" form that STRUP1Z0 reads back.
         GxWebStd.gx_single_line_edit( context, internalname, context.localUtil.Format(value, "99/99/9999"), context.localUtil.Format( value, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,"+line+");\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA016.htm");
         GxWebStd.gx_bitmap( context, internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_PELNORA016.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>The buttons under the filters: Search, Import and New, each in its div.</summary>
      protected void wb_table3_49_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblbtnfiltros_Internalname, tblTblbtnfiltros_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivbtnbusca_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10";
            StyleString = "";
            // Search posts "EENTER.", which runs E221Z2 unless a filter changed; in that case the
            // page refreshes from the first record instead.
            GxWebStd.gx_button_ctrl( context, bttBtnbuscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Buscar", bttBtnbuscar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtnimportar_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnimportar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Importar", bttBtnimportar_Jsonclick, 5, "Importar", "", StyleString, ClassString, bttBtnimportar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'IMPORTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtncadastrar_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10";
            StyleString = "";
            // New posts "E'INCLUIR'." and runs E111Z2. Its visibility comes from
            // bttBtnnovo_Visible, which E191Z2 sets to 0 when the user lacks the add right.
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Nuevo", bttBtnnovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, bttBtnnovo_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'INCLUIR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_49_1Z2e( true) ;
         }
         else
         {
            wb_table3_49_1Z2e( false) ;
         }
      }

      /// <summary>The page size ("Mostrando" 5 to 100) and the total of issuers found.</summary>
      protected void wb_table6_85_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_66_idx + "',0)\"";
            // Changing the page size posts "EVMOSTRANDO2.CLICK." and runs E121Z2. The combo shows
            // AV28Mostrando2 as text, for example 10 as "10".
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,91);\"", "", true, 1, "HLP_PELNORA016.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'" + sGXsfl_66_idx + "',0)\"";
            // The record total is display only: before_start_formulas disables it, and the refresh
            // handler fills it with the formatted count.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV48TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV48TotalRegistros, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,96);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 13, "chr", 1, "row", 13, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_85_1Z2e( true) ;
         }
         else
         {
            wb_table6_85_1Z2e( false) ;
         }
      }

      /// <summary>The page picker ("Página n de m").</summary>
      protected void wb_table8_112_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'" + sGXsfl_66_idx + "',0)\"";
            // Picking a page posts "EVPAGATUAL.CLICK." and runs E131Z2. The picker's items and
            // enabled state come from the refresh handler.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,117);\"", "", true, 1, "HLP_PELNORA016.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 122,'',false,'" + sGXsfl_66_idx + "',0)\"";
            // Total pages is shown with group separators (1234 as "1,234"), is checked as a whole
            // number on the client, and is range-checked again in STRUP1Z0 when posted.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16TotalPaginas), 13, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16TotalPaginas), "Z,ZZZ,ZZZ,ZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(this,122);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 13, "chr", 1, "row", 13, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table8_112_1Z2e( true) ;
         }
         else
         {
            wb_table8_112_1Z2e( false) ;
         }
      }

      /// <summary>
      /// Next and Last follow the page picker and post "E'PROXIMO'." and "E'ULTIMO'."; their class
      /// and enabled state come from the refresh handler.
      /// </summary>
      protected void wb_table8_112_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 126,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 127,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_106_1Z2e( true) ;
         }
         else
         {
            wb_table7_106_1Z2e( false) ;
         }
      }

      /// <summary>
      /// Gives every field a non-null starting value before INITWEB and the handlers run: empty
      /// strings, DateTime.MinValue for dates, single-slot buffers for the data statements, and new
      /// form, grid, window and session objects.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV37filtroRecRazSocial = "";
         AV22FiltroRUC = "";
         AV36filtroRecEmail = "";
         AV23filtroRecAtivo = "";
         AV43FillIniDate = DateTime.MinValue;
         AV44FillFinDate = DateTime.MinValue;
         AV47filtroTransicionDateIni = DateTime.MinValue;
         AV46filtroTransicionDateFin = DateTime.MinValue;
         AV38SisObjNome = "";
         AV51Pgmname = "";
         AV52Pgmdesc = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTxtrecativo_Jsonclick = "";
         lblTxtfechacomienzo_Jsonclick = "";
         lblTxtfechafintransicion_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         bttBtnbuscar_Jsonclick = "";
         bttBtnimportar_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV49Alterar = "";
         A258RecRUC = "";
         A973RecRazSocial = "";
         A972RecEmail = "";
         A2316RecWsvURL = "";
         A2317RecRespTecEmail = "";
         A1179RecFchInicio = DateTime.MinValue;
         A2065RecFchFinTransicion = DateTime.MinValue;
         A265RecAtivo = "";
         AV48TotalRegistros = "";
         lV37filtroRecRazSocial = "";
         lV22FiltroRUC = "";
         lV36filtroRecEmail = "";
         H001Z2_A265RecAtivo = new string[] {""} ;
         H001Z2_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         H001Z2_n2065RecFchFinTransicion = new bool[] {false} ;
         H001Z2_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         H001Z2_n1179RecFchInicio = new bool[] {false} ;
         H001Z2_A2317RecRespTecEmail = new string[] {""} ;
         H001Z2_n2317RecRespTecEmail = new bool[] {false} ;
         H001Z2_A2316RecWsvURL = new string[] {""} ;
         H001Z2_n2316RecWsvURL = new bool[] {false} ;
         H001Z2_A972RecEmail = new string[] {""} ;
         H001Z2_n972RecEmail = new bool[] {false} ;
         H001Z2_A973RecRazSocial = new string[] {""} ;
         H001Z2_n973RecRazSocial = new bool[] {false} ;
         H001Z2_A258RecRUC = new string[] {""} ;
         H001Z2_A257RecCodigo = new long[1] ;
         H001Z3_AGRDDADOS_nRecordCount = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXEncryptionTmp = "";
         AV15SDTBRead = new SdtSDTBread(context);
         AV17WebSession = context.GetSession();
         AV35auxLongvarchar = "";
         AV40ErrorDsc = "";
         GXt_char1 = "";
         AV21Window = new GXWindow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrddadosColumn = new GXWebColumn();
         // Binds the buffers to the data statements. Statement 0 fills the fifteen row buffers in
         // this order on each read, and statement 1 fills the single count buffer. The order must
         // match the columns each statement returns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora016__default(),
            new Object[][] {
                new Object[] {
               H001Z2_A265RecAtivo, H001Z2_A2065RecFchFinTransicion, H001Z2_n2065RecFchFinTransicion, H001Z2_A1179RecFchInicio, H001Z2_n1179RecFchInicio, H001Z2_A2317RecRespTecEmail, H001Z2_n2317RecRespTecEmail, H001Z2_A2316RecWsvURL, H001Z2_n2316RecWsvURL, H001Z2_A972RecEmail,
               H001Z2_n972RecEmail, H001Z2_A973RecRazSocial, H001Z2_n973RecRazSocial, H001Z2_A258RecRUC, H001Z2_A257RecCodigo
               }
               , new Object[] {
               H001Z3_AGRDDADOS_nRecordCount
               }
            }
         );
         // The program name and description are set again at the end, the same values
         // before_start_formulas sets later.
         AV51Pgmname = "PELNORA016";
         AV52Pgmdesc = "Emisores Electrónicos";
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      private short AV10ObjUsrAlterar ;
      private short AV11ObjUsrConsultar ;
      private short AV12ObjUsrExcluir ;
      private short AV13ObjUsrIncluir ;
      /// <summary>
      /// The page size chosen in the "Mostrando" combo. It is 10 by default (E191Z2), is replaced
      /// by the posted value, and is copied into subGrddados_Rows by the refresh handler.
      /// </summary>
      private short AV28Mostrando2 ;
      private short AV30i ;
      private short AV39StatusDGI ;
      /// <summary>
      /// 1 once the last load reached the end of the data, otherwise 0. It travels in the hidden
      /// field GRDDADOS_nEOF and gates subgrddados_nextpage.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short GXt_int2 ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGotPars ;
      /// <summary>
      /// Set to 66 by RF1Z2 once the rows are loaded, so the next layout walk closes the grid;
      /// wb_table3_49_1Z2e clears it again.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The page shown in the picker: 1 by default, then the posted value, and finally the page
      /// computed from the offset in the refresh handler.
      /// </summary>
      private int AV14PagAtual ;
      private int AV45AuxTotalRegistros ;
      /// <summary>
      /// The one-based row bounds passed to the page statement (see RF1Z2).
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttBtnimportar_Visible ;
      private int bttBtnnovo_Visible ;
      private int edtavAlterar_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The one-based index of the current grid row, padded to four digits in sGXsfl_66_idx
      /// ("0003") for row control names and the event suffix.
      /// </summary>
      private int nGXsfl_66_idx ;
      private int nRC_GXsfl_66 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Allowcollapsing ;
      private int subGrddados_Allowhovering ;
      private int subGrddados_Allowselection ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Backcolorstyle ;
      private int subGrddados_Backstyle ;
      private int subGrddados_Borderwidth ;
      private string subGrddados_Class ;
      private int subGrddados_Collapsed ;
      private int subGrddados_Hoveringcolor ;
      private string subGrddados_Internalname ;
      private int subGrddados_Islastpage ;
      /// <summary>
      /// The page size used for paging. It comes back from the post and is set from AV28Mostrando2;
      /// 0 means no limit in the load loop.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Titlebackstyle ;
      private int subGrddados_Width ;
      private long A257RecCodigo ;
      private long AV16TotalPaginas ;
      /// <summary>
      /// Rows drawn so far in this object, raised by E211Z2 and compared with the page size in the
      /// RF1Z2 loop.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      /// <summary>
      /// The zero-based index of the first row on the page. The handlers move it, STRUP1Z0 resets
      /// it to 0 when a filter changes, and RF1Z2 turns it into query bounds.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long GRDDADOS_nRecordCount ;
      private string A2316RecWsvURL ;
      private string A2317RecRespTecEmail ;
      private string A258RecRUC ;
      private string A265RecAtivo ;
      private string A972RecEmail ;
      private string A973RecRazSocial ;
      private string AV22FiltroRUC ;
      private string AV23filtroRecAtivo ;
      private string AV35auxLongvarchar ;
      private string AV36filtroRecEmail ;
      private string AV37filtroRecRazSocial ;
      private string AV38SisObjNome ;
      private string AV40ErrorDsc ;
      /// <summary>
      /// The record total as formatted text for the read-only field, not a number.
      /// </summary>
      private string AV48TotalRegistros ;
      private string AV49Alterar ;
      private string AV51Pgmname ;
      private string AV52Pgmdesc ;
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
      private string bttBtnimportar_Internalname ;
      private string bttBtnimportar_Jsonclick ;
      private string bttBtnnovo_Internalname ;
      private string bttBtnnovo_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string cmbRecAtivo_Internalname ;
      private string cmbRecAtivo_Jsonclick ;
      private string cmbavFiltrorecativo_Internalname ;
      private string cmbavFiltrorecativo_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divDivbtnbusca_Internalname ;
      private string divDivbtncadastrar_Internalname ;
      private string divDivbtnimportar_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtRecCodigo_Internalname ;
      private string edtRecCodigo_Jsonclick ;
      private string edtRecEmail_Internalname ;
      private string edtRecEmail_Jsonclick ;
      private string edtRecFchFinTransicion_Internalname ;
      private string edtRecFchFinTransicion_Jsonclick ;
      private string edtRecFchInicio_Internalname ;
      private string edtRecFchInicio_Jsonclick ;
      private string edtRecRUC_Internalname ;
      private string edtRecRUC_Jsonclick ;
      private string edtRecRazSocial_Internalname ;
      private string edtRecRazSocial_Jsonclick ;
      private string edtRecRespTecEmail_Internalname ;
      private string edtRecRespTecEmail_Jsonclick ;
      private string edtRecWsvURL_Internalname ;
      private string edtRecWsvURL_Jsonclick ;
      private string edtavAlterar_Internalname ;
      private string edtavAlterar_Jsonclick ;
      private string edtavFillfindate_Internalname ;
      private string edtavFillfindate_Jsonclick ;
      private string edtavFillinidate_Internalname ;
      private string edtavFillinidate_Jsonclick ;
      private string edtavFiltrorecemail_Internalname ;
      private string edtavFiltrorecemail_Jsonclick ;
      private string edtavFiltrorecrazsocial_Internalname ;
      private string edtavFiltrorecrazsocial_Jsonclick ;
      private string edtavFiltroruc_Internalname ;
      private string edtavFiltroruc_Jsonclick ;
      private string edtavFiltrotransiciondatefin_Internalname ;
      private string edtavFiltrotransiciondatefin_Jsonclick ;
      private string edtavFiltrotransiciondateini_Internalname ;
      private string edtavFiltrotransiciondateini_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      /// <summary>
      /// The text filters right-trimmed with a trailing "%", as passed to both statements.
      /// </summary>
      private string lV22FiltroRUC ;
      private string lV36filtroRecEmail ;
      private string lV37filtroRecRazSocial ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtfechacomienzo_Internalname ;
      private string lblTxtfechacomienzo_Jsonclick ;
      private string lblTxtfechafintransicion_Internalname ;
      private string lblTxtfechafintransicion_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtrecativo_Internalname ;
      private string lblTxtrecativo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_66_fel_idx ;
      private string sGXsfl_66_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrddados_Header ;
      private string subGrddados_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTblbtnfiltros_Internalname ;
      private string tblTblcamposfiltros_Internalname ;
      /// <summary>
      /// Set in the ENTER branch when any posted filter differs from its echo, so that the Search
      /// handler is skipped. WE1Z2 also sets it before Refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool bGXsfl_66_Refreshing ;
      private bool entryPointCalled ;
      /// <summary>
      /// Makes the refresh handler's body run only once per object.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1179RecFchInicio ;
      private bool n2065RecFchFinTransicion ;
      private bool n2316RecWsvURL ;
      private bool n2317RecRespTecEmail ;
      private bool n972RecEmail ;
      private bool n973RecRazSocial ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False until the first walk of the layout chain has drawn the layout; afterwards WB1Z0
      /// walks the chain without drawing.
      /// </summary>
      private bool wbLoad ;
      private DateTime A1179RecFchInicio ;
      private DateTime A2065RecFchFinTransicion ;
      private DateTime AV43FillIniDate ;
      private DateTime AV44FillFinDate ;
      private DateTime AV46filtroTransicionDateFin ;
      private DateTime AV47filtroTransicionDateIni ;
      private DateTime[] H001Z2_A1179RecFchInicio ;
      private DateTime[] H001Z2_A2065RecFchFinTransicion ;
      private GXCombobox cmbRecAtivo ;
      private GXCombobox cmbavFiltrorecativo ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// The row values and salt that CheckSecurityRow1Z266 hashes to compare with the posted row
      /// hash.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWindow AV21Window ;
      /// <summary>
      /// Runs statement 0 (one page of issuers) and statement 1 (their count); both take the same
      /// filters.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV17WebSession ;
      private SdtSDTBread AV15SDTBRead ;
      private bool[] H001Z2_n1179RecFchInicio ;
      private bool[] H001Z2_n2065RecFchFinTransicion ;
      private bool[] H001Z2_n2316RecWsvURL ;
      private bool[] H001Z2_n2317RecRespTecEmail ;
      private bool[] H001Z2_n972RecEmail ;
      private bool[] H001Z2_n973RecRazSocial ;
      /// <summary>
      /// Single-slot buffers that statement 0 refills on each read; RF1Z2 copies slot 0 into the A
      /// fields before running Load for the row.
      /// </summary>
      private long[] H001Z2_A257RecCodigo ;
      /// <summary>
      /// The buffer that statement 1 fills with the number of issuers that pass the filters.
      /// </summary>
      private long[] H001Z3_AGRDDADOS_nRecordCount ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private string[] H001Z2_A2316RecWsvURL ;
      private string[] H001Z2_A2317RecRespTecEmail ;
      private string[] H001Z2_A258RecRUC ;
      private string[] H001Z2_A265RecAtivo ;
      private string[] H001Z2_A972RecEmail ;
      private string[] H001Z2_A973RecRazSocial ;
   }
}
