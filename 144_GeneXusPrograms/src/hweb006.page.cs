/*
 * Serves a list page over the WebCFE rows. It keeps the page state in hidden fields, dispatches
 * posted events to their handlers, pages the grid against a count query, and draws the filter bar,
 * the filter menu, the grid and the pager. A request enters through webExecute, which creates the
 * controls and reads and checks the first URL parameter in INITWEB. For a full page it hands the
 * drawing to the master page, which calls RenderHtmlOpenForm, RenderHtmlContent and
 * RenderHtmlCloseForm; posted events go through EVT9J2. The paging routines share
 * GRID1_nFirstRecordOnPage, GRID1_nEOF and subGrid1_Rows, and SendCloseFormHiddens writes them out
 * so the next post resumes on the same page. The filters live in the AV fields: S132 stores them
 * in the web session, S142 turns them into chip texts and S162 sends the grid back to its first
 * page.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Pantalla Inicial del DorraVia Web: the pieces that stand in no part, written after the built
   /// pages' pattern (384's pelnora016) from the page's own pieces beside it: the main piece and page
   /// cycle (its posted events dispatched to the handlers whose bodies stand, by the names that its
   /// drawing fires), the grid's index, paging and count, the page frame WB9J0 (the filter bar's
   /// chips, the filter menu, the grid with its titles, the pager), the routines S122 (the filter
   /// menu's markup and the chips' remove marks, as its sister page fenmero builds them), S132 (the
   /// filters kept, through 564's pnuc104), S142 (the chips' texts) and S162 (a filter changed: the
   /// grid from its first page). Its statements are 564's hweb006__default.
   /// </summary>
   public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a stand-alone page. It makes its own context and loads the data stores before
      /// asking for "Default", because that store must already be registered. It then marks itself
      /// as the main object and applies the "Blank" theme.
      /// </summary>
      public hweb006( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context. It reuses that context and its "Default" store, leaves
      /// IsMain false and sets no theme, so the caller's theme stays in force.
      /// </summary>
      public hweb006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Clears isStatic before the full web cycle runs through webExecute.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the control objects that initialize and the drawing code touch later. They are
      /// eleven document-kind ticks, seven status ticks (codes 1 to 6 and 9), the interaction tick,
      /// the grid's three row combos and the pager's two combos. webExecute calls this first, so
      /// none of them is null when used.
      /// </summary>
      protected override void createObjects( )
      {
         chkavFiltro_tpcomprovante_eticket_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_efactura_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eremito_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eresguardo_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eboleta_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_notacredito_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_notadebito_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_tela = new GXCheckbox();
         chkavFiltro_statuscfe1 = new GXCheckbox();
         chkavFiltro_statuscfe2 = new GXCheckbox();
         chkavFiltro_statuscfe3 = new GXCheckbox();
         chkavFiltro_statuscfe4 = new GXCheckbox();
         chkavFiltro_statuscfe5 = new GXCheckbox();
         chkavFiltro_statuscfe6 = new GXCheckbox();
         chkavFiltro_statuscfe9 = new GXCheckbox();
         chkavFiltro_necessitainteracao = new GXCheckbox();
         cmbWebCFETipo = new GXCombobox();
         cmbWebCFEEstado = new GXCombobox();
         cmbWebCFEProcesamiento = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and classifies the call. A failed validity check sets
      /// GxWebError to 1 and returns at once, and webExecute and ExecuteStartEvent later read that
      /// value as a stop. nGotPars at zero means the parameters have not been read yet.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in gxfirstwebparm_bkp because DecryptAjaxCall may change it.
            // The plain-request branch below puts the raw value back.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" is an Ajax call served entirely by dyncall with the next parameter;
            // nothing after it in INITWEB runs.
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
               // Any other value is a plain request: it is validated with false (not as an Ajax
               // call) and the original, undecrypted parameter is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage support, the current URL is pushed on the context so it can be
         // returned to later.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: controls are created and fields initialised before INITWEB reads the
      /// parameters. In Ajax call mode the master page is skipped entirely. Otherwise the master
      /// page wraps this data area and drives the render methods. cleanup runs on every path,
      /// including after a GxWebError stop.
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
            // An Ajax request with no error is answered with JSON. If a redirect is pending
            // instead, the headers are rendered and the redirect and the queued Ajax commands are
            // sent.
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
      /// Runs the one-time setup in PA9J2. It then runs START9J2 only for a non-Ajax request with
      /// no error. The return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9J2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9J2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the title, the optional base URL, the styles and the scripts, then opens the body
      /// and the main form.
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
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The data-HasEnter attribute agrees with HasEnterEvent returning true; the ENTER event
         // it leads to is handled in EVT9J2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body colours come from the form's back and text colours. When nGXWrapped is 0,
         // opacity 0 is appended so the body starts transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. The three hidden fields below carry the event
         // name, grid id and row id that EVT9J2 reads with cgiGet.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hweb006.aspx") + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Adds the theme's stylesheet, then every script the form lists. Jscriptsrc is 1-based, so
      /// idxLst runs from 1 to Count inclusive; with two scripts, items 1 and 2 are added and an
      /// empty list adds none.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // Refreshes GXKey from the site key just before the closing hidden fields are written.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The filters are echoed as GXH_ fields, so the next post can tell whether one changed (STRUP9J0
      /// then goes back to the first page); the grid's state travels in hidden fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Each tuple pairs a field suffix with its tick. For example, ("ETICKET_TELA", AV56…)
         // writes GXH_vFILTRO_TPCOMPROVANTE_ETICKET_TELA holding the boolean as
         // StringUtil.BoolToStr renders it.
         foreach ( var h in new[] {
            ("ETICKET_TELA", AV56filtro_TpComprovante_eTicket_Tela), ("EFACTURA_TELA", AV43filtro_TpComprovante_eFactura_Tela), ("EREMITO_TELA", AV48filtro_TpComprovante_eRemito_Tela),
            ("ERESGUARDO_TELA", AV53filtro_TpComprovante_eResguardo_Tela), ("EBOLETA_TELA", AV133filtro_tpComprovante_eBoleta_Tela), ("NORMAL_TELA", AV73filtro_TpComprovante_Normal_Tela),
            ("CONTINGENCIA_TELA", AV41filtro_TpComprovante_Contingencia_Tela), ("NOTACREDITO_TELA", AV75filtro_TpComprovante_NotaCredito_Tela), ("NOTADEBITO_TELA", AV77filtro_TpComprovante_NotaDebito_Tela),
            ("EXPORTACION_TELA", AV59filtro_TpComprovante_Exportacion_Tela), ("CUENTAAJENA_TELA", AV118filtro_TpComprovante_CuentaAjena_Tela) } )
         {
            GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_TPCOMPROVANTE_"+h.Item1, StringUtil.BoolToStr( h.Item2));
         }
         GxWebStd.gx_hidden_field( context, "GXH_vCFESERIE", StringUtil.RTrim( AV16CfeSerie));
         // Document numbers are formatted at width 7 with no decimals, and LTrim drops the left
         // padding, so 1234 goes out as "1234".
         GxWebStd.gx_hidden_field( context, "GXH_vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CfeNumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCFENUMEROFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CfeNumeroFim), 7, 0, ",", "")));
         // The two dates are echoed in the "99/99/99" picture for comparison on the next post.
         GxWebStd.gx_hidden_field( context, "GXH_vDATAINI", context.localUtil.Format(AV24DataIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAFIM", context.localUtil.Format(AV23DataFim, "99/99/99"));
         // A status tick holds its own code when ticked. A ticked status 9 therefore writes "9"
         // into GXH_vFILTRO_STATUSCFE9; an unticked one writes its unticked value as one digit.
         foreach ( var h in new[] { ("1", AV31filtro_StatusCFE1), ("2", AV32filtro_StatusCFE2), ("3", AV33filtro_StatusCFE3), ("4", AV34filtro_StatusCFE4), ("5", AV35filtro_StatusCFE5), ("6", AV36filtro_StatusCFE6), ("9", AV39filtro_StatusCFE9) } )
         {
            GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_STATUSCFE"+h.Item1, StringUtil.LTrim( StringUtil.NToC( (decimal)(h.Item2), 1, 0, ",", "")));
         }
         // The company code is echoed too, at width 10, so a change to it counts like a filter
         // change.
         GxWebStd.gx_hidden_field( context, "GXH_vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28EmpCodigo), 10, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_403 is the number of rows drawn and GRID1_nFirstRecordOnPage is the
         // zero-based offset of the page's first record. GRID1_nEOF is the end flag the paging
         // routines test, and GRID1_Rows is the page size. The paging routines start from these
         // values on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_403", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_403), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// Writes, in order, the page's own hiddens, the focus control, the Ajax key, the security
      /// token, the component objects, the server commands and the state, all before the form is
      /// closed.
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
      }

      public override void RenderHtmlContent( )
      {
         // Draws the content only for a non-Ajax request with no error. The wrapper class is the
         // form's class plus "-fx", or "Form" plus "-fx" when the class is blank, giving
         // "gx-ct-body Form-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9J2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9J2( ) ;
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
         return formatLink("hweb006.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "HWEB006" ;
      }

      public override string GetPgmdesc( )
      {
         return "Pantalla Inicial del DorraVia Web" ;
      }

      /// <summary>
      /// Resets the drawing flags and sets wbLoad to false, so WB9J0 draws the frame again from the
      /// top. It also adds the description meta, clears the redirect location, the user-return and
      /// handled flags and wbErr, then runs STRUP9J0.
      /// </summary>
      protected void START9J2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Pantalla Inicial del DorraVia Web", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9J0( ) ;
      }

      /// <summary>
      /// Runs START9J2 before EVT9J2, so the posted values and the filter-change check are in place
      /// before any handler uses them.
      /// </summary>
      protected void WS9J2( )
      {
         START9J2( ) ;
         EVT9J2( ) ;
      }

      /// <summary>
      /// Runs the posted event: the pager, the filter shortcuts and the chips' remove marks by the
      /// names their controls fire, Enter; a row's 'DETALHES' (its series, number and other cells fire
      /// it) reads the row's posted keys, checks them against the row's hash and runs E179J2, whose
      /// S152 opens the receipt (renvivel002) for that row.
      /// </summary>
      protected void EVT9J2( )
      {
         // Only a POST carries an event, and only when no redirect is pending, the user has not
         // returned and no error was raised earlier.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // An event name must start with "E"; an empty name or any other first letter is ignored.
         if ( StringUtil.Len( sEvt) == 0 || StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         // Drops the leading "E". A name that then ends in "." is a page event, so
         // "E'BTNPROXIMO'." becomes "'BTNPROXIMO'" and is dispatched to E159J2.
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
         {
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
            Action handler = null;
            switch ( sEvt )
            {
               // The rows-per-page combo and 'EXBTNPRIMEIRO' share E119J2. A name not listed
               // leaves handler null, so nothing runs and wbHandled stays as it was.
               case "'EXBTNPRIMEIRO'" : case "VMOSTRANDO2.CLICK" : handler = E119J2; break;
               case "VPAGATUAL.CLICK" : handler = E129J2; break;
               case "'BTNPRIMEIRO'" : handler = E139J2; break;
               case "'BTNANTERIOR'" : handler = E149J2; break;
               case "'BTNPROXIMO'" : handler = E159J2; break;
               case "'BTNULTIMO'" : handler = E169J2; break;
               case "'FILTRAR DIA EM CURSO'" : handler = E189J2; break;
               case "'FILTRAR UMA SEMANA'" : handler = E199J2; break;
               case "'FILTRAR DUAS SEMANAS'" : handler = E209J2; break;
               case "'FILTRAR TRES SEMANAS'" : handler = E219J2; break;
               case "'X1'" : handler = E229J2; break;
               case "'X2'" : handler = E239J2; break;
               case "'X3'" : handler = E249J2; break;
               case "'X4'" : handler = E259J2; break;
               case "'X5'" : handler = E269J2; break;
               case "'X6'" : handler = E279J2; break;
               case "'XINTERACAO'" : handler = E289J2; break;
               case "'X9'" : handler = E299J2; break;
               case "'XSTAC'" : handler = E309J2; break;
               case "'XSTAC2'" : handler = E319J2; break;
               case "'XSTAC3'" : handler = E329J2; break;
               case "'XSTAC4'" : handler = E339J2; break;
               case "'XSTAC5'" : handler = E349J2; break;
               case "'XTPETICKET'" : handler = E359J2; break;
               case "'XTPEFACTURA'" : handler = E369J2; break;
               case "'XTPEREMITO'" : handler = E379J2; break;
               case "'XTPERESGUARDO'" : handler = E389J2; break;
               case "'XTPEBOLETA'" : handler = E399J2; break;
               case "'XTPNORMAL'" : handler = E409J2; break;
               case "'XTPCONTINGENCIA'" : handler = E419J2; break;
               case "'XTPNOTACREDITO'" : handler = E429J2; break;
               case "'XTPNOTADEBITO'" : handler = E439J2; break;
               case "'XTPEXPORTACION'" : handler = E449J2; break;
               case "OPTIONICONPERSONALIZADO1.CLICK" : handler = E499J2; break;
               // Enter marks the event handled but runs GXEnter only while wbErr is false.
               case "ENTER" :
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     GXEnter( ) ;
                  }
                  return  ;
               // A refresh ("RFR") or "LSCR" is only marked handled; no handler runs for it.
               case "RFR" : case "LSCR" : context.wbHandled = 1; return  ;
            }
            if ( handler != null )
            {
               // Each matched handler is marked handled and preceded by dynload_actions before it
               // runs.
               context.wbHandled = 1;
               dynload_actions( ) ;
               handler( ) ;
            }
            return  ;
         }
         /* A row's event: its name ends with the row's number ("'DETALHES'.0003"). */
         sEvtType = StringUtil.Right( sEvt, 4);
         // A row event keeps its row number in its last four characters. Dropping the last five
         // characters (the dot and the digits) turns "'DETALHES'.0003" into "'DETALHES'", while
         // sEvtType holds "0003".
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
         if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
         {
            // Rebuilds the row suffix from the number, so 3 becomes "0003".
            // SubsflControlProps_4032 then names that row's controls, and the cgiGet calls below
            // read that row's posted cells.
            nGXsfl_403_idx = (int)(NumberUtil.Val( sEvtType, "."));
            sGXsfl_403_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_403_idx), 4, 0), 4, "0");
            SubsflControlProps_4032( ) ;
            A1029WebCFETipo = (short)(NumberUtil.Val( cgiGet( cmbWebCFETipo_Internalname), "."));
            A1030WebCFESerie = cgiGet( edtWebCFESerie_Internalname);
            // The number cell is parsed with "," and "." as the two separators that CToN takes, so
            // it reads back the number as the row displayed it.
            A1031WebCFENumero = (int)(context.localUtil.CToN( cgiGet( edtWebCFENumero_Internalname), ",", "."));
            A1036WebCFEEstado = (short)(NumberUtil.Val( cgiGet( cmbWebCFEEstado_Internalname), "."));
            A1057WebCFEProcesamiento = (short)(NumberUtil.Val( cgiGet( cmbWebCFEProcesamiento_Internalname), "."));
            // The row's keys are checked before anything uses them. A failed check leaves
            // GxWebError set and E179J2 never runs.
            CheckSecurityRow9J403( sGXsfl_403_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            context.wbHandled = 1;
            dynload_actions( ) ;
            E179J2( ) ;
         }
      }

      protected void WE9J2( )
      {
         // Refreshes the page unless a redirect is pending, with Rfr0gs set first. The form is
         // closed here only when nGXWrapped is 1, the same case in which WB9J0 opens it itself.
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
      /// nDonePA makes this setup run once per instance: it reads the site key, sets the
      /// script-output toggle and initialises the web controls.
      /// </summary>
      protected void PA9J2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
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
      /// Hides the company code field and disables the two read-only pager totals before anything
      /// is drawn.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavEmpcodigo_Visible = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>Gives the row controls the current row's names (e.g. "WEBCFESERIE_0007").</summary>
      protected void SubsflControlProps_4032( )
      {
         cmbWebCFETipo_Internalname = "WEBCFETIPO_"+sGXsfl_403_idx;
         edtavCfetipogrid_Internalname = "vCFETIPOGRID_"+sGXsfl_403_idx;
         edtWebCFESerie_Internalname = "WEBCFESERIE_"+sGXsfl_403_idx;
         edtWebCFENumero_Internalname = "WEBCFENUMERO_"+sGXsfl_403_idx;
         edtWebCFEFchEmision_Internalname = "WEBCFEFCHEMISION_"+sGXsfl_403_idx;
         edtWebCFERcpRazSocial_Internalname = "WEBCFERCPRAZSOCIAL_"+sGXsfl_403_idx;
         edtWebCFETotMntPagar_Internalname = "WEBCFETOTMNTPAGAR_"+sGXsfl_403_idx;
         edtavCfestatusgrid_Internalname = "vCFESTATUSGRID_"+sGXsfl_403_idx;
         edtavAcoes_Internalname = "vACOES_"+sGXsfl_403_idx;
         cmbWebCFEEstado_Internalname = "WEBCFEESTADO_"+sGXsfl_403_idx;
         cmbWebCFEProcesamiento_Internalname = "WEBCFEPROCESAMIENTO_"+sGXsfl_403_idx;
      }

      /// <summary>
      /// Counts the rows that match the current filters with statement 1. dynParam receives the
      /// filter values first, then execute receives the company code followed by the same values,
      /// with the recipient replaced by its pattern.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV13CfeNumero, AV14CfeNumeroFim, AV16CfeSerie, AV18CfeTipo, AV24DataIni, AV23DataFim, AV15CFErcpRazSocial, AV31filtro_StatusCFE1, AV32filtro_StatusCFE2, AV33filtro_StatusCFE3, AV34filtro_StatusCFE4, AV35filtro_StatusCFE5, AV36filtro_StatusCFE6, AV39filtro_StatusCFE9, AV55filtro_TpComprovante_eTicket, AV64filtro_TpComprovante_NCeTicket, AV70filtro_TpComprovante_NDeTicket, AV42filtro_TpComprovante_eFactura, AV60filtro_TpComprovante_NCeFactura, AV66filtro_TpComprovante_NDeFactura, AV47filtro_TpComprovante_eRemito, AV52filtro_TpComprovante_eResguardo, AV45filtro_TpComprovante_eFacturaExp, AV62filtro_TpComprovante_NCeFacturaExp, AV68filtro_TpComprovante_NDeFacturaExp, AV50filtro_TpComprovante_eRemitoExp, AV106filtro_TpComprovante_eTicketCtaAj, AV107filtro_TpComprovante_NCeTicketCtaAj, AV108filtro_TpComprovante_NDeTicketCtaAj, AV109filtro_TpComprovante_eFacturaCtaAj, AV110filtro_TpComprovante_NCeFacturaCtaAj, AV111filtro_TpComprovante_NDeFacturaCtaAj, AV57filtro_TpComprovante_eTicketCnt, AV65filtro_TpComprovante_NCeTicketCnt, AV71filtro_TpComprovante_NDeTicketCnt, AV44filtro_TpComprovante_eFacturaCnt, AV61filtro_TpComprovante_NCeFacturaCnt, AV67filtro_TpComprovante_NDeFacturaCnt, AV49filtro_TpComprovante_eRemitoCnt, AV54filtro_TpComprovante_eResguardoCnt, AV46filtro_TpComprovante_eFacturaExpCnt, AV63filtro_TpComprovante_NCeFacturaExpCnt, AV69filtro_TpComprovante_NDeFacturaExpCnt, AV51filtro_TpComprovante_eRemitoExpCnt, AV112filtro_TpComprovante_eTicketCtaAjCnt, AV113filtro_TpComprovante_NCeTicketCtaAjCnt, AV114filtro_TpComprovante_NDeTicketCtaAjCnt, AV115filtro_TpComprovante_eFacturaCtaAjCnt, AV116filtro_TpComprovante_NCeFacturaCtaAjCnt, AV117filtro_TpComprovante_NDeFacturaCtaAjCnt, AV134filtro_TpComprovante_eBoleta, AV135filtro_TpComprovante_eBoletaCnt, AV136filtro_TpComprovante_NCeBoleta, AV137filtro_TpComprovante_NDeBoleta, AV138filtro_TpComprovante_NCeBoletaCnt, AV139filtro_TpComprovante_NDeBoletaCnt } ,
                                              new int[]{ }
         });
         // Builds the recipient pattern: RTrim first, then a trailing "%", so "ABC  " becomes
         // "ABC%".
         lV15CFErcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV15CFErcpRazSocial), "%", "");
         pr_default.execute(1, new Object[] {AV28EmpCodigo, AV13CfeNumero, AV14CfeNumeroFim, AV16CfeSerie, AV18CfeTipo, AV24DataIni, AV23DataFim, lV15CFErcpRazSocial, AV31filtro_StatusCFE1, AV32filtro_StatusCFE2, AV33filtro_StatusCFE3, AV34filtro_StatusCFE4, AV35filtro_StatusCFE5, AV36filtro_StatusCFE6, AV39filtro_StatusCFE9, AV55filtro_TpComprovante_eTicket, AV64filtro_TpComprovante_NCeTicket, AV70filtro_TpComprovante_NDeTicket, AV42filtro_TpComprovante_eFactura, AV60filtro_TpComprovante_NCeFactura, AV66filtro_TpComprovante_NDeFactura, AV47filtro_TpComprovante_eRemito, AV52filtro_TpComprovante_eResguardo, AV45filtro_TpComprovante_eFacturaExp, AV62filtro_TpComprovante_NCeFacturaExp, AV68filtro_TpComprovante_NDeFacturaExp, AV50filtro_TpComprovante_eRemitoExp, AV106filtro_TpComprovante_eTicketCtaAj, AV107filtro_TpComprovante_NCeTicketCtaAj, AV108filtro_TpComprovante_NDeTicketCtaAj, AV109filtro_TpComprovante_eFacturaCtaAj, AV110filtro_TpComprovante_NCeFacturaCtaAj, AV111filtro_TpComprovante_NDeFacturaCtaAj, AV57filtro_TpComprovante_eTicketCnt, AV65filtro_TpComprovante_NCeTicketCnt, AV71filtro_TpComprovante_NDeTicketCnt, AV44filtro_TpComprovante_eFacturaCnt, AV61filtro_TpComprovante_NCeFacturaCnt, AV67filtro_TpComprovante_NDeFacturaCnt, AV49filtro_TpComprovante_eRemitoCnt, AV54filtro_TpComprovante_eResguardoCnt, AV46filtro_TpComprovante_eFacturaExpCnt, AV63filtro_TpComprovante_NCeFacturaExpCnt, AV69filtro_TpComprovante_NDeFacturaExpCnt, AV51filtro_TpComprovante_eRemitoExpCnt, AV112filtro_TpComprovante_eTicketCtaAjCnt, AV113filtro_TpComprovante_NCeTicketCtaAjCnt, AV114filtro_TpComprovante_NDeTicketCtaAjCnt, AV115filtro_TpComprovante_eFacturaCtaAjCnt, AV116filtro_TpComprovante_NCeFacturaCtaAjCnt, AV117filtro_TpComprovante_NDeFacturaCtaAjCnt, AV134filtro_TpComprovante_eBoleta, AV135filtro_TpComprovante_eBoletaCnt, AV136filtro_TpComprovante_NCeBoleta, AV137filtro_TpComprovante_NDeBoleta, AV138filtro_TpComprovante_NCeBoletaCnt, AV139filtro_TpComprovante_NDeBoletaCnt});
         // Reads the single count value and closes cursor 1 so the next count can reopen it.
         GRID1_nRecordCount = H009J3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Gives the page size the paging routines use. With subGrid1_Rows at 10 it returns 10; zero
      /// or a negative value gives -1.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// Derives the one-based page from the offset. An offset of 20 with 10 rows per page gives
      /// 20/10 = 2, plus 1, which is page 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrid1_firstpage( )
      {
         // Resets the offset to the first record; the method always returns 0.
         GRID1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves one page forward. It recounts the rows and advances only when the count reaches a
      /// page and GRID1_nEOF is 0; for example, an offset of 10 with 10 rows per page and 35
      /// records becomes 20. It returns 2 when it does not move or when the end flag is set, and 0
      /// otherwise.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves one page back when the offset is at least a page, so 20 becomes 10. On the first
      /// page the offset stays put and the method returns 2.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Finds the last page's start. With 45 records and 10 per page, 45 % 10 = 5 gives an offset
      /// of 40; with 40 records the remainder is 0, giving 30. With 10 records or fewer the offset
      /// is 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Page n starts at (n-1) times the page size, so page 3 with 10 rows per page starts at
      /// offset 20. Zero or a negative page gives 0, and the method always returns 0.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return (int)(0) ;
      }

      /// <summary>
      /// The page frame: the message, the filter bar (title and chips, wb_table7_9_9J2 and its chain),
      /// the filter menu's panels (kinds and groups, series and numbers, dates, statuses, amounts: the
      /// markup S122 builds around them), the grid with its titles and, once its rows are loaded, the
      /// pager. The first call draws up to the grid; the later ones (one per row and the one after the
      /// grid) walk the chain without writing until the grid's end.
      /// </summary>
      protected void WB9J0( )
      {
         // In Ajax replies, output is disabled, so the frame is walked but not written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When nGXWrapped is 1, the frame writes the headers and the opening form itself, and
            // WE9J2 closes it again.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            wb_table7_9_9J2( true) ;
         }
         else
         {
            wb_table7_9_9J2( false) ;
         }
         // wbEnd at 403 marks that the grid's rows are done. The count drawn is the next index
         // less one, so an index of 11 after ten rows sets nRC_GXsfl_403 to 10.
         if ( wbEnd == 403 )
         {
            wbEnd = 0;
            nRC_GXsfl_403 = (int)(nGXsfl_403_idx-1);
            // A wrapped grid closes its own table and div. Otherwise an empty container div is
            // written and the grid goes out as data. The full source goes out only on a non-Ajax,
            // non-SPA request, while the values field is always sent.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", (Object)(Grid1Container), subGrid1_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
            }
            DrawPager( ) ;
         }
         // Setting wbLoad to true sends the later calls down the non-writing branch.
         wbLoad = true;
      }

      /// <summary>The end of the filter bar: the filter menu's panels, each between the markup S122 builds.</summary>
      protected void wb_table7_9_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, divFiltros_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            Html( lblTxthtml_Internalname, lblTxthtml_Caption);
            wb_table8_272_9J2( true) ;
         }
         else
         {
            // On a non-writing pass the chain still goes on to the next panel, so every
            // continuation down to the grid's start runs.
            wb_table8_272_9J2( false) ;
         }
      }

      protected void wb_table8_272_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The second fragment closes the kinds panel and opens the Numero panel; wbgen is
            // passed on unchanged.
            Html( lblTxthtml2_Internalname, lblTxthtml2_Caption);
         }
         wb_table9_310_9J2( wbgen) ;
      }

      protected void wb_table9_310_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The third fragment closes the Numero panel and opens the Fecha panel.
            Html( lblTxthtml3_Internalname, lblTxthtml3_Caption);
         }
         wb_table10_327_9J2( wbgen) ;
      }

      /// <summary>After the dates: the statuses, the amounts and currency, the end of the menu, then the grid's start.</summary>
      protected void wb_table10_327_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The fourth fragment closes the Fecha panel and opens the Estado panel, whose rows
            // follow.
            Html( lblTxthtml4_Internalname, lblTxthtml4_Caption);
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "tab_cadastro labelPointer", 0, "", "", 1, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // One row per status code (1 to 6, then 9). Each row is ticked by its own digit, so
            // StatusCheck gets "1" for AV31 and "9" for AV39.
            StatusCheck( chkavFiltro_statuscfe1_Internalname, AV31filtro_StatusCFE1, "1", chkavFiltro_statuscfe1.Caption);
            StatusCheck( chkavFiltro_statuscfe2_Internalname, AV32filtro_StatusCFE2, "2", chkavFiltro_statuscfe2.Caption);
            StatusCheck( chkavFiltro_statuscfe3_Internalname, AV33filtro_StatusCFE3, "3", chkavFiltro_statuscfe3.Caption);
            StatusCheck( chkavFiltro_statuscfe4_Internalname, AV34filtro_StatusCFE4, "4", chkavFiltro_statuscfe4.Caption);
            StatusCheck( chkavFiltro_statuscfe5_Internalname, AV35filtro_StatusCFE5, "5", chkavFiltro_statuscfe5.Caption);
            StatusCheck( chkavFiltro_statuscfe6_Internalname, AV36filtro_StatusCFE6, "6", chkavFiltro_statuscfe6.Caption);
            StatusCheck( chkavFiltro_statuscfe9_Internalname, AV39filtro_StatusCFE9, "9", chkavFiltro_statuscfe9.Caption);
            context.WriteHtmlText( "<tr><td><label>") ;
            // The interaction tick is a boolean whose ticked value is "true".
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_necessitainteracao_Internalname, StringUtil.BoolToStr( AV128Filtro_NecessitaInteracao), "", "", 1, 1, "true", chkavFiltro_necessitainteracao.Caption, "", "Hyperlink link_menu_2", "", "", "");
            context.WriteHtmlText( "</label></td></tr></tbody></table>") ;
            // The fifth fragment closes the Estado panel and opens the Monto Total panel.
            Html( lblTxthtml5_Internalname, lblTxthtml5_Caption);
            GxWebStd.gx_table_start( context, tblTablemontofiltros_Internalname, tblTablemontofiltros_Internalname, "", "tab_cadastro", 0, "", "", 1, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblMontoinicial_Internalname, "Monto inicial:", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Amounts are 18 digits wide with 2 decimals. They are shown through the picture
            // "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99", which blanks leading zeros and keeps at least one digit
            // before the decimals.
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntpagar_Internalname, StringUtil.LTrim( StringUtil.NToC( AV130CFETotMntPagar, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV130CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfetotmntpagar_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblMontofinal_Internalname, "Monto final:", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntpagarfinal_Internalname, StringUtil.LTrim( StringUtil.NToC( AV129CFETotMntPagarFinal, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV129CFETotMntPagarFinal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfetotmntpagarfinal_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblLblmoeda_Internalname, "Moneda:", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The currency code takes up to 3 characters.
            GxWebStd.gx_single_line_edit( context, edtavCfetottipmoeda_Internalname, StringUtil.RTrim( AV131CFETotTipMoeda), StringUtil.RTrim( AV131CFETotTipMoeda), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfetottipmoeda_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The sixth fragment closes the last panel and the menu's frame; the filter div closes
            // right after.
            Html( lblTxthtml6_Internalname, lblTxthtml6_Caption);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // The grid takes the page's wrapped state before it starts, because
            // StartGridControl403 writes its own table only when wrapped.
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl403( ) ;
         }
      }

      void Html( string name , string markup )
      {
         // Writes one of the markup fragments S122 builds, as the caption of the named label.
         GxWebStd.gx_label_ctrl( context, name, markup, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_HWEB006.htm");
      }

      void StatusCheck( string name , short value , string checkedValue , string caption )
      {
         // Writes one status row. The value goes out as one digit beside the digit that stands for
         // ticked, so AV33 at 3 against "3" shows as ticked.
         context.WriteHtmlText( "<tr><td><label>") ;
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.Str( (decimal)(value), 1, 0), "", "", 1, 1, checkedValue, caption, "", "Hyperlink link_menu_2", "", "", "");
         context.WriteHtmlText( "</label></td></tr>") ;
      }

      /// <summary>
      /// A filter's chip: its caption, the value it holds (where it holds one) and its remove mark,
      /// which fires the event named (none where the remove handler stands in no part).
      /// </summary>
      void FilterBox( string table , int visible , string div , string label , string caption , string text , string textCaption , string remove , string removeCaption , string evt )
      {
         // A visible value of 0 draws the chip hidden with display:none rather than leaving it out
         // of the page.
         GxWebStd.gx_table_start( context, table, table, "", "floatRight", 0, "", "", 0, 0, ( visible == 0 ) ? "display:none;" : "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_div_start( context, div, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
         // The value label is drawn only when a name for it is given; chips that hold no value
         // pass an empty name.
         if ( ! String.IsNullOrEmpty( text) )
         {
            GxWebStd.gx_label_ctrl( context, text, textCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, (short)(0), "HLP_HWEB006.htm");
         }
         // With an event such as "X9", the click string carries "E\'X9\'." with event type 5, and
         // EVT9J2 reads it as "'X9'". Without an event, the string is empty and the type is 0.
         GxWebStd.gx_label_ctrl( context, remove, removeCaption, "", "", "", "'"+""+"'"+",false,"+"'"+( String.IsNullOrEmpty( evt) ? "" : "E\\'"+evt+"\\'.")+"'", "", "", String.IsNullOrEmpty( evt) ? 0 : 5, "", 1, 1, (short)(2), "HLP_HWEB006.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>The grid's table and its titles (the hidden cells: the type's, the status's and the processing's codes).</summary>
      protected void StartGridControl403( )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"403\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The eleven titles follow the eleven cells named in SubsflControlProps_4032, in the
            // same order, and an empty title gives a hidden heading cell. Adding or moving a cell
            // means changing both lists together.
            foreach ( string title in new[] {"", "Tipo", "Serie", "Número", "Fecha", "Razón Social", "Monto", "Estado", "Acciones", "", ""} )
            {
               context.WriteHtmlText( ( title.Length == 0 ) ? "<th style=\"display:none;\">" : "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The grid's name and class are set whether or not the table was written above.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
      }

      /// <summary>The pager (rows per page, the total, first/previous, the page, its count, next/last) and the hidden company code.</summary>
      protected void DrawPager( )
      {
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "paginacao", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
         // The combos fire "EVMOSTRANDO2.CLICK." and "EVPAGATUAL.CLICK.", which EVT9J2 strips to
         // "VMOSTRANDO2.CLICK" and "VPAGATUAL.CLICK". The rows-per-page value is shown with up to
         // 3 digits and the page with up to 4.
         GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV86Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_HWEB006.htm");
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV86Mostrando2), 3, 0));
         GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV100TotalRegistors, StringUtil.RTrim( AV100TotalRegistors), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, -1, true, "", "left", true, "", "HLP_HWEB006.htm");
         GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Each button's event string matches a case in EVT9J2: "E\'BTNPRIMEIRO\'." becomes
         // "'BTNPRIMEIRO'" and runs E139J2. setGridEvt(403,…) ties the click to the grid.
         GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt(403,null);", "Primero", "", 5, "Primero", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'BTNPRIMEIRO\\'.'", "", "", context.GetButtonType( ), "HLP_HWEB006.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt(403,null);", "Atrás", "", 5, "Atrás", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'BTNANTERIOR\\'.'", "", "", context.GetButtonType( ), "HLP_HWEB006.htm");
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
         GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV92PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, ((GXWebControl)cmbavPagatual).Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_HWEB006.htm");
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV92PagAtual), 4, 0));
         // The page count is shown with up to 4 digits under the picture "ZZZ9" and is read-only,
         // because before_start_formulas disables it.
         GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV99TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV99TotalPaginas), "ZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt(403,null);", "Siguiente", "", 5, "Siguiente", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'BTNPROXIMO\\'.'", "", "", context.GetButtonType( ), "HLP_HWEB006.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt(403,null);", "Última", "", 5, "Última", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'BTNULTIMO\\'.'", "", "", context.GetButtonType( ), "HLP_HWEB006.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* The company's code, kept out of sight (the page's Start hides it) and read back on each post. */
         GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28EmpCodigo), "ZZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "", "", "", "", "", edtavEmpcodigo_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
      }

      /// <summary>
      /// The day-in-course chip. Each chip method draws its chip only when wbgen is true but always
      /// calls its continuation, which keeps the chain intact on non-writing passes.
      /// </summary>
      protected void wb_table14_15_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            FilterBox( tblTablefiltrodiacurso_Internalname, tblTablefiltrodiacurso_Visible, divBoxdiacurso_Internalname, lblFildiacurso_Internalname, "Día en Curso", "", "", lblFildiacursox_Internalname, lblFildiacursox_Caption, "");
         }
         wb_table14_15_9J2e( wbgen) ;
      }

      protected void wb_table15_21_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // The one-week chip passes no event name, so its remove mark is drawn without an
            // event.
            FilterBox( tblTablefiltrosemana1_Internalname, tblTablefiltrosemana1_Visible, divBoxfilsemana_Internalname, lblFilsemana_Internalname, "Una semana", "", "", lblFilsemanax_Internalname, lblFilsemanax_Caption, "");
         }
         wb_table15_21_9J2e( wbgen) ;
      }

      protected void wb_table16_27_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // The two-week chip, drawn the same way as the one-week chip.
            FilterBox( tblTablefiltrosemana2_Internalname, tblTablefiltrosemana2_Visible, divBoxfilsemana2_Internalname, lblFilsemana2_Internalname, "Dos semanas", "", "", lblFilsemana2x_Internalname, lblFilsemana2x_Caption, "");
         }
         wb_table16_27_9J2e( wbgen) ;
      }

      protected void wb_table17_33_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // The three-week chip, drawn the same way as the one-week chip.
            FilterBox( tblTablefiltrosemana3_Internalname, tblTablefiltrosemana3_Visible, divBoxfilsemana3_Internalname, lblFilsemana3_Internalname, "Tres semanas", "", "", lblFilsemana3x_Internalname, lblFilsemana3x_Caption, "");
         }
         wb_table17_33_9J2e( wbgen) ;
      }

      protected void wb_table18_39_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // The end-date chip shows a text label whose caption S142 fills from AV23DataFim.
            FilterBox( tblTablefiltrodtafim_Internalname, tblTablefiltrodtafim_Visible, divBoxfildtafim_Internalname, lblFildatafim_Internalname, "Fecha final:", lblFildatafimtext_Internalname, lblFildatafimtext_Caption, lblFildatafimx_Internalname, lblFildatafimx_Caption, "");
         }
         wb_table18_39_9J2e( wbgen) ;
      }

      protected void wb_table19_46_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // The start-date chip shows a text label whose caption S142 fills from AV24DataIni.
            FilterBox( tblTablefiltrodtaini_Internalname, tblTablefiltrodtaini_Visible, divBoxfildtaini_Internalname, lblFildataini_Internalname, "Fecha inicial:", lblFildatainitext_Internalname, lblFildatainitext_Caption, lblFildatainix_Internalname, lblFildatainix_Caption, "");
         }
         wb_table19_46_9J2e( wbgen) ;
      }

      protected void wb_table20_53_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // Removing the status-9 chip fires 'X9', which EVT9J2 sends to E299J2.
            FilterBox( tblTablefiltrost9_Internalname, tblTablefiltrost9_Visible, divBoxfilst9_Internalname, lblFilstatus9_Internalname, "En digitación", "", "", lblFilstatus9x_Internalname, lblFilstatus9x_Caption, "X9");
         }
         wb_table20_53_9J2e( wbgen) ;
      }

      protected void wb_table21_59_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // Removing the interaction chip fires 'XINTERACAO', which EVT9J2 sends to E289J2.
            FilterBox( tblTablefilinteracao_Internalname, tblTablefilinteracao_Visible, divBoxfilinteracao_Internalname, lblFilinteracao_Internalname, "Necesita interacción", "", "", lblFilinteracaox_Internalname, lblFilinteracaox_Caption, "XINTERACAO");
         }
         wb_table21_59_9J2e( wbgen) ;
      }

      protected void wb_table39_173_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // Removing the e-Ticket chip fires 'XTPETICKET', which EVT9J2 sends to E359J2; each
            // kind chip below follows the same pattern with its own name.
            FilterBox( tblTablefiltrotpeticket_Internalname, tblTablefiltrotpeticket_Visible, divBoxfiltpeticket_Internalname, lblFiltpeticket_Internalname, "e-Ticket", "", "", lblFiltpeticketx_Internalname, lblFiltpeticketx_Caption, "XTPETICKET");
         }
         wb_table39_173_9J2e( wbgen) ;
      }

      protected void wb_table40_179_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // 'XTPEFACTURA' is sent to E369J2.
            FilterBox( tblTablefiltrotpefactura_Internalname, tblTablefiltrotpefactura_Visible, divBoxfiltpefactura_Internalname, lblFiltpefactura_Internalname, "e-Factura", "", "", lblFiltpefacturax_Internalname, lblFiltpefacturax_Caption, "XTPEFACTURA");
         }
         wb_table40_179_9J2e( wbgen) ;
      }

      protected void wb_table41_185_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // 'XTPEREMITO' is sent to E379J2.
            FilterBox( tblTablefiltrotperemito_Internalname, tblTablefiltrotperemito_Visible, divBoxfiltperemito_Internalname, lblFiltperemito_Internalname, "e-Remito", "", "", lblFiltperemitox_Internalname, lblFiltperemitox_Caption, "XTPEREMITO");
         }
         wb_table41_185_9J2e( wbgen) ;
      }

      protected void wb_table42_191_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // 'XTPERESGUARDO' is sent to E389J2.
            FilterBox( tblTablefiltrotperesguardo_Internalname, tblTablefiltrotperesguardo_Visible, divBoxfiltperesguardo_Internalname, lblFiltperesguardo_Internalname, "e-Resguardo", "", "", lblFiltperesguardox_Internalname, lblFiltperesguardox_Caption, "XTPERESGUARDO");
         }
         wb_table42_191_9J2e( wbgen) ;
      }

      protected void wb_table43_197_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // 'XTPEBOLETA' is sent to E399J2.
            FilterBox( tblTablefiltrotpeboleta_Internalname, tblTablefiltrotpeboleta_Visible, divBoxfiltpeboleta_Internalname, lblFiltpeboleta_Internalname, "e-Boleta", "", "", lblFiltpeboletax_Internalname, lblFiltpeboletax_Caption, "XTPEBOLETA");
         }
         wb_table43_197_9J2e( wbgen) ;
      }

      protected void wb_table44_203_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // 'XTPNORMAL' is sent to E409J2.
            FilterBox( tblTablefiltrotpnormal_Internalname, tblTablefiltrotpnormal_Visible, divBoxfiltpnormal_Internalname, lblFiltpnormal_Internalname, "Normal", "", "", lblFiltpnormalx_Internalname, lblFiltpnormalx_Caption, "XTPNORMAL");
         }
         wb_table44_203_9J2e( wbgen) ;
      }

      /// <summary>The remaining chips (the groups after Normal, the amounts and the currency) and the end of the filter bar.</summary>
      protected void wb_table44_203_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            // These chips remove through 'XTPCONTINGENCIA', 'XTPNOTACREDITO', 'XTPNOTADEBITO' and
            // 'XTPEXPORTACION', which go to E419J2 through E449J2.
            FilterBox( tblTablefiltrotpcontingencia_Internalname, tblTablefiltrotpcontingencia_Visible, divBoxfiltpcontingencia_Internalname, lblFiltpcontingencia_Internalname, "Contingencia", "", "", lblFiltpcontingenciax_Internalname, lblFiltpcontingenciax_Caption, "XTPCONTINGENCIA");
            FilterBox( tblTablefiltrotpnotacredito_Internalname, tblTablefiltrotpnotacredito_Visible, divBoxfiltpnotacredito_Internalname, lblFiltpnotacredito_Internalname, "Notas de Crédito", "", "", lblFiltpnotacreditox_Internalname, lblFiltpnotacreditox_Caption, "XTPNOTACREDITO");
            FilterBox( tblTablefiltrotpnotadebito_Internalname, tblTablefiltrotpnotadebito_Visible, divBoxfiltpnotadebito_Internalname, lblFiltpnotadebito_Internalname, "Notas de Débito", "", "", lblFiltpnotadebitox_Internalname, lblFiltpnotadebitox_Caption, "XTPNOTADEBITO");
            FilterBox( tblTablefiltrotpexportacion_Internalname, tblTablefiltrotpexportacion_Visible, divBoxfiltpexportacion_Internalname, lblFiltpexportacion_Internalname, "Exportación", "", "", lblFiltpexportacionx_Internalname, lblFiltpexportacionx_Caption, "XTPEXPORTACION");
            // The Cuenta Ajena chip passes no event. The amount and currency chips that follow
            // show the texts S142 formats.
            FilterBox( tblTablefiltrotpcuentaajena_Internalname, tblTablefiltrotpcuentaajena_Visible, divBoxfiltpcuentaajena_Internalname, lblFiltpcuentaajena_Internalname, "Cuenta Ajena", "", "", lblFiltpcuentaajenax_Internalname, lblFiltpcuentaajenax_Caption, "");
            FilterBox( tblTablefiltromntini_Internalname, tblTablefiltromntini_Visible, divBoxfilmntini_Internalname, lblFilmntini_Internalname, "Monto inicial:", lblFilmntinitext_Internalname, lblFilmntinitext_Caption, lblFilmntinix_Internalname, lblFilmntinix_Caption, "");
            FilterBox( tblTablefiltromntfim_Internalname, tblTablefiltromntfim_Visible, divBoxfilmntfim_Internalname, lblFilmntfim_Internalname, "Monto final:", lblFilmntfimtext_Internalname, lblFilmntfimtext_Caption, lblFilmntfimx_Internalname, lblFilmntfimx_Caption, "");
            FilterBox( tblTablefiltromoeda_Internalname, tblTablefiltromoeda_Visible, divBoxfilmoeda_Internalname, lblFilmoeda_Internalname, "Moneda:", lblFilmoedatext_Internalname, lblFilmoedatext_Caption, lblFilmoedax_Internalname, lblFilmoedax_Caption, "");
            // Closes the filter bar's div and the table cell, row and table that enclose the
            // chips, then continues with the filter menu.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         wb_table7_9_9J2e( wbgen) ;
      }

      /// <summary>
      /// Gathers the screen's filters into the filter set, has pnuc104 derive the type codes and group
      /// flags from the ticks, writes them back and keeps the set in the session (read back by S112).
      /// </summary>
      protected void S132( )
      {
         /* 'GRAVAFILTROS' Routine */
         returnInSub = false;
         // A fresh set is built on each call, so nothing from an earlier call carries over.
         AV95SDTFiltros = new SdtSDTFiltros(context);
         AV95SDTFiltros.gxTpr_Cfenumero = AV13CfeNumero;
         AV95SDTFiltros.gxTpr_Cfenumerofim = AV14CfeNumeroFim;
         AV95SDTFiltros.gxTpr_Cfeserie = AV16CfeSerie;
         AV95SDTFiltros.gxTpr_Cfetipo = AV18CfeTipo;
         AV95SDTFiltros.gxTpr_Cfercprazsocial = AV15CFErcpRazSocial;
         AV95SDTFiltros.gxTpr_Cfercpnrodocumento = AV149CFERcpNroDocumento;
         AV95SDTFiltros.gxTpr_Dataini = AV24DataIni;
         AV95SDTFiltros.gxTpr_Datafim = AV23DataFim;
         AV95SDTFiltros.gxTpr_Isfiltrodata = AV81isFiltroData;
         AV95SDTFiltros.gxTpr_Statuscfe1 = AV31filtro_StatusCFE1;
         AV95SDTFiltros.gxTpr_Statuscfe2 = AV32filtro_StatusCFE2;
         AV95SDTFiltros.gxTpr_Statuscfe3 = AV33filtro_StatusCFE3;
         AV95SDTFiltros.gxTpr_Statuscfe4 = AV34filtro_StatusCFE4;
         AV95SDTFiltros.gxTpr_Statuscfe5 = AV35filtro_StatusCFE5;
         AV95SDTFiltros.gxTpr_Statuscfe6 = AV36filtro_StatusCFE6;
         AV95SDTFiltros.gxTpr_Statuscfe8 = AV38filtro_StatusCFE8;
         AV95SDTFiltros.gxTpr_Statuscfe9 = AV39filtro_StatusCFE9;
         AV95SDTFiltros.gxTpr_Necessitainteracao = AV128Filtro_NecessitaInteracao;
         AV95SDTFiltros.gxTpr_Cfestatusacuseenviado = AV123filtro_StatusAcuseEnviado;
         AV95SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor = AV124filtro_StatusAcuseRecebidoPorReceptor;
         AV95SDTFiltros.gxTpr_Cfestatusacuseconfirmado = AV125filtro_StatusAcuseConfirmado;
         AV95SDTFiltros.gxTpr_Cfestatusacuserejeitado = AV126filtro_StatusAcuseRejeitado;
         AV95SDTFiltros.gxTpr_Cfestatusacusenaoenviado = AV127filtro_StatusAcuseNaoEnviado;
         AV95SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = AV56filtro_TpComprovante_eTicket_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = AV43filtro_TpComprovante_eFactura_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = AV48filtro_TpComprovante_eRemito_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = AV53filtro_TpComprovante_eResguardo_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV133filtro_tpComprovante_eBoleta_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV73filtro_TpComprovante_Normal_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV41filtro_TpComprovante_Contingencia_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela = AV75filtro_TpComprovante_NotaCredito_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela = AV77filtro_TpComprovante_NotaDebito_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV59filtro_TpComprovante_Exportacion_Tela;
         AV95SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV118filtro_TpComprovante_CuentaAjena_Tela;
         AV95SDTFiltros.gxTpr_Cfetotmntpagar = AV130CFETotMntPagar;
         AV95SDTFiltros.gxTpr_Cfetotmntpagarfinal = AV129CFETotMntPagarFinal;
         AV95SDTFiltros.gxTpr_Cfetottipmoeda = AV131CFETotTipMoeda;
         // This assignment comes after the one from AV81isFiltroData and replaces it. It is true
         // when either date is set: a start date with an empty end date gives true, and both at
         // DateTime.MinValue gives false.
         AV95SDTFiltros.gxTpr_Isfiltrodata = ! ( (DateTime.MinValue==AV24DataIni) && (DateTime.MinValue==AV23DataFim) );
         // pnuc104 takes the set by reference and fills in the derived type codes and group flags,
         // so every read below must come after this call.
         new pnuc104(context ).execute( ref  AV95SDTFiltros) ;
         AV55filtro_TpComprovante_eTicket = AV95SDTFiltros.gxTpr_Tpcomprovanteeticket;
         AV64filtro_TpComprovante_NCeTicket = AV95SDTFiltros.gxTpr_Tpcomprovantenceticket;
         AV70filtro_TpComprovante_NDeTicket = AV95SDTFiltros.gxTpr_Tpcomprovantendeticket;
         AV42filtro_TpComprovante_eFactura = AV95SDTFiltros.gxTpr_Tpcomprovanteefactura;
         AV60filtro_TpComprovante_NCeFactura = AV95SDTFiltros.gxTpr_Tpcomprovantencefactura;
         AV66filtro_TpComprovante_NDeFactura = AV95SDTFiltros.gxTpr_Tpcomprovantendefactura;
         AV47filtro_TpComprovante_eRemito = AV95SDTFiltros.gxTpr_Tpcomprovanteeremito;
         AV52filtro_TpComprovante_eResguardo = AV95SDTFiltros.gxTpr_Tpcomprovanteeresguardo;
         AV134filtro_TpComprovante_eBoleta = AV95SDTFiltros.gxTpr_Tpcomprovanteeboleta;
         AV136filtro_TpComprovante_NCeBoleta = AV95SDTFiltros.gxTpr_Tpcomprovantenceboleta;
         AV137filtro_TpComprovante_NDeBoleta = AV95SDTFiltros.gxTpr_Tpcomprovantendeboleta;
         AV45filtro_TpComprovante_eFacturaExp = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturaexp;
         AV62filtro_TpComprovante_NCeFacturaExp = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturaexp;
         AV68filtro_TpComprovante_NDeFacturaExp = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturaexp;
         AV50filtro_TpComprovante_eRemitoExp = AV95SDTFiltros.gxTpr_Tpcomprovanteeremitoexp;
         AV106filtro_TpComprovante_eTicketCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovanteeticketctaaj;
         AV107filtro_TpComprovante_NCeTicketCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantenceticketctaaj;
         AV108filtro_TpComprovante_NDeTicketCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantendeticketctaaj;
         AV109filtro_TpComprovante_eFacturaCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturactaaj;
         AV110filtro_TpComprovante_NCeFacturaCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturactaaj;
         AV111filtro_TpComprovante_NDeFacturaCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturactaaj;
         AV57filtro_TpComprovante_eTicketCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeticketcnt;
         AV65filtro_TpComprovante_NCeTicketCnt = AV95SDTFiltros.gxTpr_Tpcomprovantenceticketcnt;
         AV71filtro_TpComprovante_NDeTicketCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendeticketcnt;
         AV44filtro_TpComprovante_eFacturaCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturacnt;
         AV61filtro_TpComprovante_NCeFacturaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturacnt;
         AV67filtro_TpComprovante_NDeFacturaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturacnt;
         AV49filtro_TpComprovante_eRemitoCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeremitocnt;
         AV54filtro_TpComprovante_eResguardoCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeresguardocnt;
         AV46filtro_TpComprovante_eFacturaExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturaexpcnt;
         AV63filtro_TpComprovante_NCeFacturaExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturaexpcnt;
         AV69filtro_TpComprovante_NDeFacturaExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturaexpcnt;
         AV51filtro_TpComprovante_eRemitoExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeremitoexpcnt;
         AV112filtro_TpComprovante_eTicketCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeticketctaajcnt;
         AV113filtro_TpComprovante_NCeTicketCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantenceticketctaajcnt;
         AV114filtro_TpComprovante_NDeTicketCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendeticketctaajcnt;
         AV115filtro_TpComprovante_eFacturaCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturactaajcnt;
         AV116filtro_TpComprovante_NCeFacturaCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturactaajcnt;
         AV117filtro_TpComprovante_NDeFacturaCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturactaajcnt;
         AV135filtro_TpComprovante_eBoletaCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeboletacnt;
         AV138filtro_TpComprovante_NCeBoletaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantenceboletacnt;
         AV139filtro_TpComprovante_NDeBoletaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendeboletacnt;
         AV72filtro_TpComprovante_Normal = AV95SDTFiltros.gxTpr_Tpcomprovantenormal;
         AV40filtro_TpComprovante_Contingencia = AV95SDTFiltros.gxTpr_Tpcomprovantecontingencia;
         AV74filtro_TpComprovante_NotaCredito = AV95SDTFiltros.gxTpr_Tpcomprovantenotacredito;
         AV76filtro_TpComprovante_NotaDebito = AV95SDTFiltros.gxTpr_Tpcomprovantenotadebito;
         AV58filtro_TpComprovante_Exportacion = AV95SDTFiltros.gxTpr_Tpcomprovanteexportacion;
         AV119filtro_TpComprovante_CuentaAjena = AV95SDTFiltros.gxTpr_Tpcomprovantecuentaajena;
         // The on-screen ticks for Normal through Cuenta Ajena are read back as well, so the
         // screen shows whatever values pnuc104 leaves in the set.
         AV73filtro_TpComprovante_Normal_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantenormal_tela;
         AV41filtro_TpComprovante_Contingencia_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela;
         AV75filtro_TpComprovante_NotaCredito_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela;
         AV77filtro_TpComprovante_NotaDebito_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela;
         AV59filtro_TpComprovante_Exportacion_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela;
         AV118filtro_TpComprovante_CuentaAjena_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela;
         // The set is stored as XML under "FENMEROFiltros".
         AV102WebSession.Set("FENMEROFiltros", AV95SDTFiltros.ToXml(false, true, "SDTFiltros", "KB_DorraViaUY"));
      }

      /// <summary>
      /// The filter menu's markup around its panels (Tipo, Número, Fecha, Estado, Monto Total, as the
      /// sister page fenmero builds it) and the chips' remove marks.
      /// </summary>
      protected void S122( )
      {
         /* 'MONTAMENUFILTROS' Routine */
         returnInSub = false;
         AV132IconeChevronDownHtml = "<i class=\"ico ico-arrow-chevron-down\"></i>";
         // The six fragments open and close in sequence. The first opens the frame and the Tipo
         // list, each next one closes the list before it and opens the next, and the sixth closes
         // the last list and the frame. They must be drawn in order from 1 to 6 around the panels,
         // as the wb_table chain does, or the tags will not pair.
         lblTxthtml_Caption = "<div class=\"bread bread_2\"><div class=\"bread_esq\"></div><div class=\"bread_meio\"><div class=\"check_box_emitir\">"+"<div class=\"menu_data\"><ul><li> Tipo"+AV132IconeChevronDownHtml+"<ul class=\"menu_filtro_tpcomprovante\">";
         lblTxthtml2_Caption = "</ul></li></ul></div>"+"<div class=\"menu_data\" style=\"padding-top: 0px; \"><ul><li style=\"padding-left: 5px;\">Numero"+AV132IconeChevronDownHtml+"<ul>";
         lblTxthtml3_Caption = "</ul></li></ul></div>"+"<div class=\"menu_data\"><ul><li> Fecha"+AV132IconeChevronDownHtml+"<ul>";
         lblTxthtml4_Caption = "</ul></li></ul></div>"+"<div class=\"menu_data\"><ul><li> Estado"+AV132IconeChevronDownHtml+"<ul>";
         lblTxthtml5_Caption = "</ul></li></ul></div>"+"<div class=\"menu_data\"><ul><li> Monto Total"+AV132IconeChevronDownHtml+"<ul>";
         lblTxthtml6_Caption = "</ul></li></ul></div>"+"</div></div><div class=\"bread_dir\"></div></div>";
         // AssignProp is called on each fragment's Caption property, for all six in order.
         foreach ( string name in new[] {lblTxthtml_Internalname, lblTxthtml2_Internalname, lblTxthtml3_Internalname, lblTxthtml4_Internalname, lblTxthtml5_Internalname, lblTxthtml6_Internalname} )
         {
            AssignProp("", false, name, "Caption", "", true);
         }
         // Every chip's remove mark gets the same icon markup.
         AV11CaixaFiltroDelHTML = "<i class=\"ico ico-x-circle icon-link-sm icon-sm\"></i>";
         lblFildiacursox_Caption = AV11CaixaFiltroDelHTML;
         lblFilsemanax_Caption = AV11CaixaFiltroDelHTML;
         lblFilsemana2x_Caption = AV11CaixaFiltroDelHTML;
         lblFilsemana3x_Caption = AV11CaixaFiltroDelHTML;
         lblFildatainix_Caption = AV11CaixaFiltroDelHTML;
         lblFildatafimx_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus1x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus2x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus3x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus4x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus5x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus6x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatus9x_Caption = AV11CaixaFiltroDelHTML;
         lblFilinteracaox_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatusacusex_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatusacuse2x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatusacuse3x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatusacuse4x_Caption = AV11CaixaFiltroDelHTML;
         lblFilstatusacuse5x_Caption = AV11CaixaFiltroDelHTML;
         lblFilnroinix_Caption = AV11CaixaFiltroDelHTML;
         lblFilnrofimx_Caption = AV11CaixaFiltroDelHTML;
         lblFilrazsocialx_Caption = AV11CaixaFiltroDelHTML;
         lblFilnrodocumentox_Caption = AV11CaixaFiltroDelHTML;
         lblFilseriex_Caption = AV11CaixaFiltroDelHTML;
         lblFiltipox_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpeticketx_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpefacturax_Caption = AV11CaixaFiltroDelHTML;
         lblFiltperemitox_Caption = AV11CaixaFiltroDelHTML;
         lblFiltperesguardox_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpeboletax_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpnormalx_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpcontingenciax_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpnotacreditox_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpnotadebitox_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpexportacionx_Caption = AV11CaixaFiltroDelHTML;
         lblFiltpcuentaajenax_Caption = AV11CaixaFiltroDelHTML;
         lblFilmntinix_Caption = AV11CaixaFiltroDelHTML;
         lblFilmntfimx_Caption = AV11CaixaFiltroDelHTML;
         lblFilmoedax_Caption = AV11CaixaFiltroDelHTML;
      }

      /// <summary>The chips' texts: the dates, numbers, recipient (cut at 40 characters past 45), series, type, amounts and currency.</summary>
      protected void S142( )
      {
         /* 'TEXTOFILTROS' Routine */
         returnInSub = false;
         // Both dates are formatted with DToC, format 2 and "/" as the separator.
         lblFildatainitext_Caption = context.localUtil.DToC( AV24DataIni, 2, "/");
         lblFildatafimtext_Caption = context.localUtil.DToC( AV23DataFim, 2, "/");
         // Numbers are right-aligned into 7 positions by StringUtil.Str with no decimals.
         lblFilnroinitext_Caption = StringUtil.Str( (decimal)(AV13CfeNumero), 7, 0);
         lblFilnrofimtext_Caption = StringUtil.Str( (decimal)(AV14CfeNumeroFim), 7, 0);
         // A recipient longer than 45 characters is cut to its first 40 plus "...". A 50-character
         // name therefore shows 43 characters, while one of exactly 45 stays whole.
         lblFilrazsocialtext_Caption = ( StringUtil.Len( AV15CFErcpRazSocial) > 45 ) ? StringUtil.Substring( AV15CFErcpRazSocial, 1, 40) + "..." : AV15CFErcpRazSocial;
         lblFilnrodoctext_Caption = AV149CFERcpNroDocumento;
         lblFilserietext_Caption = AV16CfeSerie;
         // The type chip shows the description of the AV18CfeTipo code, as the tpcomprovante
         // domain gives it.
         lblFiltipotext_Caption = gxdomaintpcomprovante.getDescription(context,AV18CfeTipo);
         // The amounts use the same picture as their edit fields, so the chip and the menu show
         // the same text.
         lblFilmntinitext_Caption = context.localUtil.Format( AV130CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         lblFilmntfimtext_Caption = context.localUtil.Format( AV129CFETotMntPagarFinal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         lblFilmoedatext_Caption = AV131CFETotTipMoeda;
      }

      /// <summary>A filter changed (a shortcut, a chip removed, Enter): the grid again from its first page.</summary>
      protected void S162( )
      {
         /* 'INITIALIZEMVC01' Routine */
         returnInSub = false;
         // Resets the offset to 0 before the Ajax refresh, so the reloaded grid starts on page 1
         // whatever page was showing.
         subgrid1_firstpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// The row index starts at 1, and its four-digit text "0001" is the suffix
      /// SubsflControlProps_4032 appends to the row's control names.
      /// </summary>
      private int nGXsfl_403_idx = 1 ;
      private string sGXsfl_403_idx = "0001" ;
      private bool bGXsfl_403_Refreshing = false ;
   }

}
