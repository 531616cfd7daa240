/*
 * Serves the home page's whole request cycle. A constructor sets up the context, and webExecute
 * uses INITWEB to learn the request kind from the first URL parameter, then hands drawing to the
 * master page. The Start event E79EH2 loads the user's globals, rights and filters. RFEH2 runs the
 * Refresh and Load events, then calls WBEH0, whose chain of wb_table methods writes the nested
 * HTML tables. The fields are shared by all of these. wbLoad and wbEnd let WBEH0 run twice: once
 * down to the grid titles, once to close the grid and draw the rest. Signed hidden values written
 * at the form's end let the next post be checked.
 */
using System;
using System.Web;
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
   /// The home page (Inicio) after the login: the receipts the company issued, in a grid filled from
   /// the receipt search (pnuc327) with the filters the user keeps in the session. The events,
   /// subroutines, grid rows and most tables are in the pieces of part 122 (pelnora130*.cs); this
   /// part holds what none of them holds: the page's entry (constructors, webExecute and the
   /// master page), its Start event, the drawing of the page around the pieces' tables, the grid's
   /// refresh and the fields.
   /// </summary>
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main object. It makes its own context, loads the
      /// configured data stores into it and keeps the "Default" one. It also sets the "Blank"
      /// theme, which initialize_properties sets again on every request.
      /// </summary>
      public pelnora130( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another object runs this page inside its own request. The caller's context is
      /// reused rather than created, so the data stores, session and output all belong to the
      /// caller, and IsMain is false.
      /// </summary>
      public pelnora130( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// execute adds nothing to webExecute except that executePrivate first sets isStatic to
      /// false.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }
      /// <summary>
      /// Creates the checkbox, combo and radio objects whose items, values and visibility the
      /// drawing code reads. It must run before initialize and before any wb_table method, which
      /// would otherwise meet null fields. Most filter checkboxes come in pairs: the plain one,
      /// drawn with variables such as AV54filtro_TpComprovante_eFactura_Tela, and an _mf twin that
      /// matches the _MF variables declared further down.
      /// </summary>
      protected override void createObjects( )
      {
         chkavFiltro_necessitainteracao = new GXCheckbox();
         chkavFiltro_necessitainteracao_mf = new GXCheckbox();
         chkavFiltro_statusacuseconfirmado = new GXCheckbox();
         chkavFiltro_statusacuseenviado = new GXCheckbox();
         chkavFiltro_statusacusenaoenviado = new GXCheckbox();
         chkavFiltro_statusacusenaoenviadosememail = new GXCheckbox();
         chkavFiltro_statusacuserecebidoporreceptor = new GXCheckbox();
         chkavFiltro_statusacuserejeitado = new GXCheckbox();
         chkavFiltro_statuscfe1 = new GXCheckbox();
         chkavFiltro_statuscfe1_mf = new GXCheckbox();
         chkavFiltro_statuscfe2 = new GXCheckbox();
         chkavFiltro_statuscfe2_mf = new GXCheckbox();
         chkavFiltro_statuscfe3 = new GXCheckbox();
         chkavFiltro_statuscfe3_mf = new GXCheckbox();
         chkavFiltro_statuscfe4 = new GXCheckbox();
         chkavFiltro_statuscfe4_mf = new GXCheckbox();
         chkavFiltro_statuscfe5 = new GXCheckbox();
         chkavFiltro_statuscfe5_mf = new GXCheckbox();
         chkavFiltro_statuscfe6 = new GXCheckbox();
         chkavFiltro_statuscfe6_mf = new GXCheckbox();
         chkavFiltro_statuscfe9 = new GXCheckbox();
         chkavFiltro_statuscfe9_mf = new GXCheckbox();
         chkavFiltro_statusemitidos = new GXCheckbox();
         chkavFiltro_statusemitidos_mf = new GXCheckbox();
         chkavFiltro_statuspendentes = new GXCheckbox();
         chkavFiltro_statuspendentes_mf = new GXCheckbox();
         chkavFiltro_tipintcbd = new GXCheckbox();
         chkavFiltro_tipintdigitacao = new GXCheckbox();
         chkavFiltro_tipintemissaooffline = new GXCheckbox();
         chkavFiltro_tipintimportado = new GXCheckbox();
         chkavFiltro_tipintmobile = new GXCheckbox();
         chkavFiltro_tipintwebservice = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_nc_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_nc_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_nd_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_nd_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_contingencia_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_cuentaajena_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_eboleta_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eboleta_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_efactura_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_efactura_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_eremito_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eremito_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_eresguardo_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eresguardo_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_eticket_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_eticket_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_nc_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_nc_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_nd_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_nd_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_exportacion_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_nc_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_nc_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_nd_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_nd_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_tela = new GXCheckbox();
         chkavFiltro_tpcomprovante_normal_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_pagocuentater_tela_mf = new GXCheckbox();
         chkavFiltro_tpcomprovante_reciboeletronico_tela_mf = new GXCheckbox();
         chkavIsdiaencurso = new GXCheckbox();
         chkavIsdocumentosrecentes = new GXCheckbox();
         chkavIsdossemanas = new GXCheckbox();
         chkavIsexecrefresh = new GXCheckbox();
         chkavIsfilestandar = new GXCheckbox();
         chkavIsfiltrando = new GXCheckbox();
         chkavIsfirst = new GXCheckbox();
         chkavIsnuvem = new GXCheckbox();
         chkavIspersonalizado = new GXCheckbox();
         chkavIspodeutilizarsp = new GXCheckbox();
         chkavIsremovefilultenv = new GXCheckbox();
         chkavIsremoveudata = new GXCheckbox();
         chkavIsultimos30dias = new GXCheckbox();
         chkavIsunasemana = new GXCheckbox();
         chkavIsutinovrecursos = new GXCheckbox();
         // The grid's two per-row combos (state and type), the paging combos Mostrando2 (records
         // per page) and Pagatual (current page), and the month combo of the date table.
         cmbavAuxcfestatusgrid = new GXCombobox();
         cmbavAuxcfetipogrid = new GXCombobox();
         cmbavDatemonth = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         // radavFildatemiass and its _mf twin choose which date the period applies to.
         // radavFildata is the period choice of the panel and raises 'FILDATA' when clicked.
         radavFildata = new GXRadio();
         radavFildatemiass = new GXRadio();
         radavFildatemiass_mf = new GXRadio();
      }

      /// <summary>
      /// Reads the first URL parameter to learn what kind of request this is, before any event or
      /// drawing runs. Whenever a validation fails, GxWebError is set to 1; webExecute,
      /// ExecuteStartEvent and RenderHtmlContent test it and skip their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is set to 1 by getresponse, so in wrapped mode no parameter is read here and
         // only the URL push below runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in gxfirstwebparm_bkp because DecryptAjaxCall may replace it.
            // A plain page request gets the raw value back at the end of the chain.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // dyncall: after validation, the next parameter goes to dyncall and INITWEB ends, so
            // nothing of the page is drawn.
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
               // gxajaxEvt: event mode is set before the check, and after validation the next
               // parameter becomes the one the rest of the request reads.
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
               // gxfullajaxEvt: no mode is set here, only the validation and the shift to the next
               // parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // A new grid row asked by the client: its row count, index and suffix follow.
               nRC_GXsfl_826 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               // The client sends the row index twice: as a number for server use and as padded
               // text, for example 5 and "0005".
               nGXsfl_826_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_826_idx = GetNextPar( );
               // Unlike the event branches, this one sets call mode, validates, builds the row
               // with gxnrGrid1_newrow and returns without drawing the page.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is a plain page request. It is checked with
               // IsValidAjaxCall(false), the non-Ajax form of the same validation.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted value, since a page request's first parameter is not an
               // encrypted Ajax token.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Where local storage is not supported, the current URL is pushed on the context; this
         // runs for every request that gets past the checks above.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters. createObjects comes before initialize so the controls exist, and
      /// INITWEB comes last so the request kind is known before the Ajax test. When INITWEB has set
      /// call mode (dyncall or a new grid row), the answer was already given there and only cleanup
      /// runs.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The page is drawn by the master page of the logged user (menu, user and company),
            // which calls back into this page for its head, its content and its end.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            // ValidateSpaRequest runs before the master page executes. This page answers false to
            // IsSpaSupported.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request without error gets its answer here.
            // Normally that is the JSON of changed properties; on a redirect it is the headers,
            // the redirect and the queued client commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // context.wjLoc holds the target set by CallWebObject, for example by the Start
               // event when the user lacks the consult right.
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
         // cleanup runs on every path, including after a validation error.
         cleanup();
      }

      /// <summary>
      /// Called back by the master page. STARTEH2, which resets the drawing state and reads the
      /// post through STRUPEH0, runs only for a non-Ajax request without error. The returned 1 or 0
      /// tells the caller whether this is an Ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEH2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEH2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the head metadata from Form.Meta and Form.Metaequiv. WBEH0 also calls it in wrapped
      /// mode, and webExecute calls it before an Ajax redirect.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes everything from the &lt;title&gt; to the opening of MAINFORM: styles, scripts, the
      /// body tag and the hidden event fields. In wrapped mode (nGXWrapped 1) the master page
      /// styles and the &lt;form&gt; tag are left out.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // getresponse sets sDynURL. When it is present, relative URLs in the page resolve against
         // this base, as HTML defines.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page styles come first, then the master page's, then CloseStyles. Changing the order
         // changes which rule wins when two rules of equal weight conflict.
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The two library scripts carry the build number as their query string and gxcfg.js
         // carries the cache invalidation token, so browsers fetch them again when either value
         // changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Both attributes are false, consistent with HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Colours come from Form.Backcolor (0xFFFFFF, white) and Form.Textcolor (0), as set by
         // initialize_properties.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is drawn directly (nGXWrapped 0), the body is written with opacity 0;
         // nothing in this method restores it.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after trimming.
         // initialize_properties sets it empty, so by default there is none.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form posts back to pelnora130.aspx. The three hidden fields carry the event
            // name, grid id and row id of a posted event. Because the form's first submit button
            // is disabled, pressing Enter in a field does not submit the form, as the HTML rules
            // for implicit submission define.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora130.aspx") + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Signs the hidden values STRUPEH0 checks on a post (the number of pages and the company)
      /// with the salt of this page, in the same order and formats.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The same site key signs this hash, the gxhash_ tokens and the per-row hashes.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to this page, so a hash written by another page does not pass
         // the check here.
         forbiddenHiddens.Add("hshsalt", "hshPELNORA130");
         // The pictures must match those of the check: "ZZZZZZZ9" for TotalPaginas and
         // "ZZZZZZZZZ9" for EmpCodigo, the same ones the hidden edit fields and gxhash_ tokens
         // use. A different picture would turn the same number into a different string, and the
         // post would be refused.
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"));
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"));
         // Writes the signed hash to the hidden field "hsh"; the next post brings it back for the
         // check.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora130:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the page's hidden values just before the form closes, so they are posted with the
      /// rest.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_826 tells the next post how many grid rows were sent. It is written as plain
         // digits, so 20 becomes "20".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_826", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_826), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TXBJAVASCRIPTDINAMICO_Caption", lblTxbjavascriptdinamico_Caption);
         // On an Ajax request the two structured values go out as attribute updates. On a full
         // page they go into hidden fields, which are posted back with the form.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV121VariaveisGlobais);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFILTROS", AV117SDTFiltros);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV121VariaveisGlobais);
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFILTROS", AV117SDTFiltros);
         }
         // The program name is written with its signed token. The two gxhash_ fields sign
         // TotalPaginas and EmpCodigo one by one, with the same pictures as the footer hash.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV371Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV371Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Ends the form in a fixed order: the page's hidden values and hashes, the focus control,
      /// the Ajax encryption key, the security token, components, server commands and state, then
      /// &lt;/form&gt; (only when not wrapped) and the page scripts. The hidden fields must precede
      /// &lt;/form&gt;, or they would not be posted.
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
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Draws only for a non-Ajax request without error; an Ajax request gets its answer in
      /// webExecute instead. The content div's class is Form.Class followed by "-fx", or "Form-fx"
      /// when Form.Class is blank.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEEH2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTEH2( ) ;
      }

      /// <summary>
      /// No Enter event, matching data-HasEnter="false" on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("pelnora130.aspx") ;
      }

      /// <summary>
      /// The name returned here is the same string as AV371Pgmname, which the Start event passes to
      /// pnuc002 to read the user's rights on this page. Changing one without the other would check
      /// rights under another name.
      /// </summary>
      public override String GetPgmname( )
      {
         return "PELNORA130" ;
      }

      /// <summary>
      /// The same "Inicio" is used as Form.Caption and as the meta description.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Inicio" ;
      }
      /// <summary>
      /// Draws the page: the messages and title, the filter chips and filters, the "more filters"
      /// panel, the receipts grid (Grid1) with its pages, and the hidden controls the scripts use.
      /// The rows are drawn by sendrow_8262 between the grid's start and its end (wbEnd 826).
      /// </summary>
      protected void WBEH0( )
      {
         // For an Ajax request output is turned off, so the drawing below writes nothing to the
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only for the first call of a request: STARTEH2 clears it and
         // wb_table9_910_EH2e sets it. That call writes the page from the top down to the grid
         // titles. The second call, made once the rows are sent, goes down the same chain with
         // false and writes nothing until it reaches the grid's end.
         if ( ! wbLoad )
         {
            // In wrapped mode there is no master page to write the head, so this page writes its
            // headers and opens its form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_EH2( true) ;
         }
         else
         {
            wb_table1_2_EH2( false) ;
         }
      }

      /// <summary>
      /// The outer table: the messages, the title, then the page (tblTable1).
      /// </summary>
      protected void wb_table1_2_EH2( bool wbgen )
      {
         // With wbgen false nothing is written, but the call is passed on, so the chain still
         // reaches wb_table5_588_EH2e, whose grid-end step runs whatever the flag.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr(100, 10, 0) gives "100", so the style reads " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // tblTable5 is the outermost table. Each table opened here is closed by its matching
            // _EH2e method at the end of the inner chain, so the tags only balance if every method
            // keeps calling on.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtempblockinativa_Internalname, lblTxtempblockinativa_Caption, "", "", lblTxtempblockinativa_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtdgioffline_Internalname, lblTxtdgioffline_Caption, "", "", lblTxtdgioffline_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmsgdirxsd_Internalname, lblTxtmsgdirxsd_Caption, "", "", lblTxtmsgdirxsd_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmsgcert_Internalname, lblTxtmsgcert_Caption, "", "", lblTxtmsgcert_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmsgempmigrada_Internalname, lblTxtmsgempmigrada_Caption, "", "", lblTxtmsgempmigrada_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmsgusrconf_Internalname, lblTxtmsgusrconf_Caption, "", "", lblTxtmsgusrconf_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, Form.Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The message labels above take their captions from fields the events fill; with an
            // empty caption only an empty label is written.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The first row holds the messages and title; the second row's cell gets tblTable1 and
            // everything below it.
            wb_table2_5_EH2( true) ;
         }
         else
         {
            wb_table2_5_EH2( false) ;
         }
      }

      /// <summary>
      /// tblTable1 and tblTable2 each add one full-width table level. Neither has a visibility
      /// flag, so both are always shown.
      /// </summary>
      protected void wb_table2_5_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_8_EH2( true) ;
         }
         else
         {
            wb_table3_8_EH2( false) ;
         }
      }

      /// <summary>
      /// The page: the filters (tblTable7), the "more filters" panel and the grid.
      /// </summary>
      protected void wb_table3_8_EH2( bool wbgen )
      {
         // tblTable2 opens its first cell and hands on to wb_table4_12_EH2; control comes back
         // through wb_table4_12_EH2e.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_12_EH2( true) ;
         }
         else
         {
            wb_table4_12_EH2( false) ;
         }
      }

      /// <summary>
      /// The filters in use, one chip each (its remove control raises its event), right to left.
      /// </summary>
      protected void wb_table18_15_EH2( bool wbgen )
      {
         // Opens the full-width row of chips. Its cell stays open until wb_table83_429_EH2e closes
         // it after the last chip and the filter description.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblalinhamentofiltros_Internalname, tblTblalinhamentofiltros_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table23_20_EH2( true) ;
         }
         else
         {
            wb_table23_20_EH2( false) ;
         }
      }

      /// <summary>
      /// "Limpiar filtros" chip. Like every chip below, it is drawn as its own small table of class
      /// floatRight, with no width set.
      /// </summary>
      protected void wb_table23_20_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // When tblTablelimpafiltro_Visible is 0 the chip is still written, but with
            // display:none, so it exists in the page even when hidden. Every chip below follows
            // the same rule with its own flag.
            if ( tblTablelimpafiltro_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablelimpafiltro_Internalname, tblTablelimpafiltro_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The x raises 'LIMPAFILTROS', the same event as the panel's "Filtro estándar" link,
            // so both run one handler.
            GxWebStd.gx_div_start( context, divBoxlimpafiltros_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblCtrllimpafiltros_Internalname, "Limpiar filtros", "", "", lblCtrllimpafiltros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblCtrllimpafiltrosx_Internalname, lblCtrllimpafiltrosx_Caption, "", "", lblCtrllimpafiltrosx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPAFILTROS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Each chip method ends by calling its _EH2e twin, which only calls the next chip. The
            // order of this chain is the order in which the chips are written.
            wb_table23_20_EH2e( true) ;
         }
         else
         {
            wb_table23_20_EH2e( false) ;
         }
      }

      protected void wb_table23_20_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table24_27_EH2( true) ;
         }
         else
         {
            wb_table24_27_EH2( false) ;
         }
      }

      protected void wb_table24_27_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Recent-sends chip, shown by tblTablefiltrodocrecentes_Visible; its x raises
            // 'EXCLUIFILTRODOCRECENTES'.
            if ( tblTablefiltrodocrecentes_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrodocrecentes_Internalname, tblTablefiltrodocrecentes_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxdocrecentes_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildocrecente_Internalname, "Últimos Envíos", "", "", lblFildocrecente_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildocrecentesx_Internalname, lblFildocrecentesx_Caption, "", "", lblFildocrecentesx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRODOCRECENTES\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table24_27_EH2e( true) ;
         }
         else
         {
            wb_table24_27_EH2e( false) ;
         }
      }

      protected void wb_table24_27_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table25_34_EH2( true) ;
         }
         else
         {
            wb_table25_34_EH2( false) ;
         }
      }

      protected void wb_table25_34_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // All four period chips (day in course, one week, two weeks, last 30 days) raise
            // 'LIMPA FILTRO SEMANAS' from their x. One handler therefore clears whichever period
            // is shown, while each chip keeps its own visibility flag.
            if ( tblTablefiltrodiacurso_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrodiacurso_Internalname, tblTablefiltrodiacurso_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxdiacurso_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildiacurso_Internalname, "Día en Curso", "", "", lblFildiacurso_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildiacursox_Internalname, lblFildiacursox_Caption, "", "", lblFildiacursox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPA FILTRO SEMANAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table25_34_EH2e( true) ;
         }
         else
         {
            wb_table25_34_EH2e( false) ;
         }
      }

      protected void wb_table25_34_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table26_41_EH2( true) ;
         }
         else
         {
            wb_table26_41_EH2( false) ;
         }
      }

      protected void wb_table26_41_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Same event as the day chip; only the flag (tblTablefiltrosemana1_Visible) and the
            // text differ.
            if ( tblTablefiltrosemana1_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrosemana1_Internalname, tblTablefiltrosemana1_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilsemana_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilsemana_Internalname, "Una Semana", "", "", lblFilsemana_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilsemanax_Internalname, lblFilsemanax_Caption, "", "", lblFilsemanax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPA FILTRO SEMANAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table26_41_EH2e( true) ;
         }
         else
         {
            wb_table26_41_EH2e( false) ;
         }
      }

      protected void wb_table26_41_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table27_48_EH2( true) ;
         }
         else
         {
            wb_table27_48_EH2( false) ;
         }
      }

      protected void wb_table27_48_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablefiltrosemana2_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // Every chip's inner div has the class "box-filtro alMiddleContainer", so the
            // stylesheet styles them alike.
            GxWebStd.gx_table_start( context, tblTablefiltrosemana2_Internalname, tblTablefiltrosemana2_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilsemana2_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilsemana2_Internalname, "Dos Semanas", "", "", lblFilsemana2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilsemana2x_Internalname, lblFilsemana2x_Caption, "", "", lblFilsemana2x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPA FILTRO SEMANAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table27_48_EH2e( true) ;
         }
         else
         {
            wb_table27_48_EH2e( false) ;
         }
      }

      protected void wb_table27_48_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table28_55_EH2( true) ;
         }
         else
         {
            wb_table28_55_EH2( false) ;
         }
      }

      protected void wb_table28_55_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Last 30 days chip, governed by tblTablefiltro30dias_Visible.
            if ( tblTablefiltro30dias_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltro30dias_Internalname, tblTablefiltro30dias_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfil30dias_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFil30dias_Internalname, "Últimos 30 días", "", "", lblFil30dias_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFil30diasx_Internalname, lblFil30diasx_Caption, "", "", lblFil30diasx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPA FILTRO SEMANAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table28_55_EH2e( true) ;
         }
         else
         {
            wb_table28_55_EH2e( false) ;
         }
      }

      protected void wb_table28_55_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table29_62_EH2( true) ;
         }
         else
         {
            wb_table29_62_EH2( false) ;
         }
      }

      protected void wb_table29_62_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Date chips have three labels: the name from lblFildatafim_Caption, the value in bold
            // from lblFildatafimtext_Caption, and the x raising 'REMOVE FILTRO DATA FINAL'. All
            // three captions come from fields the events fill.
            if ( tblTablefiltrodtafim_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrodtafim_Internalname, tblTablefiltrodtafim_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfildtafim_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildatafim_Internalname, lblFildatafim_Caption, "", "", lblFildatafim_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildatafimtext_Internalname, lblFildatafimtext_Caption, "", "", lblFildatafimtext_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "bold", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildatafimx_Internalname, lblFildatafimx_Caption, "", "", lblFildatafimx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REMOVE FILTRO DATA FINAL\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table29_62_EH2e( true) ;
         }
         else
         {
            wb_table29_62_EH2e( false) ;
         }
      }

      protected void wb_table29_62_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table30_70_EH2( true) ;
         }
         else
         {
            wb_table30_70_EH2( false) ;
         }
      }

      protected void wb_table30_70_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The start-date chip mirrors the end-date one but raises 'REMOVE FILTRO DATA
            // INICIAL', so either end of the range can be removed on its own.
            if ( tblTablefiltrodtaini_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrodtaini_Internalname, tblTablefiltrodtaini_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfildtaini_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildataini_Internalname, lblFildataini_Caption, "", "", lblFildataini_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildatainitext_Internalname, lblFildatainitext_Caption, "", "", lblFildatainitext_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "bold", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildatainix_Internalname, lblFildatainix_Caption, "", "", lblFildatainix_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REMOVE FILTRO DATA INICIAL\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table30_70_EH2e( true) ;
         }
         else
         {
            wb_table30_70_EH2e( false) ;
         }
      }

      protected void wb_table30_70_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table31_78_EH2( true) ;
         }
         else
         {
            wb_table31_78_EH2( false) ;
         }
      }

      protected void wb_table31_78_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The PDE chip has no fixed name label; its bold caption lblFilpdetext_Caption carries
            // the whole text, and its x raises 'EXCLUIFILTROPDE'.
            if ( tblTablefiltropde_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltropde_Internalname, tblTablefiltropde_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilpde_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilpdetext_Internalname, lblFilpdetext_Caption, "", "", lblFilpdetext_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "bold", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilpdex_Internalname, lblFilpdex_Caption, "", "", lblFilpdex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROPDE\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table31_78_EH2e( true) ;
         }
         else
         {
            wb_table31_78_EH2e( false) ;
         }
      }

      protected void wb_table31_78_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table32_85_EH2( true) ;
         }
         else
         {
            wb_table32_85_EH2( false) ;
         }
      }

      protected void wb_table32_85_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // State chips pair a fixed Spanish name with an x that raises an event named after the
            // state number: 'X9' here, then 'X6', 'X5', 'X4', 'X3' and 'X2'. The numbers match the
            // checked values of the state checkboxes in wb_table22_529_EH2; for example "En
            // digitación" is checked as 9.
            if ( tblTablefiltrost9_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrost9_Internalname, tblTablefiltrost9_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilst9_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus9_Internalname, "En digitación", "", "", lblFilstatus9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus9x_Internalname, lblFilstatus9x_Caption, "", "", lblFilstatus9x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X9\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table32_85_EH2e( true) ;
         }
         else
         {
            wb_table32_85_EH2e( false) ;
         }
      }

      protected void wb_table32_85_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table33_92_EH2( true) ;
         }
         else
         {
            wb_table33_92_EH2( false) ;
         }
      }

      protected void wb_table33_92_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The interaction chip's x raises 'X_INTERACAO'. It matches the "Necesita interacción"
            // checkbox, which is bound to AV35Filtro_NecessitaInteracao.
            if ( tblTablefilinteracao_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefilinteracao_Internalname, tblTablefilinteracao_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilinteracao_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilinteracao_Internalname, "Necesita interacción", "", "", lblFilinteracao_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilinteracaox_Internalname, lblFilinteracaox_Caption, "", "", lblFilinteracaox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X_INTERACAO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table33_92_EH2e( true) ;
         }
         else
         {
            wb_table33_92_EH2e( false) ;
         }
      }

      protected void wb_table33_92_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table34_99_EH2( true) ;
         }
         else
         {
            wb_table34_99_EH2( false) ;
         }
      }

      protected void wb_table34_99_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // "Anulado" matches the checkbox whose checked value is 6 (AV46filtro_StatusCFE6).
            if ( tblTablefiltrost6_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrost6_Internalname, tblTablefiltrost6_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilst6_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus6_Internalname, "Anulado", "", "", lblFilstatus6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus6x_Internalname, lblFilstatus6x_Caption, "", "", lblFilstatus6x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X6\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table34_99_EH2e( true) ;
         }
         else
         {
            wb_table34_99_EH2e( false) ;
         }
      }

      protected void wb_table34_99_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table35_106_EH2( true) ;
         }
         else
         {
            wb_table35_106_EH2( false) ;
         }
      }

      protected void wb_table35_106_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // "Autorizado" matches checked value 5 (AV45filtro_StatusCFE5).
            if ( tblTablefiltrost5_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrost5_Internalname, tblTablefiltrost5_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilst5_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus5_Internalname, "Autorizado", "", "", lblFilstatus5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus5x_Internalname, lblFilstatus5x_Caption, "", "", lblFilstatus5x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X5\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table35_106_EH2e( true) ;
         }
         else
         {
            wb_table35_106_EH2e( false) ;
         }
      }

      protected void wb_table35_106_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table36_113_EH2( true) ;
         }
         else
         {
            wb_table36_113_EH2( false) ;
         }
      }

      protected void wb_table36_113_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // "Enviado DGI" matches checked value 4 (AV44filtro_StatusCFE4).
            if ( tblTablefiltrost4_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrost4_Internalname, tblTablefiltrost4_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilst4_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus4_Internalname, "Enviado DGI", "", "", lblFilstatus4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus4x_Internalname, lblFilstatus4x_Caption, "", "", lblFilstatus4x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X4\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table36_113_EH2e( true) ;
         }
         else
         {
            wb_table36_113_EH2e( false) ;
         }
      }

      protected void wb_table36_113_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table37_120_EH2( true) ;
         }
         else
         {
            wb_table37_120_EH2( false) ;
         }
      }

      protected void wb_table37_120_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // "Rechazado" matches checked value 3 (AV43filtro_StatusCFE3).
            if ( tblTablefiltrost3_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrost3_Internalname, tblTablefiltrost3_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilst3_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus3_Internalname, "Rechazado", "", "", lblFilstatus3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus3x_Internalname, lblFilstatus3x_Caption, "", "", lblFilstatus3x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X3\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table37_120_EH2e( true) ;
         }
         else
         {
            wb_table37_120_EH2e( false) ;
         }
      }

      protected void wb_table37_120_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table38_127_EH2( true) ;
         }
         else
         {
            wb_table38_127_EH2( false) ;
         }
      }

      protected void wb_table38_127_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // "Firmado" matches checked value 2 (AV42filtro_StatusCFE2).
            if ( tblTablefiltrost2_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrost2_Internalname, tblTablefiltrost2_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilst2_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus2_Internalname, "Firmado", "", "", lblFilstatus2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilstatus2x_Internalname, lblFilstatus2x_Caption, "", "", lblFilstatus2x_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'X2\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table38_127_EH2e( true) ;
         }
         else
         {
            wb_table38_127_EH2e( false) ;
         }
      }

      protected void wb_table38_127_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table39_135_EH2( true) ;
         }
         else
         {
            wb_table39_135_EH2( false) ;
         }
      }

      /// <summary>
      /// Pure forwarding: with either flag it calls the next table method, so these links only fix
      /// the order of what follows.
      /// </summary>
      protected void wb_table39_135_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table40_142_EH2( true) ;
         }
         else
         {
            wb_table40_142_EH2( false) ;
         }
      }

      protected void wb_table40_142_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table41_149_EH2( true) ;
         }
         else
         {
            wb_table41_149_EH2( false) ;
         }
      }

      protected void wb_table41_149_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table42_156_EH2( true) ;
         }
         else
         {
            wb_table42_156_EH2( false) ;
         }
      }

      protected void wb_table42_156_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table43_163_EH2( true) ;
         }
         else
         {
            wb_table43_163_EH2( false) ;
         }
      }

      protected void wb_table43_163_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table44_170_EH2( true) ;
         }
         else
         {
            wb_table44_170_EH2( false) ;
         }
      }

      protected void wb_table44_170_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table45_177_EH2( true) ;
         }
         else
         {
            wb_table45_177_EH2( false) ;
         }
      }

      protected void wb_table45_177_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table46_184_EH2( true) ;
         }
         else
         {
            wb_table46_184_EH2( false) ;
         }
      }

      protected void wb_table46_184_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table47_192_EH2( true) ;
         }
         else
         {
            wb_table47_192_EH2( false) ;
         }
      }

      protected void wb_table47_192_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table48_200_EH2( true) ;
         }
         else
         {
            wb_table48_200_EH2( false) ;
         }
      }

      protected void wb_table48_200_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table49_208_EH2( true) ;
         }
         else
         {
            wb_table49_208_EH2( false) ;
         }
      }

      protected void wb_table49_208_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table50_216_EH2( true) ;
         }
         else
         {
            wb_table50_216_EH2( false) ;
         }
      }

      /// <summary>
      /// Forwards the flag unchanged. Breaking a link here would drop every later chip and also the
      /// closing of tblTblalinhamentofiltros, which would leave the HTML unbalanced.
      /// </summary>
      protected void wb_table50_216_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table51_224_EH2( true) ;
         }
         else
         {
            wb_table51_224_EH2( false) ;
         }
      }

      protected void wb_table51_224_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table52_231_EH2( true) ;
         }
         else
         {
            wb_table52_231_EH2( false) ;
         }
      }

      protected void wb_table52_231_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table53_238_EH2( true) ;
         }
         else
         {
            wb_table53_238_EH2( false) ;
         }
      }

      protected void wb_table53_238_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table54_245_EH2( true) ;
         }
         else
         {
            wb_table54_245_EH2( false) ;
         }
      }

      protected void wb_table54_245_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table55_251_EH2( true) ;
         }
         else
         {
            wb_table55_251_EH2( false) ;
         }
      }

      protected void wb_table55_251_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table56_258_EH2( true) ;
         }
         else
         {
            wb_table56_258_EH2( false) ;
         }
      }

      protected void wb_table56_258_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table57_264_EH2( true) ;
         }
         else
         {
            wb_table57_264_EH2( false) ;
         }
      }

      protected void wb_table57_264_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table58_270_EH2( true) ;
         }
         else
         {
            wb_table58_270_EH2( false) ;
         }
      }

      protected void wb_table58_270_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table59_277_EH2( true) ;
         }
         else
         {
            wb_table59_277_EH2( false) ;
         }
      }

      protected void wb_table59_277_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table60_284_EH2( true) ;
         }
         else
         {
            wb_table60_284_EH2( false) ;
         }
      }

      protected void wb_table60_284_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table61_290_EH2( true) ;
         }
         else
         {
            wb_table61_290_EH2( false) ;
         }
      }

      protected void wb_table61_290_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table62_297_EH2( true) ;
         }
         else
         {
            wb_table62_297_EH2( false) ;
         }
      }

      protected void wb_table62_297_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table63_303_EH2( true) ;
         }
         else
         {
            wb_table63_303_EH2( false) ;
         }
      }

      protected void wb_table63_303_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table64_309_EH2( true) ;
         }
         else
         {
            wb_table64_309_EH2( false) ;
         }
      }

      protected void wb_table64_309_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table65_315_EH2( true) ;
         }
         else
         {
            wb_table65_315_EH2( false) ;
         }
      }

      protected void wb_table65_315_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table66_322_EH2( true) ;
         }
         else
         {
            wb_table66_322_EH2( false) ;
         }
      }

      protected void wb_table66_322_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table67_328_EH2( true) ;
         }
         else
         {
            wb_table67_328_EH2( false) ;
         }
      }

      protected void wb_table67_328_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table68_334_EH2( true) ;
         }
         else
         {
            wb_table68_334_EH2( false) ;
         }
      }

      protected void wb_table68_334_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table69_341_EH2( true) ;
         }
         else
         {
            wb_table69_341_EH2( false) ;
         }
      }

      protected void wb_table69_341_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table70_348_EH2( true) ;
         }
         else
         {
            wb_table70_348_EH2( false) ;
         }
      }

      protected void wb_table70_348_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table71_356_EH2( true) ;
         }
         else
         {
            wb_table71_356_EH2( false) ;
         }
      }

      /// <summary>
      /// The last link before the currency chip.
      /// </summary>
      protected void wb_table71_356_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table72_362_EH2( true) ;
         }
         else
         {
            wb_table72_362_EH2( false) ;
         }
      }

      protected void wb_table72_362_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Currency chip: the name "Moneda:", the chosen currency in bold from
            // lblFilmoedatext_Caption, and an x raising 'EXCLUIFILTROMOEDA'.
            if ( tblTablefiltromoeda_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltromoeda_Internalname, tblTablefiltromoeda_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilmoeda_Internalname, "Moneda:", "", "", lblFilmoeda_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilmoedatext_Internalname, lblFilmoedatext_Caption, "", "", lblFilmoedatext_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "bold", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilmoedax_Internalname, lblFilmoedax_Caption, "", "", lblFilmoedax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTROMOEDA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table72_362_EH2e( true) ;
         }
         else
         {
            wb_table72_362_EH2e( false) ;
         }
      }

      protected void wb_table72_362_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table73_370_EH2( true) ;
         }
         else
         {
            wb_table73_370_EH2( false) ;
         }
      }

      protected void wb_table73_370_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The integration-type chips (Web Service, CBD, Digitación, Emisión Offline,
            // Importado, Mobile) each raise their own 'EXCLUIRFILTROTIPEMI…' event. Their divs are
            // named divBoxfilmoeda2 to divBoxfilmoeda7 but are separate elements from the currency
            // box.
            if ( tblTablefiltrotipemiws_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipemiws_Internalname, tblTablefiltrotipemiws_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda2_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemiws_Internalname, "Web Service", "", "", lblFilemiws_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemiwsx_Internalname, lblFilemiwsx_Caption, "", "", lblFilemiwsx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIRFILTROTIPEMIWS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table73_370_EH2e( true) ;
         }
         else
         {
            wb_table73_370_EH2e( false) ;
         }
      }

      protected void wb_table73_370_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table74_377_EH2( true) ;
         }
         else
         {
            wb_table74_377_EH2( false) ;
         }
      }

      protected void wb_table74_377_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // CBD chip, governed by tblTablefiltrotipemicbd_Visible; its x raises
            // 'EXCLUIRFILTROTIPEMICBD'.
            if ( tblTablefiltrotipemicbd_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipemicbd_Internalname, tblTablefiltrotipemicbd_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda3_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemicbd_Internalname, "CBD", "", "", lblFilemicbd_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemicbdx_Internalname, lblFilemicbdx_Caption, "", "", lblFilemicbdx_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIRFILTROTIPEMICBD\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table74_377_EH2e( true) ;
         }
         else
         {
            wb_table74_377_EH2e( false) ;
         }
      }

      protected void wb_table74_377_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table75_384_EH2( true) ;
         }
         else
         {
            wb_table75_384_EH2( false) ;
         }
      }

      protected void wb_table75_384_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Digitación chip, governed by tblTablefiltrotipemidigitacao_Visible.
            if ( tblTablefiltrotipemidigitacao_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipemidigitacao_Internalname, tblTablefiltrotipemidigitacao_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda4_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemidigitacao_Internalname, "Digitación", "", "", lblFilemidigitacao_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemidigitacaox_Internalname, lblFilemidigitacaox_Caption, "", "", lblFilemidigitacaox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIRFILTROTIPEMIDIGITACAO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table75_384_EH2e( true) ;
         }
         else
         {
            wb_table75_384_EH2e( false) ;
         }
      }

      protected void wb_table75_384_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table76_391_EH2( true) ;
         }
         else
         {
            wb_table76_391_EH2( false) ;
         }
      }

      protected void wb_table76_391_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Offline emission chip, governed by tblTablefiltrotipemioffline_Visible.
            if ( tblTablefiltrotipemioffline_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipemioffline_Internalname, tblTablefiltrotipemioffline_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda5_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemioffline_Internalname, "Emisión Offline (PDE)", "", "", lblFilemioffline_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemiofflinex_Internalname, lblFilemiofflinex_Caption, "", "", lblFilemiofflinex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIRFILTROTIPEMIOFFLINE\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table76_391_EH2e( true) ;
         }
         else
         {
            wb_table76_391_EH2e( false) ;
         }
      }

      protected void wb_table76_391_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table77_398_EH2( true) ;
         }
         else
         {
            wb_table77_398_EH2( false) ;
         }
      }

      protected void wb_table77_398_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Imported chip, governed by tblTablefiltrotipemiimportado_Visible.
            if ( tblTablefiltrotipemiimportado_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipemiimportado_Internalname, tblTablefiltrotipemiimportado_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda6_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemiimportado_Internalname, "Importado", "", "", lblFilemiimportado_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemiimportadox_Internalname, lblFilemiimportadox_Caption, "", "", lblFilemiimportadox_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIRFILTROTIPEMIIMPORTADO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table77_398_EH2e( true) ;
         }
         else
         {
            wb_table77_398_EH2e( false) ;
         }
      }

      protected void wb_table77_398_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table78_405_EH2( true) ;
         }
         else
         {
            wb_table78_405_EH2( false) ;
         }
      }

      protected void wb_table78_405_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Mobile chip, governed by tblTablefiltrotipemimobile_Visible.
            if ( tblTablefiltrotipemimobile_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltrotipemimobile_Internalname, tblTablefiltrotipemimobile_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilmoeda7_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemimobile_Internalname, "Mobile", "", "", lblFilemimobile_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilemimobilex_Internalname, lblFilemimobilex_Caption, "", "", lblFilemimobilex_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIRFILTROTIPEMIMOBILE\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table78_405_EH2e( true) ;
         }
         else
         {
            wb_table78_405_EH2e( false) ;
         }
      }

      protected void wb_table78_405_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table79_412_EH2( true) ;
         }
         else
         {
            wb_table79_412_EH2( false) ;
         }
      }

      protected void wb_table79_412_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Reference-number chip: fixed name, the value in bold from
            // lblFilnumreferenciatext_Caption, and an x raising 'EXCLUIFILTRONUMREF'.
            if ( tblTablefiltronumref_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablefiltronumref_Internalname, tblTablefiltronumref_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divBoxfilnumref_Internalname, 1, 0, "px", 0, "px", "box-filtro alMiddleContainer", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilnumreferencia_Internalname, "Nro de Referencia:", "", "", lblFilnumreferencia_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilnumreferenciatext_Internalname, lblFilnumreferenciatext_Caption, "", "", lblFilnumreferenciatext_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "bold", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilnumreferenciax_Internalname, lblFilnumreferenciax_Caption, "", "", lblFilnumreferenciax_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCLUIFILTRONUMREF\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table79_412_EH2e( true) ;
         }
         else
         {
            wb_table79_412_EH2e( false) ;
         }
      }

      protected void wb_table79_412_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table80_420_EH2( true) ;
         }
         else
         {
            wb_table80_420_EH2( false) ;
         }
      }

      protected void wb_table80_420_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // These four tables are written with no rows and no visibility test, so they are
            // always present and always empty.
            GxWebStd.gx_table_start( context, tblTablefiltrotpncefacturacnt_Internalname, tblTablefiltrotpncefacturacnt_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table80_420_EH2e( true) ;
         }
         else
         {
            wb_table80_420_EH2e( false) ;
         }
      }

      protected void wb_table80_420_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table81_423_EH2( true) ;
         }
         else
         {
            wb_table81_423_EH2( false) ;
         }
      }

      protected void wb_table81_423_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablefiltrotpndefacturacnt_Internalname, tblTablefiltrotpndefacturacnt_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table81_423_EH2e( true) ;
         }
         else
         {
            wb_table81_423_EH2e( false) ;
         }
      }

      protected void wb_table81_423_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table82_426_EH2( true) ;
         }
         else
         {
            wb_table82_426_EH2( false) ;
         }
      }

      protected void wb_table82_426_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablefiltrotperemitocnt_Internalname, tblTablefiltrotperemitocnt_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table82_426_EH2e( true) ;
         }
         else
         {
            wb_table82_426_EH2e( false) ;
         }
      }

      protected void wb_table82_426_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table83_429_EH2( true) ;
         }
         else
         {
            wb_table83_429_EH2( false) ;
         }
      }

      protected void wb_table83_429_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablefiltrotperesguardocnt_Internalname, tblTablefiltrotperesguardocnt_Internalname, "", "floatRight", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table83_429_EH2e( true) ;
         }
         else
         {
            wb_table83_429_EH2e( false) ;
         }
      }

      /// <summary>
      /// Closes the chip area. It writes the filter description (lblTxtdescfiltros_Caption between
      /// two empty labels), then the &lt;/td&gt;&lt;/tr&gt;&lt;/tbody&gt;&lt;/table&gt; of
      /// tblTblalinhamentofiltros opened in wb_table18_15_EH2, and returns up through
      /// wb_table18_15_EH2e.
      /// </summary>
      protected void wb_table83_429_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_start( context, divBlocodescfiltros_Internalname, 1, 0, "px", 0, "px", "bloco_desc_filtros", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtdescfiltrosdiv_Internalname, "", "", "", lblTxtdescfiltrosdiv_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtdescfiltros_Internalname, lblTxtdescfiltros_Caption, "", "", lblTxtdescfiltros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtdescfiltrosdivend_Internalname, "", "", "", lblTxtdescfiltrosdivend_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table18_15_EH2e( true) ;
         }
         else
         {
            wb_table18_15_EH2e( false) ;
         }
      }

      /// <summary>
      /// The receipt types: each type, and normal, contingency, export and third-party receipts with their credit and debit notes.
      /// </summary>
      protected void wb_table19_436_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabelatipo_Internalname, tblTabelatipo_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Each control gets a number (901 here) that appears in its focus, click and blur
            // handlers alike. The type checkboxes use 901 to 917, the number fields 918 to 921,
            // the states 923 to 932, and the panel and hidden controls follow from 935.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 901,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // A boolean checkbox: BoolToStr writes the variable as "true" or "false", and the
            // click handler toggles between those two strings, so the post returns the same text
            // form.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eticket_tela_Internalname, StringUtil.BoolToStr( AV69filtro_TpComprovante_eTicket_Tela), "", "", 1, 1, "true", "e-Ticket", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(901, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,901);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 902,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_efactura_tela_Internalname, StringUtil.BoolToStr( AV54filtro_TpComprovante_eFactura_Tela), "", "", 1, 1, "true", "e-Factura", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(902, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,902);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 903,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eremito_tela_Internalname, StringUtil.BoolToStr( AV61filtro_TpComprovante_eRemito_Tela), "", "", 1, 1, "true", "e-Remito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(903, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,903);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 904,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, StringUtil.BoolToStr( AV66filtro_TpComprovante_eResguardo_Tela), "", "", 1, 1, "true", "e-Resguardo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(904, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,904);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 905,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eboleta_tela_Internalname, StringUtil.BoolToStr( AV132filtro_tpComprovante_eBoleta_Tela), "", "", 1, 1, "true", "e-Boleta De Entrada", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(905, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,905);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbfiltrosadicionais_Internalname, "Filtros adicionales", "", "", lblTxbfiltrosadicionais_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "chamada_pag_4", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbnormal_Internalname, lblTbnormal_Caption, "", "", lblTbnormal_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 906,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Within each type, the base checkbox and its NC and ND checkboxes are written into
            // one cell, under a caption label of their own.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_tela_Internalname, StringUtil.BoolToStr( AV96filtro_TpComprovante_Normal_Tela), "", "", 1, 1, "true", "Normal", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(906, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,906);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 907,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_nc_tela_Internalname, StringUtil.BoolToStr( AV276filtro_TpComprovante_Normal_NC_Tela), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(907, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,907);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 908,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_nd_tela_Internalname, StringUtil.BoolToStr( AV277filtro_TpComprovante_Normal_ND_Tela), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(908, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,908);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbcontingencia_Internalname, lblTbcontingencia_Caption, "", "", lblTbcontingencia_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 909,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_tela_Internalname, StringUtil.BoolToStr( AV50filtro_TpComprovante_Contingencia_Tela), "", "", 1, 1, "true", "Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(909, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,909);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 910,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname, StringUtil.BoolToStr( AV270filtro_TpComprovante_Contingencia_NC_Tela), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(910, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,910);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 911,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname, StringUtil.BoolToStr( AV271filtro_TpComprovante_Contingencia_ND_Tela), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(911, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,911);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbexportacion_Internalname, lblTbexportacion_Caption, "", "", lblTbexportacion_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 912,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_tela_Internalname, StringUtil.BoolToStr( AV74filtro_TpComprovante_Exportacion_Tela), "", "", 1, 1, "true", "Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(912, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,912);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 913,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname, StringUtil.BoolToStr( AV274filtro_TpComprovante_Exportacion_NC_Tela), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(913, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,913);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 914,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname, StringUtil.BoolToStr( AV275filtro_TpComprovante_Exportacion_ND_Tela), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(914, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,914);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbcuentaajena_Internalname, lblTbcuentaajena_Caption, "", "", lblTbcuentaajena_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 915,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, StringUtil.BoolToStr( AV52filtro_TpComprovante_CuentaAjena_Tela), "", "", 1, 1, "true", "Cuenta Ajena", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(915, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,915);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 916,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname, StringUtil.BoolToStr( AV272filtro_TpComprovante_CuentaAjena_NC_Tela), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(916, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,916);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 917,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname, StringUtil.BoolToStr( AV273filtro_TpComprovante_CuentaAjena_ND_Tela), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(917, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,917);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table19_436_EH2e( true) ;
         }
         else
         {
            wb_table19_436_EH2e( false) ;
         }
      }

      /// <summary>
      /// Series, number range and reference number of the receipt.
      /// </summary>
      protected void wb_table20_490_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablenumerosfiltros_Internalname, tblTablenumerosfiltros_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbfilserie_Internalname, "Serie", "", "", lblTxbfilserie_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Series: the "@!" picture and the client's toUpperCase on change and blur keep it
            // upper case, so "a" is posted as "A".
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 918,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfeserie_Internalname, AV197filtro_CFESerie, StringUtil.RTrim( context.localUtil.Format( AV197filtro_CFESerie, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,918);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_cfeserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Número inicial", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Number fields are written twice: NToC(value, 7, 0, ",", "") as the raw value and
            // Format with "ZZZZZZ9" as the shown text, so 0 appears as "0" and 1234 as "1234". On
            // the client, valid_integer rejects anything that is not a whole number. Only the
            // start number takes its enabled state from a field
            // (edtavFiltro_cfenumeroinicial_Enabled).
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 919,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumeroinicial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV198filtro_CFENumeroInicial), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV198filtro_CFENumeroInicial), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,919);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_cfenumeroinicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFiltro_cfenumeroinicial_Enabled, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Número final", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 920,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumerofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV199filtro_CFENumeroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV199filtro_CFENumeroFim), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,920);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_cfenumerofim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbfilnumreferencia_Internalname, "Nro de Referencia del CFE", "", "", lblTxbfilnumreferencia_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The reference number holds up to 18 digits (the long AV200filtro_CFENumReferencia),
            // in both its raw and its formatted form.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 921,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumreferencia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV200filtro_CFENumReferencia), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV200filtro_CFENumReferencia), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,921);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_cfenumreferencia_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table20_490_EH2e( true) ;
         }
         else
         {
            wb_table20_490_EH2e( false) ;
         }
      }

      /// <summary>
      /// The date the period applies to (signature or emission) and the fixed periods.
      /// </summary>
      protected void wb_table21_512_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabledata_Internalname, tblTabledata_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_radio_ctrl( context, radavFildatemiass, radavFildatemiass_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV34FilDatEmiAss), 4, 0)), "", radavFildatemiass.Visible, radavFildatemiass.Enabled, 0, 0, StyleString, ClassString, "", "", 0, radavFildatemiass_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", " onclick=\"gx.evt.onchange(this, event)\" ", "HLP_PELNORA130.htm");
            // The radio's CurrentValue is set after drawing and its values are sent with
            // AssignProp, so an Ajax answer updates the options too. The value is the number as
            // trimmed text, for example 1 as "1".
            radavFildatemiass.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34FilDatEmiAss), 4, 0));
            AssignProp("", false, radavFildatemiass_Internalname, "Values", (String)(radavFildatemiass.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The four period links are labels that raise 'FILTRAR DIA EM CURSO', 'FILTRAR UMA
            // SEMANA', 'FILTRAR DUAS SEMANAS' and 'FILTRAR30DIAS' when clicked. The matching chips
            // are all removed by the single event 'LIMPA FILTRO SEMANAS'.
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFildiaemcurso_Internalname, "Día en Curso", "", "", lblFildiaemcurso_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR DIA EM CURSO\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilumasemana_Internalname, "Una Semana", "", "", lblFilumasemana_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR UMA SEMANA\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilduassemanas_Internalname, "Dos Semanas", "", "", lblFilduassemanas_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR DUAS SEMANAS\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilultimos30_Internalname, "Últimos 30 días", "", "", lblFilultimos30_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR30DIAS\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table21_512_EH2e( true) ;
         }
         else
         {
            wb_table21_512_EH2e( false) ;
         }
      }

      /// <summary>
      /// The receipt states: issued (signed, sent, authorized, cancelled) and pending.
      /// </summary>
      protected void wb_table22_529_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableestado_Internalname, tblTableestado_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 923,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Emitidos and Pendientes are boolean checkboxes; the single states below are numeric.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusemitidos_Internalname, StringUtil.BoolToStr( AV268filtro_StatusEmitidos), "", "", 1, 1, "true", "Emitidos", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(923, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,923);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 924,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // A numeric checkbox: checked, it posts the state number; unchecked, it posts 0.
            // Checking "Firmado" sets AV42filtro_StatusCFE2 to 2; Str(2, 1, 0) gives "2" and
            // Str(0, 1, 0) gives "0". One digit is enough because every state number here is below
            // 10.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe2_Internalname, StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0), "", "", 1, 1, "2", "Firmado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(924, this, 2, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,924);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 925,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe4_Internalname, StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0), "", "", 1, 1, "4", "Enviado DGI", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(925, this, 4, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,925);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 926,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe5_Internalname, StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0), "", "", 1, 1, "5", "Autorizado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(926, this, 5, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,926);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 927,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe6_Internalname, StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0), "", "", 1, 1, "6", "Anulado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(927, this, 6, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,927);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 928,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuspendentes_Internalname, StringUtil.BoolToStr( AV269filtro_StatusPendentes), "", "", 1, 1, "true", "Pendientes", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(928, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,928);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 929,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe9_Internalname, StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0), "", "", 1, 1, "9", "En digitación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(929, this, 9, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,929);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 930,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe3_Internalname, StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0), "", "", 1, 1, "3", "Rechazado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(930, this, 3, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,930);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 931,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe1_Internalname, StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0), "", "", 1, 1, "1", "Importado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(931, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,931);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 932,'',false,'',0)\"";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Only this state checkbox takes its visibility from a field
            // (chkavFiltro_necessitainteracao.Visible); the others are always shown.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_necessitainteracao_Internalname, StringUtil.BoolToStr( AV35Filtro_NecessitaInteracao), "", "", chkavFiltro_necessitainteracao.Visible, 1, "true", "Necesita interacción", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(932, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,932);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table22_529_EH2e( true) ;
         }
         else
         {
            wb_table22_529_EH2e( false) ;
         }
      }

      /// <summary>
      /// After the filter tables come six empty labels and the "Más filtros" title, then the two
      /// panel divs (mais_filtros and mais_filtros_conteudo). Both divs stay open until
      /// wb_table5_588_EH2e closes them.
      /// </summary>
      protected void wb_table4_12_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbxmasfiltros_Internalname, "Más filtros", "", "", lblTbxmasfiltros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "chamada_pag_4", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivmaisfiltros_Internalname, 1, 0, "px", 0, "px", "mais_filtros", "start", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivmaisfiltros2_Internalname, 1, 0, "px", 0, "px", "mais_filtros_conteudo", "start", "top", "", "", "div");
            wb_table5_588_EH2( true) ;
         }
         else
         {
            wb_table5_588_EH2( false) ;
         }
      }

      /// <summary>
      /// The "more filters" panel: types, numbers, states, acknowledgements, integrations, period and the other fields.
      /// </summary>
      protected void wb_table5_588_EH2( bool wbgen )
      {
         // tblTable12's first cell gets wb_table10_591_EH2. The panel then continues through
         // tables 10 to 16, whose _EH2e methods chain in that order.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table10_591_EH2( true) ;
         }
         else
         {
            wb_table10_591_EH2( false) ;
         }
      }

      /// <summary>
      /// Closes the first row of tblTable12 and opens the second row for wb_table11_660_EH2.
      /// </summary>
      protected void wb_table10_591_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table11_660_EH2( true) ;
         }
         else
         {
            wb_table11_660_EH2( false) ;
         }
      }

      protected void wb_table11_660_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table12_677_EH2( true) ;
         }
         else
         {
            wb_table12_677_EH2( false) ;
         }
      }

      protected void wb_table12_677_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table13_709_EH2( true) ;
         }
         else
         {
            wb_table13_709_EH2( false) ;
         }
      }

      protected void wb_table13_709_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table14_729_EH2( true) ;
         }
         else
         {
            wb_table14_729_EH2( false) ;
         }
      }

      /// <summary>
      /// Writes the panel's date-kind radio (AV283FilDatEmiAss_MF) in a new row, then the period
      /// table. As with the other radios, its values are sent again with AssignProp.
      /// </summary>
      protected void wb_table14_729_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_radio_ctrl( context, radavFildatemiass_mf, radavFildatemiass_mf_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV283FilDatEmiAss_MF), 4, 0)), "", radavFildatemiass_mf.Visible, radavFildatemiass_mf.Enabled, 0, 0, StyleString, ClassString, "", "", 0, radavFildatemiass_mf_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", " onclick=\"gx.evt.onchange(this, event)\" ", "HLP_PELNORA130.htm");
            radavFildatemiass_mf.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV283FilDatEmiAss_MF), 4, 0));
            AssignProp("", false, radavFildatemiass_mf_Internalname, "Values", (String)(radavFildatemiass_mf.ToJavascriptSource()), true);
            wb_table15_745_EH2( true) ;
         }
         else
         {
            wb_table15_745_EH2( false) ;
         }
      }

      /// <summary>
      /// The period of the "more filters" panel; "Personalizada" shows the date range.
      /// </summary>
      protected void wb_table15_745_EH2( bool wbgen )
      {
         // The radio's event string names 'FILDATA', the same event as the hidden "Fecha" button.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabledata_mf_Internalname, tblTabledata_mf_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_radio_ctrl( context, radavFildata, radavFildata_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0)), "", radavFildata.Visible, radavFildata.Enabled, 0, 0, StyleString, ClassString, "", "", 0, radavFildata_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILDATA\\'."+"'", " onclick=\"gx.evt.onchange(this, event)\" ", "HLP_PELNORA130.htm");
            radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
            AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table15_745_EH2e( true) ;
         }
         else
         {
            wb_table15_745_EH2e( false) ;
         }
      }

      protected void wb_table15_745_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table16_752_EH2( true) ;
         }
         else
         {
            wb_table16_752_EH2( false) ;
         }
      }

      protected void wb_table16_752_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Shown only when tblTbldatapersonalizado_Visible is not 0; the events set that flag
            // for the custom period.
            if ( tblTbldatapersonalizado_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTbldatapersonalizado_Internalname, tblTbldatapersonalizado_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Desde", "", "", lblTextblock15_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // Both dates use the "99/99/9999" picture and client validation in day-month-year
            // order. The 10-character edit fits a two-digit day and month and a four-digit year
            // with separators.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 935,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_datainicial_Internalname, context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"), context.localUtil.Format( AV201filtro_DataInicial, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,935);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_datainicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Hasta", "", "", lblTextblock16_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 936,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_datafinal_Internalname, context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"), context.localUtil.Format( AV202filtro_DataFinal, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,936);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_datafinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table16_752_EH2e( true) ;
         }
         else
         {
            wb_table16_752_EH2e( false) ;
         }
      }

      /// <summary>
      /// The panel's other fields, all in one row: the receiver's document, currency, PDE code and
      /// nickname, company name and amount range.
      /// </summary>
      protected void wb_table16_752_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Receptor", "", "", lblTextblock17_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 937,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfercpnrodocumento_Internalname, AV205filtro_CFERcpNroDocumento, StringUtil.RTrim( context.localUtil.Format( AV205filtro_CFERcpNroDocumento, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,937);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "Documento", edtavFiltro_cfercpnrodocumento_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Moneda", "", "", lblTextblock20_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 938,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfetottipmoeda_Internalname, AV210filtro_CFETotTipMoeda, StringUtil.RTrim( context.localUtil.Format( AV210filtro_CFETotTipMoeda, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,938);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "Moneda", edtavFiltro_cfetottipmoeda_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            // This PDE-code field is shown or hidden by edtavCfepdecodigo_Visible, the same flag
            // as the hidden PDE code field in divOcultos.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 939,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfepdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV206filtro_CFEPdeCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,939);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFiltro_cfepdecodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavCfepdecodigo_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Razón social", "", "", lblTextblock19_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 940,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfercprazsocial_Internalname, AV204filtro_CFERcpRazSocial, StringUtil.RTrim( context.localUtil.Format( AV204filtro_CFERcpRazSocial, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,940);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "Razón social", edtavFiltro_cfercprazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            // Amounts keep two decimal places both in the raw value (NToC with 18, 2) and in the
            // shown picture "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99".
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 941,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfetotmntgridinicial_Internalname, StringUtil.LTrim( StringUtil.NToC( AV208filtro_CFETotMntGridInicial, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV208filtro_CFETotMntGridInicial, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,941);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "Monto desde", edtavFiltro_cfetotmntgridinicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 942,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavCfepdeapodo_Internalname, AV13CFEPdeApodo, StringUtil.RTrim( context.localUtil.Format( AV13CFEPdeApodo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,942);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "PDE", edtavCfepdeapodo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbjavascriptfixo_Internalname, lblTxbjavascriptfixo_Caption, "", "", lblTxbjavascriptfixo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 943,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfetotmntgridfinal_Internalname, StringUtil.LTrim( StringUtil.NToC( AV209filtro_CFETotMntGridFinal, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV209filtro_CFETotMntGridFinal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,943);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "Monto hasta", edtavFiltro_cfetotmntgridfinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // "Buscar" raises 'ATUALIZAGRIDEV', the same event as the hidden "Atualiza" and "Más
            // filtros" buttons. "Filtro estándar" raises 'LIMPAFILTROS', like the clear chip.
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbbuttonmaisfiltrosbuscar_Internalname, "Buscar", "", "", lblTbbuttonmaisfiltrosbuscar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAGRIDEV\\'."+"'", "", "btn-primario", 5, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblFilestandar_Internalname, "Filtro estándar", "", "", lblFilestandar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPAFILTROS\\'."+"'", "", "Hyperlink", 5, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbajudafilestandar_Internalname, "", "", "", lblTxbajudafilestandar_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table5_588_EH2e( true) ;
         }
         else
         {
            wb_table5_588_EH2e( false) ;
         }
      }

      /// <summary>
      /// Closes the "more filters" panel and draws the receipts grid: its titles when the page is drawn,
      /// its end (and the pages under it) once the rows are sent (wbEnd 826).
      /// </summary>
      protected void wb_table5_588_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // These two div ends close mais_filtros_conteudo and mais_filtros, opened in
            // wb_table4_12_EH2e.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            Grid1Container.SetWrapped(nGXWrapped);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"826\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Title class: with subGrid1_Class "Grid tab_master" (from initialize_properties)
               // and Backcolorstyle 0, it becomes "Grid tab_masterTitle" with Titlebackstyle 0.
               // Style 1 gives "Grid tab_masterUniformTitle", and any other style gives "Grid
               // tab_masterTitle" with Titlebackstyle 1.
               if ( subGrid1_Backcolorstyle == 0 )
               {
                  subGrid1_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
               else
               {
                  subGrid1_Titlebackstyle = 1;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+(subGrid1_Backcolorstyle == 1 ? "UniformTitle" : "Title");
                  }
               }
               // The first two columns hold each row's state and type combos and are hidden. With
               // the nine visible titles they make eleven columns, the same number and order as
               // the column properties in the other branch.
               context.WriteHtmlText( "<th align=\"start\" class=\""+subGrid1_Linesclass+"\" style=\"display:none;\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"start\" class=\""+subGrid1_Linesclass+"\" style=\"display:none;\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"start\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"start\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Serie") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"end\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Número") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"end\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Emisión") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The signature title is hidden whenever edtavCfedatassinaturagrid_Visible is 0,
               // the flag that also governs that column's cells, so titles and cells stay aligned.
               context.WriteHtmlText( "<th align=\"end\" class=\""+subGrid1_Linesclass+"\" style=\""+((edtavCfedatassinaturagrid_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Firma") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"start\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Receptor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"end\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Monto") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"start\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"end\" class=\""+subGrid1_Linesclass+"\" style=\"\" >") ;
               context.SendWebValue( "Acciones") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Grid1Container.AddObjectProperty("GridName", "Grid1");
            }
            else
            {
               // Each column added here carries the current value and enabled state of its
               // variable, in display order: state, type, type text, series, number, emission,
               // signature, receiver, amount, state text, actions.
               Grid1Container.AddObjectProperty("GridName", "Grid1");
               Grid1Container.AddObjectProperty("Class", "Grid tab_master");
               Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("CmpContext", "");
               Grid1Container.AddObjectProperty("InMasterPage", "false");
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // State and type go out as plain numbers, NToC(AV183AuxCFEStatusGrid, 2, 0, ".",
               // "") and NToC(AV182AuxCFETipoGrid, 3, 0, ".", ""), so 5 and 111 become "5" and
               // "111".
               Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV183AuxCFEStatusGrid), 2, 0, ".", "")));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavAuxcfestatusgrid.Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV182AuxCFETipoGrid), 3, 0, ".", "")));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavAuxcfetipogrid.Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", AV20CFETipoGrid);
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfetipogrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV172CFESerieGrid));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeseriegrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV173CFENumeroGrid), 7, 0, ".", "")));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfenumerogrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Dates go out with the "99/99/9999" picture, as in the filter fields.
               Grid1Column.AddObjectProperty("Value", context.localUtil.Format(AV174CFEDatEmissGrid, "99/99/9999"));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedatemissgrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", context.localUtil.Format(AV367CFEDatAssinaturaGrid, "99/99/9999"));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedatassinaturagrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", AV175CFERcpRazSocialGrid);
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfercprazsocialgrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", AV180CFETotMntGridGrid);
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfetotmntgridgrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", AV18CFEStatusGrid);
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfestatusgrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", AV188AcoesGrid);
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAcoesgrid_Enabled), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
            }
         }
         // Runs whatever wbgen is, so the second WBEH0 call, which comes down the chain with
         // false, still closes the grid.
         if ( wbEnd == 826 )
         {
            // Cleared so that a later call does not close the grid a second time.
            wbEnd = 0;
            // The index stands one past the last row sent. After 20 rows it is 21 and
            // nRC_GXsfl_826 becomes 20; with no rows it stays at the 1 set by RFEH2, and the count
            // is 0.
            nRC_GXsfl_826 = (int)(nGXsfl_826_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
               // In client-drawn mode the container is sent as a grid answer. A full page also
               // writes the grid's JavaScript description in Grid1ContainerData, and every request
               // writes the row values in Grid1ContainerDataV.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The pager follows the grid. On the first pass (wbEnd not 826) the call goes down
            // with false and writes nothing, so the rows can be sent before the page goes on.
            wb_table6_840_EH2( true) ;
         }
         else
         {
            wb_table6_840_EH2( false) ;
         }
      }

      /// <summary>
      /// The pages: records per page, total, and the page buttons and combo.
      /// </summary>
      protected void wb_table6_840_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Full width, like the outer tables.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblArrumando_ie_Internalname, tblArrumando_ie_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // Records per page. Changing the combo raises 'EVMOSTRANDO2.CLICK'; its value is the
            // trimmed Str(AV108Mostrando2, 3, 0), so 20 is written as "20".
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 944,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", cmbavMostrando2.Visible, cmbavMostrando2.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\"gx.evt.onchange(this, event)\" ", "", true, 0, "HLP_PELNORA130.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
            // The combo's items and selected value are sent with AssignProp after drawing, so an
            // Ajax refresh updates them too.
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (String)(cmbavMostrando2.ToJavascriptSource()), true);
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbde_Internalname, "de", "", "", lblTxbde_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbde_Visible, 1, 0, 0, "HLP_PELNORA130.htm");
            // The record total is a text field (AV191TotalRegistros); whether it can be edited is
            // set by edtavTotalregistros_Enabled.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 945,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV191TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV191TotalRegistros, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,945);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 20, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registros", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_846_EH2( true) ;
         }
         else
         {
            wb_table7_846_EH2( false) ;
         }
      }

      protected void wb_table7_846_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The first and previous buttons take their class and enabled state from fields that
            // the events set, and raise 'PRIMEIRO' and 'ANTERIOR'.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 946,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "", "<<", bttBtn_primeiro_Jsonclick, 5, "<<", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 947,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "", "<", bttBtn_anterior_Jsonclick, 5, "<", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // Current page: the trimmed Str(AV114PagAtual, 8, 0), so 3 is written as "3". Changing
            // it raises 'EVPAGATUAL.CLICK'.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 948,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", cmbavPagatual.Visible, cmbavPagatual.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\"gx.evt.onchange(this, event)\" ", "", true, 0, "HLP_PELNORA130.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbde_Internalname, "de", "", "", lblTxbde_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbde_Visible, 1, 0, 0, "HLP_PELNORA130.htm");
            // Total pages is shown with "ZZZZZZZ9", the picture of its signed hash, so if the
            // posted value differed, the hash written at the form's end would no longer match.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 949,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV118TotalPaginas), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,949);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table7_846_EH2e( true) ;
         }
         else
         {
            wb_table7_846_EH2e( false) ;
         }
      }

      protected void wb_table7_846_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            // Next and last raise 'PROXIMO' and 'ULTIMO' and, like first and previous, take their
            // class and enabled state from fields.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 950,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "", ">", bttBtn_proximo_Jsonclick, 5, ">", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 951,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "", ">>", bttBtn_ultimo_Jsonclick, 5, ">>", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table6_840_EH2e( true) ;
         }
         else
         {
            wb_table6_840_EH2e( false) ;
         }
      }

      /// <summary>
      /// Closes the pager table and climbs to wb_table3_8_EH2e.
      /// </summary>
      protected void wb_table6_840_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table3_8_EH2e( true) ;
         }
         else
         {
            wb_table3_8_EH2e( false) ;
         }
      }

      /// <summary>
      /// Climbing back up: tblTable2 closes here, then tblTable1 in wb_table2_5_EH2e and tblTable5
      /// in wb_table1_2_EH2e, the reverse of the order in which they were opened.
      /// </summary>
      protected void wb_table3_8_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_EH2e( true) ;
         }
         else
         {
            wb_table2_5_EH2e( false) ;
         }
      }

      protected void wb_table2_5_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_EH2e( true) ;
         }
         else
         {
            wb_table1_2_EH2e( false) ;
         }
      }

      /// <summary>
      /// After the outer table come a link to #_MPAGE shown as the "Arriba" button, then
      /// divOcultos, whose visibility comes from divOcultos_Visible and which holds controls and
      /// script labels kept out of the visible layout.
      /// </summary>
      protected void wb_table1_2_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "<a href=\"#_MPAGE\" class=\"Hyperlink link_painel\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</a>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // EmpCodigo is written with "ZZZZZZZZZ9", the same picture as its gxhash_vEMPCODIGO
            // token and the footer hash, so its posted text matches what was signed.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 952,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,952);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpcodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavEmpcodigo_Visible, edtavEmpcodigo_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 953,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavCfepdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CFEPdeCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV14CFEPdeCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,953);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfepdecodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavCfepdecodigo_Visible, edtavCfepdecodigo_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbjsgerapdf_Internalname, "", "", "", lblTxbjsgerapdf_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbjsgeraxml_Internalname, "", "", "", lblTxbjsgeraxml_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            // TotalCFE holds up to 18 digits and is shown only when edtavTotalcfe_Visible allows
            // it.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 954,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTotalcfe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV231TotalCFE), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV231TotalCFE), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,954);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalcfe_Jsonclick, 0, "Attribute", "", "", "", "", edtavTotalcfe_Visible, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 955,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // "Atualiza" raises 'ATUALIZAGRIDEV', the same event as "Buscar"; its visibility comes
            // from bttBtnevtatualizagrd_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnevtatualizagrd_Internalname, "", "Atualiza", bttBtnevtatualizagrd_Jsonclick, 5, "Atualiza", "", StyleString, ClassString, bttBtnevtatualizagrd_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAGRIDEV\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 956,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            // Flag checkboxes with empty labels, each shown by its own Visible property. Their
            // "true"/"false" values are posted with the form like any checkbox.
            GxWebStd.gx_checkbox_ctrl( context, chkavIspodeutilizarsp_Internalname, StringUtil.BoolToStr( AV246isPodeUtilizarSP), "", "", chkavIspodeutilizarsp.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(956, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,956);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 957,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnuvem_Internalname, StringUtil.BoolToStr( AV247isNuvem), "", "", chkavIsnuvem.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(957, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,957);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 958,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsremoveudata_Internalname, StringUtil.BoolToStr( AV248isRemoveuData), "", "", chkavIsremoveudata.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(958, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,958);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 959,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsexecrefresh_Internalname, StringUtil.BoolToStr( AV251isExecRefresh), "", "", chkavIsexecrefresh.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(959, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,959);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 960,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsutinovrecursos_Internalname, StringUtil.BoolToStr( AV278isUtiNovRecursos), "", "", chkavIsutinovrecursos.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(960, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,960);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 961,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfiltrando_Internalname, StringUtil.BoolToStr( AV150isFiltrando), "", "", chkavIsfiltrando.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(961, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,961);\"");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsaux_Internalname, "", "", "", lblJsaux_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsaux_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 962,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV279isFirst), "", "", chkavIsfirst.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(962, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,962);\"");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJs3_Internalname, lblJs3_Caption, "", "", lblJs3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJs3_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsprueba2_Internalname, lblJsprueba2_Caption, "", "", lblJsprueba2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsprueba2_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 963,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // The hidden "Más filtros" button also raises 'ATUALIZAGRIDEV'.
            GxWebStd.gx_button_ctrl( context, bttBtnmaisfiltros_Internalname, "", "Más filtros", bttBtnmaisfiltros_Jsonclick, 5, "Más filtros", "", StyleString, ClassString, bttBtnmaisfiltros_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAGRIDEV\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsmasfiltros_Internalname, "", "", "", lblJsmasfiltros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsmasfiltros_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsxmasfiltros_Internalname, lblJsxmasfiltros_Caption, "", "", lblJsxmasfiltros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsxmasfiltros_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsxmasfiltros2_Internalname, "", "", "", lblJsxmasfiltros2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsxmasfiltros2_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsxmasfiltros3_Internalname, "", "", "", lblJsxmasfiltros3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsxmasfiltros3_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsfiltrosadicionais_Internalname, "", "", "", lblJsfiltrosadicionais_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJsfiltrosadicionais_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            wb_table8_900_EH2( true) ;
         }
         else
         {
            wb_table8_900_EH2( false) ;
         }
      }

      protected void wb_table8_900_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Period flags: the recent-documents box and the five boxes AV262 to AV266 (day, one
            // week, two weeks, 30 days, custom). The table is hidden when tblTabledatas_Visible is
            // 0, but inputs under display:none are still posted.
            if ( tblTabledatas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTabledatas_Internalname, tblTabledatas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 964,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsdocumentosrecentes_Internalname, StringUtil.BoolToStr( AV244isDocumentosRecentes), "", "", chkavIsdocumentosrecentes.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(964, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,964);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 965,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            // Unlike the recent-documents box, these five are always given visibility 1; only
            // their table can hide them.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsdiaencurso_Internalname, StringUtil.BoolToStr( AV262isDiaEnCurso), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(965, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,965);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 966,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsunasemana_Internalname, StringUtil.BoolToStr( AV263isUnaSemana), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(966, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,966);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 967,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsdossemanas_Internalname, StringUtil.BoolToStr( AV264isDosSemanas), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(967, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,967);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 968,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsultimos30dias_Internalname, StringUtil.BoolToStr( AV265isUltimos30Dias), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(968, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,968);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 969,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIspersonalizado_Internalname, StringUtil.BoolToStr( AV266isPersonalizado), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(969, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,969);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table8_900_EH2e( true) ;
         }
         else
         {
            wb_table8_900_EH2e( false) ;
         }
      }

      protected void wb_table8_900_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table9_910_EH2( true) ;
         }
         else
         {
            wb_table9_910_EH2( false) ;
         }
      }

      protected void wb_table9_910_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Month, year and day of a date, hidden whenever tblTblauxdateatual_Visible is 0.
            if ( tblTblauxdateatual_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblauxdateatual_Internalname, tblTblauxdateatual_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Mes", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The month combo raises no event: it has an empty event string and 0 where the paging
            // combos pass 5. Its value is the trimmed Str(AV336DateMonth, 2, 0), so 7 is written
            // as "7".
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 970,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavDatemonth, cmbavDatemonth_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV336DateMonth), 2, 0)), 1, cmbavDatemonth_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavDatemonth.Visible, cmbavDatemonth.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\"gx.evt.onchange(this, event)\" ", "", true, 0, "HLP_PELNORA130.htm");
            cmbavDatemonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV336DateMonth), 2, 0));
            AssignProp("", false, cmbavDatemonth_Internalname, "Values", (String)(cmbavDatemonth.ToJavascriptSource()), true);
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Año", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            // The year uses four digits with "ZZZ9" and the day two with "Z9".
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 971,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavDateyear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV337DateYear), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV337DateYear), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,971);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDateyear_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Día", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 972,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavDateday_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV338DateDay), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV338DateDay), "Z9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,972);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDateday_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table9_910_EH2e( true) ;
         }
         else
         {
            wb_table9_910_EH2e( false) ;
         }
      }

      /// <summary>
      /// The end of the page: the last hidden controls; the page is drawn (wbLoad).
      /// </summary>
      protected void wb_table9_910_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            // AV333isFilEstandar is the standard-filter flag, posted like the other hidden flags.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 973,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfilestandar_Internalname, StringUtil.BoolToStr( AV333isFilEstandar), "", "", chkavIsfilestandar.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(973, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,973);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 974,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // "Fecha" raises 'FILDATA', the event of the panel's period radio.
            GxWebStd.gx_button_ctrl( context, bttFildata_Internalname, "", "Fecha", bttFildata_Jsonclick, 5, "Fecha", "", StyleString, ClassString, bttFildata_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FILDATA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA130.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbjavascriptdinamico_Internalname, lblTxbjavascriptdinamico_Caption, "", "", lblTxbjavascriptdinamico_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 975,'',false,'',0)\"";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsremovefilultenv_Internalname, StringUtil.BoolToStr( AV345isRemoveFilUltEnv), "", "", chkavIsremovefilultenv.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(975, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,975);\"");
            // Closes divOcultos, opened in wb_table1_2_EH2e; lblJsprueba3 comes after it, outside
            // the hidden div.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblJsprueba3_Internalname, "", "", "", lblJsprueba3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
         }
         // Set on both passes. After the first pass, the second WBEH0 call goes down the chain
         // with false.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing state before any event: wbLoad false so WBEH0 writes from the top, and
      /// wbEnd and wbStart 0 so no grid end is pending. The meta description is added only outside
      /// SPA requests. The redirect target, user return and handled flags are cleared, and STRUPEH0
      /// then reads and checks the post.
      /// </summary>
      protected void STARTEH2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Inicio", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPEH0( ) ;
      }

      /// <summary>
      /// Used by getresponse: Start processing first, then the posted events.
      /// </summary>
      protected void WSEH2( )
      {
         STARTEH2( ) ;
         EVTEH2( ) ;
      }

      /// <summary>
      /// Brings the multi-value controls in line with their variables before the grid is drawn.
      /// When the records-per-page combo has items, AV108Mostrando2 is passed through
      /// getValidValue. Each CurrentValue is then set to the trimmed number, so 20 becomes "20".
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV108Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0))), "."));
         }
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
      }

      /// <summary>
      /// Sends the hashes and redraws the grid. In full Ajax mode the footer hash is sent again,
      /// since the refresh runs the events that set TotalPaginas and EmpCodigo.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFEH2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name used by the rights check and the signed vPGMNAME field, and clears
      /// the error code.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV371Pgmname = "PELNORA130";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The grid's refresh: the Refresh event (E80EH2) searches the receipts and keeps them in the
      /// session, the grid's Load event (E81EH2) sends a row for each, then the grid is closed
      /// (wbEnd 826) and the rest of the page is drawn.
      /// </summary>
      protected void RFEH2( )
      {
         // Formulas run first so that AV371Pgmname is set before any event reads it.
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // In an Ajax call the rows of the previous answer are cleared, so the new ones replace
         // them rather than being added after them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart marks grid 826 as being filled.
         wbStart = 826;
         /* Execute user event: E80EH2 */
         E80EH2 ();
         // Rows count from 1, and the text index is padded to four digits: 1 gives "0001" and 12
         // gives "0012".
         nGXsfl_826_idx = 1;
         sGXsfl_826_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_826_idx), 4, 0), 4, "0");
         // Control names take that suffix, for example vCFESERIEGRID_0001.
         SubsflControlProps_8262( ) ;
         bGXsfl_826_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         // subGrid1_fnc_Recordsperpage returns -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is on only while the multi-value controls are set, so code checking it can
         // tell this step apart.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The Load event and the drawing are skipped when the Refresh event has asked for a
         // redirect or set nUserReturn to 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The names are set again for the current index just before the Load event.
            SubsflControlProps_8262( ) ;
            /* Execute user event: E81EH2 */
            E81EH2 ();
            // wbEnd 826 makes the next WBEH0 call close the grid and draw the pager and hidden
            // controls.
            wbEnd = 826;
            WBEH0( ) ;
         }
         bGXsfl_826_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesEH2( )
      {
      }

      /// <summary>
      /// Signs the row's values that its events trust (the receipt's state and type, shown in
      /// disabled combos); CheckSecurityRowEH826 checks them when a row event is posted.
      /// </summary>
      protected void sendsecurityrow_8262( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt includes the row suffix, for example "hsh_826_0003PELNORA130", so a hash from
         // one row does not pass for another.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_826_"+sGXsfl_826_idx+"PELNORA130");
         // "Z9" and "ZZ9" must match the pictures in CheckSecurityRowEH826, or every check would
         // fail.
         forbiddenHiddens.Add("AuxCFEStatusGrid", context.localUtil.Format( (decimal)(AV183AuxCFEStatusGrid), "Z9"));
         forbiddenHiddens.Add("AuxCFETipoGrid", context.localUtil.Format( (decimal)(AV182AuxCFETipoGrid), "ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_826_"+sGXsfl_826_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Recomputes the row hash from AV183AuxCFEStatusGrid and AV182AuxCFETipoGrid as they stand
      /// when called, with the same salt and pictures as sendsecurityrow_8262, and compares it with
      /// the posted "hsh_826_&lt;index&gt;" field.
      /// </summary>
      protected void CheckSecurityRowEH826( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_826_"+sGXChecksfl_idx+"PELNORA130");
         forbiddenHiddens.Add("AuxCFEStatusGrid", context.localUtil.Format( (decimal)(AV183AuxCFEStatusGrid), "Z9"));
         forbiddenHiddens.Add("AuxCFETipoGrid", context.localUtil.Format( (decimal)(AV182AuxCFETipoGrid), "ZZ9"));
         hsh = cgiGet( "hsh"+"_826_"+sGXChecksfl_idx);
         // On a mismatch the answer becomes 403 Forbidden and GxWebError is set to 1, which the
         // rest of the request tests so that it does no further work.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora130:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = "403";
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>The grid is not paged by the runtime: the page's own paging (AV114PagAtual) asks for one page.</summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Same as initialize_formulas; it runs before the Start processing.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV371Pgmname = "PELNORA130";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The Start event. It loads the logged user's globals (pnuc004) and sends a user without
      /// access to this page to pelnora004. Users of type "N" see the receipts of other users only
      /// with the access FENMERO_USU (else their own: AV207filtro_CFEUsrCodigo). The company, its
      /// RUC and state come from the globals. On the first visit (no filters kept in the session
      /// under "FENMEROFiltros") the filters take their first values and the list is loaded
      /// (S262); otherwise the kept filters are restored (S122). Then the filter menu (S132), the
      /// notice of a migrated company (S152), the warning banners (S112) and the signature date
      /// hint (S142) are set up.
      /// </summary>
      protected void E79EH2( )
      {
         /* Start Routine */
         returnInSub = false;
         // "Inicio" is set again, since the Start event can run without initialize_properties in
         // between.
         Form.Caption = "Inicio";
         // pnuc004 fills AV121VariaveisGlobais by reference. The user's type, the company, its RUC
         // and state, and the logged user are all read from it below.
         new pnuc004(context ).execute(  2, ref  AV121VariaveisGlobais) ;
         // The rights for PELNORA130 come back as four values. Only the consult right is tested
         // here; 0 means no access.
         new pnuc002(context ).execute(  AV371Pgmname, out  AV15ObjUsrConsultar, out  AV16ObjUsrIncluir, out  AV17ObjUsrAlterar, out  AV19ObjUsrExcluir) ;
         if ( 0 == AV15ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The target and its parameters form one string: "pelnora004.aspx" followed by
            // "1,PELNORA130". A checksum (argument 6) is appended, the whole string is encrypted
            // with the site key, and the result becomes the query string.
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV371Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Marks the redirect as one that does not submit the form.
            context.wjLocDisableFrm = 1;
         }
         // Both values start out as "no access" and change only for users of type "N".
         AV105isTemAcessoFENMERO_USU = false;
         AV281PerConsCompEmiUsuario = 0;
         if ( StringUtil.StrCmp(AV121VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            new pnuc002(context ).execute(  "FENMERO_USU", out  AV281PerConsCompEmiUsuario, out  AV16ObjUsrIncluir, out  AV17ObjUsrAlterar, out  AV19ObjUsrExcluir) ;
            // A nonzero consult right on FENMERO_USU sets the flag and puts the logged user's code
            // into the receipt filter, which is then sent to the client.
            if ( AV281PerConsCompEmiUsuario != 0 )
            {
               AV105isTemAcessoFENMERO_USU = true;
               AV207filtro_CFEUsrCodigo = AV121VariaveisGlobais.gxTpr_Usuariologado;
               AssignAttri("", false, "AV207filtro_CFEUsrCodigo", StringUtil.LTrimStr( (decimal)(AV207filtro_CFEUsrCodigo), 10, 0));
            }
         }
         // Removes the "Bread" session key.
         AV122WebSession.Remove("Bread");
         // EmpCodigo changes here, so its gxhash token is written again with the new value; the
         // post would otherwise carry a token for the old one.
         AV30EmpCodigo = AV121VariaveisGlobais.gxTpr_Codigoempresa;
         AssignAttri("", false, "AV30EmpCodigo", StringUtil.LTrimStr( (decimal)(AV30EmpCodigo), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"), context));
         // RUC and user type are kept only on the server; the company state is also sent to the
         // client.
         AV31EmpRuc = AV121VariaveisGlobais.gxTpr_Rucempresa;
         AV32EmpSucStatus = AV121VariaveisGlobais.gxTpr_Empsucstatus;
         AssignAttri("", false, "AV32EmpSucStatus", StringUtil.Str( (decimal)(AV32EmpSucStatus), 1, 0));
         AV192UsrTipo = AV121VariaveisGlobais.gxTpr_Usrtipo;
         // The page starts at 20 records per page.
         AV108Mostrando2 = 20;
         AssignAttri("", false, "AV108Mostrando2", StringUtil.LTrimStr( (decimal)(AV108Mostrando2), 3, 0));
         // The remove control of a filter chip: S132 and S282 put the chip's event in it.
         AV10CaixaFiltroDelHTML = "<i class=\"ico ico-x pointer\" onclick=\"gx.evt.execEvt('',false,'E\\'@event_name\\'.',this);\"></i>";
         // GXt_int3 receives pnuc255's out value, which is then copied into AV140StatusDGI.
         GXt_int3 = AV140StatusDGI;
         new pnuc255(context ).execute( out  GXt_int3) ;
         AV140StatusDGI = GXt_int3;
         // With the tax office out of service the button that sends every pending receipt is shown
         // inactive.
         if ( AV140StatusDGI == 2 )
         {
            lblEnviartodos_Caption = "<i class=\"ico icon-link-sm ico-upload icon-btn-sm inactive bcontexto bcontexto-left\"><span>¡DGI en mantenimiento! Intente más tarde.</span></i>";
         }
         else
         {
            lblEnviartodos_Caption = "<i class=\"ico ico-upload icon-btn-sm bcontexto\"><span>Enviar los CFE pendientes</span></i>";
         }
         // The caption chosen above is sent to the client for the upload control.
         AssignProp("", false, lblEnviartodos_Internalname, "Caption", lblEnviartodos_Caption, true);
         // A session value that is empty or only spaces counts as a first visit: RTrim turns "   "
         // into "", so the first-visit path runs.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV122WebSession.Get("FENMEROFiltros"))) )
         {
            /* Execute user subroutine: 'AJUSTATELANOPRIMEIROLOAD' */
            S262 ();
            // Any subroutine can set returnInSub to end the Start event early; it is tested after
            // every call.
            if (returnInSub) return;
         }
         else
         {
            /* Execute user subroutine: 'OBTERVARIAVEISDASESSION' */
            S122 ();
            if (returnInSub) return;
         }
         /* Execute user subroutine: 'LIMPAFILTROS' */
         S132 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'GETMSGEMPREDIRECIONADA' */
         S152 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'INITIALIZESTATIC' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'FUNCCHAMASUGGEST' */
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The object array is not read; only the control setup runs.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page wrapped, for a caller that embeds its output. It swaps in a local message
      /// list, sets nGotPars and nGXWrapped to 1 so parameters are not read and no &lt;form&gt; or
      /// page scripts are written, runs PA, WS and WE, then restores the context. The result string
      /// is always empty; the HTML goes to the context's output.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PAEH2( ) ;
         WSEH2( ) ;
         WEEH2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      /// <summary>
      /// The theme stylesheet comes first, then each script in Form.Jscriptsrc, a list read from
      /// index 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Only a page drawn directly loads its own script and the Spanish message file; in wrapped
      /// mode the host is left to load them.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("pelnora130.js", "?"+GetCacheInvalidationToken( ), false, true);
         }
      }

      /// <summary>
      /// Builds each grid control's id from its variable name and the row suffix, so with "0003"
      /// the series cell is vCFESERIEGRID_0003. It must run whenever sGXsfl_826_idx changes and
      /// before a row is drawn or read.
      /// </summary>
      protected void SubsflControlProps_8262( )
      {
         cmbavAuxcfestatusgrid_Internalname = "vAUXCFESTATUSGRID_"+sGXsfl_826_idx;
         cmbavAuxcfetipogrid_Internalname = "vAUXCFETIPOGRID_"+sGXsfl_826_idx;
         edtavCfetipogrid_Internalname = "vCFETIPOGRID_"+sGXsfl_826_idx;
         edtavCfeseriegrid_Internalname = "vCFESERIEGRID_"+sGXsfl_826_idx;
         edtavCfenumerogrid_Internalname = "vCFENUMEROGRID_"+sGXsfl_826_idx;
         edtavCfedatemissgrid_Internalname = "vCFEDATEMISSGRID_"+sGXsfl_826_idx;
         edtavCfedatassinaturagrid_Internalname = "vCFEDATASSINATURAGRID_"+sGXsfl_826_idx;
         edtavCfercprazsocialgrid_Internalname = "vCFERCPRAZSOCIALGRID_"+sGXsfl_826_idx;
         edtavCfetotmntgridgrid_Internalname = "vCFETOTMNTGRIDGRID_"+sGXsfl_826_idx;
         edtavCfestatusgrid_Internalname = "vCFESTATUSGRID_"+sGXsfl_826_idx;
         edtavAcoesgrid_Internalname = "vACOESGRID_"+sGXsfl_826_idx;
      }

      /// <summary>
      /// Sets the defaults that every request starts from: theme, grid class and colour style, the
      /// dynamic script label's text and the form's caption and colours. On an SPA request script
      /// output is turned off while they are set, then turned on again.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         subGrid1_Backcolorstyle = 0;
         subGrid1_Class = "Grid tab_master";
         lblTxbjavascriptdinamico_Caption = "TxbJavaScriptDinamico";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Inicio";
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// This page is never served as an SPA fragment.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }
      /// <summary>
      /// A-prefixed fields hold columns read by the statements whose buffers are declared at the
      /// end of the class.
      /// </summary>
      private short A1285EmpSucStatus ;
      private short A215WsvAmbiente ;
      private short A26CFEtipo ;
      private short A812CFEOrigem ;
      private short A872WsvTipo ;
      /// <summary>
      /// Records per page, 20 after the Start event.
      /// </summary>
      private short AV108Mostrando2 ;
      private short AV133filtro_TpComprovante_eBoleta ;
      private short AV134filtro_TpComprovante_eBoletaCnt ;
      private short AV135filtro_TpComprovante_NCeBoleta ;
      private short AV136filtro_TpComprovante_NDeBoleta ;
      private short AV137filtro_TpComprovante_NCeBoletaCnt ;
      private short AV138filtro_TpComprovante_NDeBoletaCnt ;
      /// <summary>
      /// The state returned by pnuc255; 2 selects the inactive upload caption.
      /// </summary>
      private short AV140StatusDGI ;
      private short AV142filtro_StatusAcuseNaoEnviadoSemEmail ;
      private short AV15ObjUsrConsultar ;
      private short AV16ObjUsrIncluir ;
      private short AV17ObjUsrAlterar ;
      /// <summary>
      /// The type and state of the row being drawn or read. Both are signed per row by
      /// sendsecurityrow_8262.
      /// </summary>
      private short AV182AuxCFETipoGrid ;
      private short AV183AuxCFEStatusGrid ;
      private short AV184AuxCFEProcessamentoGrid ;
      private short AV19ObjUsrExcluir ;
      private short AV211filtro_TipIntWebService ;
      private short AV214filtro_TipIntDigitacao ;
      private short AV215filtro_TipIntEmissaoOffline ;
      private short AV216filtro_TipIntImportado ;
      private short AV219filtro_TipIntCBD ;
      private short AV236resto ;
      private short AV281PerConsCompEmiUsuario ;
      /// <summary>
      /// The period chosen in the panel's radio, sent as trimmed text.
      /// </summary>
      private short AV282filData ;
      private short AV283FilDatEmiAss_MF ;
      /// <summary>
      /// The _MF fields hold the "more filters" copies of the state flags.
      /// </summary>
      private short AV289filtro_StatusCFE1_MF ;
      private short AV290filtro_StatusCFE2_MF ;
      private short AV291filtro_StatusCFE3_MF ;
      private short AV292filtro_StatusCFE4_MF ;
      private short AV293filtro_StatusCFE5_MF ;
      private short AV294filtro_StatusCFE6_MF ;
      private short AV296filtro_StatusCFE9_MF ;
      private short AV32EmpSucStatus ;
      private short AV331posSeparador ;
      private short AV336DateMonth ;
      private short AV337DateYear ;
      private short AV338DateDay ;
      private short AV343AuxposSeparador ;
      private short AV348filtro_TipIntMobile ;
      /// <summary>
      /// Which date the period applies to, from radavFildatemiass.
      /// </summary>
      private short AV34FilDatEmiAss ;
      private short AV368CFEOrigem ;
      private short AV36filtro_StatusAcuseConfirmado ;
      private short AV37filtro_StatusAcuseEnviado ;
      private short AV38filtro_StatusAcuseNaoEnviado ;
      private short AV39filtro_StatusAcuseRecebidoPorReceptor ;
      private short AV40filtro_StatusAcuseRejeitado ;
      /// <summary>
      /// Numeric state flags: each holds its state's number when checked and 0 otherwise.
      /// </summary>
      private short AV41filtro_StatusCFE1 ;
      private short AV42filtro_StatusCFE2 ;
      private short AV43filtro_StatusCFE3 ;
      private short AV44filtro_StatusCFE4 ;
      private short AV45filtro_StatusCFE5 ;
      private short AV46filtro_StatusCFE6 ;
      private short AV47filtro_StatusCFE8 ;
      private short AV48filtro_StatusCFE9 ;
      private short AV53filtro_TpComprovante_eFactura ;
      private short AV55filtro_TpComprovante_eFacturaCnt ;
      private short AV56filtro_TpComprovante_eFacturaCtaAj ;
      private short AV57filtro_TpComprovante_eFacturaCtaAjCnt ;
      private short AV58filtro_TpComprovante_eFacturaExp ;
      private short AV59filtro_TpComprovante_eFacturaExpCnt ;
      private short AV60filtro_TpComprovante_eRemito ;
      private short AV62filtro_TpComprovante_eRemitoCnt ;
      private short AV63filtro_TpComprovante_eRemitoExp ;
      private short AV64filtro_TpComprovante_eRemitoExpCnt ;
      private short AV65filtro_TpComprovante_eResguardo ;
      private short AV67filtro_TpComprovante_eResguardoCnt ;
      private short AV68filtro_TpComprovante_eTicket ;
      private short AV70filtro_TpComprovante_eTicketCnt ;
      private short AV71filtro_TpComprovante_eTicketCtaAj ;
      private short AV72filtro_TpComprovante_eTicketCtaAjCnt ;
      private short AV75filtro_TpComprovante_NCeFactura ;
      private short AV76filtro_TpComprovante_NCeFacturaCnt ;
      private short AV77filtro_TpComprovante_NCeFacturaCtaAj ;
      private short AV78filtro_TpComprovante_NCeFacturaCtaAjCnt ;
      private short AV79filtro_TpComprovante_NCeFacturaExp ;
      private short AV80filtro_TpComprovante_NCeFacturaExpCnt ;
      private short AV81filtro_TpComprovante_NCeTicket ;
      private short AV82filtro_TpComprovante_NCeTicketCnt ;
      private short AV83filtro_TpComprovante_NCeTicketCtaAj ;
      private short AV84filtro_TpComprovante_NCeTicketCtaAjCnt ;
      private short AV85filtro_TpComprovante_NDeFactura ;
      private short AV86filtro_TpComprovante_NDeFacturaCnt ;
      private short AV87filtro_TpComprovante_NDeFacturaCtaAj ;
      private short AV88filtro_TpComprovante_NDeFacturaCtaAjCnt ;
      private short AV89filtro_TpComprovante_NDeFacturaExp ;
      private short AV90filtro_TpComprovante_NDeFacturaExpCnt ;
      private short AV91filtro_TpComprovante_NDeTicket ;
      private short AV92filtro_TpComprovante_NDeTicketCnt ;
      private short AV93filtro_TpComprovante_NDeTicketCtaAj ;
      private short AV94filtro_TpComprovante_NDeTicketCtaAjCnt ;
      private short GXt_int3 ;
      /// <summary>
      /// 1 after a failed validation or a 403; the drawing and the Ajax answer test it.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 during an Ajax call; ExecuteStartEvent returns it.
      /// </summary>
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 only when getresponse runs the page wrapped.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1 when the parameters must not be read from the URL.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 826 while the grid's end is still to be written, otherwise 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A28CFENumero ;
      private int AV101i ;
      /// <summary>
      /// The current page, shown in the pager combo.
      /// </summary>
      private int AV114PagAtual ;
      /// <summary>
      /// Total pages, signed in the footer hash and in gxhash_vTOTALPAGINAS.
      /// </summary>
      private int AV118TotalPaginas ;
      private int AV173CFENumeroGrid ;
      private int AV198filtro_CFENumeroInicial ;
      private int AV199filtro_CFENumeroFim ;
      private int AV237AuxPagAtual ;
      private int AV284filtro_CFENumeroFim_MF ;
      private int AV285filtro_CFENumeroInicial_MF ;
      private int AV372GXV1 ;
      private int AV376GXV2 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttBtnevtatualizagrd_Visible ;
      private int bttBtnmaisfiltros_Visible ;
      private int bttFildata_Visible ;
      private int divOcultos_Visible ;
      private int edtavAcoesgrid_Backcolor ;
      private int edtavAcoesgrid_Enabled ;
      private int edtavCfedatassinaturagrid_Backcolor ;
      private int edtavCfedatassinaturagrid_Enabled ;
      private int edtavCfedatassinaturagrid_Visible ;
      private int edtavCfedatemissgrid_Backcolor ;
      private int edtavCfedatemissgrid_Enabled ;
      private int edtavCfenumerogrid_Backcolor ;
      private int edtavCfenumerogrid_Enabled ;
      private int edtavCfepdecodigo_Enabled ;
      private int edtavCfepdecodigo_Visible ;
      private int edtavCfercprazsocialgrid_Backcolor ;
      private int edtavCfercprazsocialgrid_Enabled ;
      private int edtavCfeseriegrid_Backcolor ;
      private int edtavCfeseriegrid_Enabled ;
      private int edtavCfestatusgrid_Backcolor ;
      private int edtavCfestatusgrid_Enabled ;
      private int edtavCfetipogrid_Backcolor ;
      private int edtavCfetipogrid_Enabled ;
      private int edtavCfetotmntgridgrid_Backcolor ;
      private int edtavCfetotmntgridgrid_Enabled ;
      private int edtavEmpcodigo_Enabled ;
      private int edtavEmpcodigo_Visible ;
      private int edtavFiltro_cfenumeroinicial_Enabled ;
      private int edtavTotalcfe_Visible ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      private int lblJs3_Visible ;
      private int lblJs_Visible ;
      private int lblJsaux_Visible ;
      private int lblJsfiltrosadicionais_Visible ;
      private int lblJsmasfiltros_Visible ;
      private int lblJsprueba2_Visible ;
      private int lblJsxmasfiltros2_Visible ;
      private int lblJsxmasfiltros3_Visible ;
      private int lblJsxmasfiltros_Visible ;
      private int lblTxbde_Visible ;
      private int lblTxthtml6_Visible ;
      /// <summary>
      /// Index of the grid row being drawn, starting at 1.
      /// </summary>
      private int nGXsfl_826_idx ;
      /// <summary>
      /// Number of rows sent, posted back in a hidden field.
      /// </summary>
      private int nRC_GXsfl_826 ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Backstyle ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Recordcount ;
      private int subGrid1_Titlebackstyle ;
      private int tblTabledatas_Visible ;
      private int tblTablefilinteracao_Visible ;
      private int tblTablefiltro30dias_Visible ;
      private int tblTablefiltrodiacurso_Visible ;
      private int tblTablefiltrodocrecentes_Visible ;
      private int tblTablefiltrodtafim_Visible ;
      private int tblTablefiltrodtaini_Visible ;
      private int tblTablefiltromntfim_Visible ;
      private int tblTablefiltromntini_Visible ;
      private int tblTablefiltromoeda_Visible ;
      private int tblTablefiltronrofim_Visible ;
      private int tblTablefiltronroini_Visible ;
      private int tblTablefiltronumref_Visible ;
      private int tblTablefiltropde_Visible ;
      private int tblTablefiltrorazsocial_Visible ;
      private int tblTablefiltrorcpnrodocumento_Visible ;
      private int tblTablefiltrosemana1_Visible ;
      private int tblTablefiltrosemana2_Visible ;
      private int tblTablefiltroserie_Visible ;
      private int tblTablefiltrost1_Visible ;
      private int tblTablefiltrost2_Visible ;
      private int tblTablefiltrost3_Visible ;
      private int tblTablefiltrost4_Visible ;
      private int tblTablefiltrost5_Visible ;
      private int tblTablefiltrost6_Visible ;
      private int tblTablefiltrost9_Visible ;
      private int tblTablefiltrostac2_Visible ;
      private int tblTablefiltrostac3_Visible ;
      private int tblTablefiltrostac4_Visible ;
      private int tblTablefiltrostac5_Visible ;
      private int tblTablefiltrostac6_Visible ;
      private int tblTablefiltrostac_Visible ;
      private int tblTablefiltrotipemicbd_Visible ;
      private int tblTablefiltrotipemidigitacao_Visible ;
      private int tblTablefiltrotipemiimportado_Visible ;
      private int tblTablefiltrotipemimobile_Visible ;
      private int tblTablefiltrotipemioffline_Visible ;
      private int tblTablefiltrotipemiws_Visible ;
      private int tblTablefiltrotpcomprovante_pagocuentater_Visible ;
      private int tblTablefiltrotpcomprovante_reciboeletronic_Visible ;
      private int tblTablefiltrotpcontingencia_Visible ;
      private int tblTablefiltrotpcuentaajena_Visible ;
      private int tblTablefiltrotpeboleta_Visible ;
      private int tblTablefiltrotpefactura_Visible ;
      private int tblTablefiltrotperemito_Visible ;
      private int tblTablefiltrotperesguardo_Visible ;
      private int tblTablefiltrotpeticket_Visible ;
      private int tblTablefiltrotpexportacion_Visible ;
      private int tblTablefiltrotpnormal_Visible ;
      private int tblTablefiltrotpnotacredito_Visible ;
      private int tblTablefiltrotpnotacreditocontingencia_Visible ;
      private int tblTablefiltrotpnotacreditocuentaaje_Visible ;
      private int tblTablefiltrotpnotacreditoexpor_Visible ;
      private int tblTablefiltrotpnotadebito_Visible ;
      private int tblTablefiltrotpnotadebitocontg_Visible ;
      private int tblTablefiltrotpnotadebitocuentaaje_Visible ;
      private int tblTablefiltrotpnotadebitoexpor_Visible ;
      private int tblTablelimpafiltro_Visible ;
      private int tblTblauxdateatual_Visible ;
      private int tblTbldatapersonalizado_Visible ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long AV14CFEPdeCodigo ;
      private long AV187AuxCFEEnvIntentosGrid ;
      private long AV200filtro_CFENumReferencia ;
      private long AV206filtro_CFEPdeCodigo ;
      private long AV207filtro_CFEUsrCodigo ;
      private long AV231TotalCFE ;
      private long AV24Cor ;
      private long AV280AuxFiltro_CFEUsrCodigo ;
      private long AV286filtro_CFENumReferencia_MF ;
      /// <summary>
      /// The company's code, taken from the globals and signed.
      /// </summary>
      private long AV30EmpCodigo ;
      private long AV329sujjestPdeCodigo ;
      private long AV352coutDays ;
      private long AV366CAESeq ;
      private long GXt_int6 ;
      private decimal AV186AuxCFETotMntGrid ;
      private decimal AV208filtro_CFETotMntGridInicial ;
      private decimal AV209filtro_CFETotMntGridFinal ;
      private string A1000WsvDireccion ;
      private string A1066CerIssuerName ;
      private string A156EmpRuc ;
      private string A1602CerRequerenteDoc ;
      private string A180CerAtivoInativo ;
      private string A27CFESerie ;
      private string AV106LinkPDF ;
      private string AV107LinkXML ;
      private string AV109MsgTexto ;
      private string AV10CaixaFiltroDelHTML ;
      private string AV124IconeChevronDownHtml ;
      private string AV13CFEPdeApodo ;
      private string AV141MsgErrorDsc ;
      private string AV144TxtBotao ;
      private string AV153MensagemErroData ;
      private string AV155SessionDig001Saida ;
      private string AV156HashCFE ;
      private string AV164auxRUC ;
      private string AV165auxMsg ;
      private string AV166CerIssuerName ;
      private string AV167CerRequerenteDoc ;
      private string AV171sessionIsDigitando ;
      private string AV172CFESerieGrid ;
      private string AV175CFERcpRazSocialGrid ;
      private string AV180CFETotMntGridGrid ;
      private string AV185AuxCFETotTipMoedaGrid ;
      private string AV188AcoesGrid ;
      private string AV189AuxCFETpoAnulacaoGrid ;
      private string AV18CFEStatusGrid ;
      /// <summary>
      /// The record total as text.
      /// </summary>
      private string AV191TotalRegistros ;
      private string AV192UsrTipo ;
      private string AV195HTMLStatus ;
      private string AV197filtro_CFESerie ;
      private string AV204filtro_CFERcpRazSocial ;
      private string AV205filtro_CFERcpNroDocumento ;
      private string AV20CFETipoGrid ;
      private string AV210filtro_CFETotTipMoeda ;
      private string AV232SQlFinal ;
      private string AV234RetornoErrorDsc ;
      private string AV240AuxCFERcpRazSocialGrid ;
      private string AV243MensagemErroNumCFE ;
      private string AV249jsonFiltros ;
      private string AV261MsgUltimosEnvios ;
      private string AV287filtro_CFESerie_MF ;
      private string AV317ListaPDEs ;
      private string AV31EmpRuc ;
      private string AV328sujjestPdeApodo ;
      private string AV330LongVarchar ;
      private string AV339VersaoDB ;
      private string AV340BuildNumber ;
      private string AV341Exception ;
      private string AV347MensagemErroMonto ;
      private string AV355VersaoStr ;
      private string AV356Empty_CFERcpIsEmailInvalido ;
      private string AV359ErrorDsc ;
      private string AV360AuxMessage ;
      private string AV363msgEmpMigrada ;
      private string AV364key ;
      private string AV365value ;
      private string AV369btnExcluirHTML ;
      private string AV370LinkEXCLUIR ;
      /// <summary>
      /// The program name "PELNORA130", set by the formula methods.
      /// </summary>
      private string AV371Pgmname ;
      private string AV6auxHTML ;
      private string AV7BaseBtnGridHTML ;
      private string AV8btnExportarHTML ;
      private string AV9btnImprimirHTML ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Site key used for every hash and for the encrypted redirect.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char4 ;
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
      private string bttBtnevtatualizagrd_Internalname ;
      private string bttBtnevtatualizagrd_Jsonclick ;
      private string bttBtnmaisfiltros_Internalname ;
      private string bttBtnmaisfiltros_Jsonclick ;
      private string bttFildata_Internalname ;
      private string bttFildata_Jsonclick ;
      private string chkavFiltro_necessitainteracao_Internalname ;
      private string chkavFiltro_necessitainteracao_mf_Internalname ;
      private string chkavFiltro_statusacuseconfirmado_Internalname ;
      private string chkavFiltro_statusacuseenviado_Internalname ;
      private string chkavFiltro_statusacusenaoenviado_Internalname ;
      private string chkavFiltro_statusacusenaoenviadosememail_Internalname ;
      private string chkavFiltro_statusacuserecebidoporreceptor_Internalname ;
      private string chkavFiltro_statusacuserejeitado_Internalname ;
      private string chkavFiltro_statuscfe1_Internalname ;
      private string chkavFiltro_statuscfe1_mf_Internalname ;
      private string chkavFiltro_statuscfe2_Internalname ;
      private string chkavFiltro_statuscfe2_mf_Internalname ;
      private string chkavFiltro_statuscfe3_Internalname ;
      private string chkavFiltro_statuscfe3_mf_Internalname ;
      private string chkavFiltro_statuscfe4_Internalname ;
      private string chkavFiltro_statuscfe4_mf_Internalname ;
      private string chkavFiltro_statuscfe5_Internalname ;
      private string chkavFiltro_statuscfe5_mf_Internalname ;
      private string chkavFiltro_statuscfe6_Internalname ;
      private string chkavFiltro_statuscfe6_mf_Internalname ;
      private string chkavFiltro_statuscfe9_Internalname ;
      private string chkavFiltro_statuscfe9_mf_Internalname ;
      private string chkavFiltro_statusemitidos_Internalname ;
      private string chkavFiltro_statusemitidos_mf_Internalname ;
      private string chkavFiltro_statuspendentes_Internalname ;
      private string chkavFiltro_statuspendentes_mf_Internalname ;
      private string chkavFiltro_tipintcbd_Internalname ;
      private string chkavFiltro_tipintdigitacao_Internalname ;
      private string chkavFiltro_tipintemissaooffline_Internalname ;
      private string chkavFiltro_tipintimportado_Internalname ;
      private string chkavFiltro_tipintmobile_Internalname ;
      private string chkavFiltro_tipintwebservice_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_nc_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_nd_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_eboleta_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eboleta_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_efactura_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_efactura_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_eremito_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eremito_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_eresguardo_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eresguardo_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_eticket_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eticket_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_nc_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_nd_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_nc_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_nd_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_pagocuentater_tela_mf_Internalname ;
      private string chkavFiltro_tpcomprovante_reciboeletronico_tela_mf_Internalname ;
      private string chkavIsdiaencurso_Internalname ;
      private string chkavIsdocumentosrecentes_Internalname ;
      private string chkavIsdossemanas_Internalname ;
      private string chkavIsexecrefresh_Internalname ;
      private string chkavIsfilestandar_Internalname ;
      private string chkavIsfiltrando_Internalname ;
      private string chkavIsfirst_Internalname ;
      private string chkavIsnuvem_Internalname ;
      private string chkavIspersonalizado_Internalname ;
      private string chkavIspodeutilizarsp_Internalname ;
      private string chkavIsremovefilultenv_Internalname ;
      private string chkavIsremoveudata_Internalname ;
      private string chkavIsultimos30dias_Internalname ;
      private string chkavIsunasemana_Internalname ;
      private string chkavIsutinovrecursos_Internalname ;
      private string cmbavAuxcfestatusgrid_Internalname ;
      private string cmbavAuxcfestatusgrid_Jsonclick ;
      private string cmbavAuxcfetipogrid_Internalname ;
      private string cmbavAuxcfetipogrid_Jsonclick ;
      private string cmbavDatemonth_Internalname ;
      private string cmbavDatemonth_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divBlocodescfiltros_Internalname ;
      private string divBoxdiacurso_Internalname ;
      private string divBoxdocrecentes_Internalname ;
      private string divBoxfil30dias_Internalname ;
      private string divBoxfilcobpropria_Internalname ;
      private string divBoxfilcuentaterc_Internalname ;
      private string divBoxfildtafim_Internalname ;
      private string divBoxfildtaini_Internalname ;
      private string divBoxfilinteracao_Internalname ;
      private string divBoxfilmntfim_Internalname ;
      private string divBoxfilmntini_Internalname ;
      private string divBoxfilmoeda2_Internalname ;
      private string divBoxfilmoeda3_Internalname ;
      private string divBoxfilmoeda4_Internalname ;
      private string divBoxfilmoeda5_Internalname ;
      private string divBoxfilmoeda6_Internalname ;
      private string divBoxfilmoeda7_Internalname ;
      private string divBoxfilmoeda_Internalname ;
      private string divBoxfilnrodocumento_Internalname ;
      private string divBoxfilnrofim_Internalname ;
      private string divBoxfilnroini_Internalname ;
      private string divBoxfilnumref_Internalname ;
      private string divBoxfilpde_Internalname ;
      private string divBoxfilrazsocial_Internalname ;
      private string divBoxfilsemana2_Internalname ;
      private string divBoxfilsemana_Internalname ;
      private string divBoxfilserie_Internalname ;
      private string divBoxfilst1_Internalname ;
      private string divBoxfilst2_Internalname ;
      private string divBoxfilst3_Internalname ;
      private string divBoxfilst4_Internalname ;
      private string divBoxfilst5_Internalname ;
      private string divBoxfilst6_Internalname ;
      private string divBoxfilst9_Internalname ;
      private string divBoxfilstac2_Internalname ;
      private string divBoxfilstac3_Internalname ;
      private string divBoxfilstac4_Internalname ;
      private string divBoxfilstac5_Internalname ;
      private string divBoxfilstac6_Internalname ;
      private string divBoxfilstac_Internalname ;
      private string divBoxfiltpcontingencia_Internalname ;
      private string divBoxfiltpcuentaajena_Internalname ;
      private string divBoxfiltpeboleta_Internalname ;
      private string divBoxfiltpefactura_Internalname ;
      private string divBoxfiltperemito_Internalname ;
      private string divBoxfiltperesguardo_Internalname ;
      private string divBoxfiltpeticket_Internalname ;
      private string divBoxfiltpexportacion_Internalname ;
      private string divBoxfiltpnormal_Internalname ;
      private string divBoxfiltpnotacredito_Internalname ;
      private string divBoxfiltpnotacreditocontg_Internalname ;
      private string divBoxfiltpnotacreditocuentaaje_Internalname ;
      private string divBoxfiltpnotacreditoexpo_Internalname ;
      private string divBoxfiltpnotadebito_Internalname ;
      private string divBoxfiltpnotadebitocontg_Internalname ;
      private string divBoxfiltpnotadebitocuentaaje_Internalname ;
      private string divBoxfiltpnotadebitoexpor_Internalname ;
      private string divBoxlimpafiltros_Internalname ;
      private string divDivmaisfiltros2_Internalname ;
      private string divDivmaisfiltros_Internalname ;
      private string divFiltros_Internalname ;
      private string divOcultos_Internalname ;
      private string divSection1_Internalname ;
      private string edtavAcoesgrid_Internalname ;
      private string edtavAcoesgrid_Jsonclick ;
      private string edtavCfedatassinaturagrid_Internalname ;
      private string edtavCfedatassinaturagrid_Jsonclick ;
      private string edtavCfedatemissgrid_Class ;
      private string edtavCfedatemissgrid_Internalname ;
      private string edtavCfedatemissgrid_Jsonclick ;
      private string edtavCfenumerogrid_Class ;
      private string edtavCfenumerogrid_Internalname ;
      private string edtavCfenumerogrid_Jsonclick ;
      private string edtavCfepdeapodo_Internalname ;
      private string edtavCfepdeapodo_Jsonclick ;
      private string edtavCfepdecodigo_Internalname ;
      private string edtavCfepdecodigo_Jsonclick ;
      private string edtavCfercprazsocialgrid_Class ;
      private string edtavCfercprazsocialgrid_Internalname ;
      private string edtavCfercprazsocialgrid_Jsonclick ;
      private string edtavCfeseriegrid_Class ;
      private string edtavCfeseriegrid_Internalname ;
      private string edtavCfeseriegrid_Jsonclick ;
      private string edtavCfestatusgrid_Class ;
      private string edtavCfestatusgrid_Internalname ;
      private string edtavCfestatusgrid_Jsonclick ;
      private string edtavCfetipogrid_Class ;
      private string edtavCfetipogrid_Internalname ;
      private string edtavCfetipogrid_Jsonclick ;
      private string edtavCfetotmntgridgrid_Internalname ;
      private string edtavCfetotmntgridgrid_Jsonclick ;
      private string edtavDateday_Internalname ;
      private string edtavDateday_Jsonclick ;
      private string edtavDateyear_Internalname ;
      private string edtavDateyear_Jsonclick ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmpcodigo_Jsonclick ;
      private string edtavFiltro_cfenumerofim_Internalname ;
      private string edtavFiltro_cfenumerofim_Jsonclick ;
      private string edtavFiltro_cfenumerofim_mf_Internalname ;
      private string edtavFiltro_cfenumerofim_mf_Jsonclick ;
      private string edtavFiltro_cfenumeroinicial_Internalname ;
      private string edtavFiltro_cfenumeroinicial_Jsonclick ;
      private string edtavFiltro_cfenumeroinicial_mf_Internalname ;
      private string edtavFiltro_cfenumeroinicial_mf_Jsonclick ;
      private string edtavFiltro_cfenumreferencia_Internalname ;
      private string edtavFiltro_cfenumreferencia_Jsonclick ;
      private string edtavFiltro_cfenumreferencia_mf_Internalname ;
      private string edtavFiltro_cfenumreferencia_mf_Jsonclick ;
      private string edtavFiltro_cfepdecodigo_Internalname ;
      private string edtavFiltro_cfepdecodigo_Jsonclick ;
      private string edtavFiltro_cfercpnrodocumento_Internalname ;
      private string edtavFiltro_cfercpnrodocumento_Jsonclick ;
      private string edtavFiltro_cfercprazsocial_Internalname ;
      private string edtavFiltro_cfercprazsocial_Jsonclick ;
      private string edtavFiltro_cfeserie_Internalname ;
      private string edtavFiltro_cfeserie_Jsonclick ;
      private string edtavFiltro_cfeserie_mf_Internalname ;
      private string edtavFiltro_cfeserie_mf_Jsonclick ;
      private string edtavFiltro_cfetotmntgridfinal_Internalname ;
      private string edtavFiltro_cfetotmntgridfinal_Jsonclick ;
      private string edtavFiltro_cfetotmntgridinicial_Internalname ;
      private string edtavFiltro_cfetotmntgridinicial_Jsonclick ;
      private string edtavFiltro_cfetottipmoeda_Internalname ;
      private string edtavFiltro_cfetottipmoeda_Jsonclick ;
      private string edtavFiltro_datafinal_Internalname ;
      private string edtavFiltro_datafinal_Jsonclick ;
      private string edtavFiltro_datainicial_Internalname ;
      private string edtavFiltro_datainicial_Jsonclick ;
      private string edtavTotalcfe_Internalname ;
      private string edtavTotalcfe_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Row hash read back from the post.
      /// </summary>
      private string hsh ;
      private string lblCtrllimpafiltros_Internalname ;
      private string lblCtrllimpafiltros_Jsonclick ;
      private string lblCtrllimpafiltrosx_Caption ;
      private string lblCtrllimpafiltrosx_Internalname ;
      private string lblCtrllimpafiltrosx_Jsonclick ;
      private string lblEnviartodos_Caption ;
      private string lblEnviartodos_Internalname ;
      private string lblEnviartodos_Jsonclick ;
      private string lblFil30dias_Internalname ;
      private string lblFil30dias_Jsonclick ;
      private string lblFil30diasx_Caption ;
      private string lblFil30diasx_Internalname ;
      private string lblFil30diasx_Jsonclick ;
      private string lblFildatafim_Caption ;
      private string lblFildatafim_Internalname ;
      private string lblFildatafim_Jsonclick ;
      private string lblFildatafimtext_Caption ;
      private string lblFildatafimtext_Internalname ;
      private string lblFildatafimtext_Jsonclick ;
      private string lblFildatafimx_Caption ;
      private string lblFildatafimx_Internalname ;
      private string lblFildatafimx_Jsonclick ;
      private string lblFildataini_Caption ;
      private string lblFildataini_Internalname ;
      private string lblFildataini_Jsonclick ;
      private string lblFildatainitext_Caption ;
      private string lblFildatainitext_Internalname ;
      private string lblFildatainitext_Jsonclick ;
      private string lblFildatainix_Caption ;
      private string lblFildatainix_Internalname ;
      private string lblFildatainix_Jsonclick ;
      private string lblFildiacurso_Internalname ;
      private string lblFildiacurso_Jsonclick ;
      private string lblFildiacursox_Caption ;
      private string lblFildiacursox_Internalname ;
      private string lblFildiacursox_Jsonclick ;
      private string lblFildiaemcurso_Internalname ;
      private string lblFildiaemcurso_Jsonclick ;
      private string lblFildocrecente_Internalname ;
      private string lblFildocrecente_Jsonclick ;
      private string lblFildocrecentesx_Caption ;
      private string lblFildocrecentesx_Internalname ;
      private string lblFildocrecentesx_Jsonclick ;
      private string lblFilduassemanas_Internalname ;
      private string lblFilduassemanas_Jsonclick ;
      private string lblFilemicbd_Internalname ;
      private string lblFilemicbd_Jsonclick ;
      private string lblFilemicbdx_Caption ;
      private string lblFilemicbdx_Internalname ;
      private string lblFilemicbdx_Jsonclick ;
      private string lblFilemidigitacao_Internalname ;
      private string lblFilemidigitacao_Jsonclick ;
      private string lblFilemidigitacaox_Caption ;
      private string lblFilemidigitacaox_Internalname ;
      private string lblFilemidigitacaox_Jsonclick ;
      private string lblFilemiimportado_Internalname ;
      private string lblFilemiimportado_Jsonclick ;
      private string lblFilemiimportadox_Caption ;
      private string lblFilemiimportadox_Internalname ;
      private string lblFilemiimportadox_Jsonclick ;
      private string lblFilemimobile_Internalname ;
      private string lblFilemimobile_Jsonclick ;
      private string lblFilemimobilex_Caption ;
      private string lblFilemimobilex_Internalname ;
      private string lblFilemimobilex_Jsonclick ;
      private string lblFilemioffline_Internalname ;
      private string lblFilemioffline_Jsonclick ;
      private string lblFilemiofflinex_Caption ;
      private string lblFilemiofflinex_Internalname ;
      private string lblFilemiofflinex_Jsonclick ;
      private string lblFilemiws_Internalname ;
      private string lblFilemiws_Jsonclick ;
      private string lblFilemiwsx_Caption ;
      private string lblFilemiwsx_Internalname ;
      private string lblFilemiwsx_Jsonclick ;
      private string lblFilestandar_Internalname ;
      private string lblFilestandar_Jsonclick ;
      private string lblFilinteracao_Internalname ;
      private string lblFilinteracao_Jsonclick ;
      private string lblFilinteracaox_Caption ;
      private string lblFilinteracaox_Internalname ;
      private string lblFilinteracaox_Jsonclick ;
      private string lblFilmntfim_Internalname ;
      private string lblFilmntfim_Jsonclick ;
      private string lblFilmntfimtext_Caption ;
      private string lblFilmntfimtext_Internalname ;
      private string lblFilmntfimtext_Jsonclick ;
      private string lblFilmntfimx_Caption ;
      private string lblFilmntfimx_Internalname ;
      private string lblFilmntfimx_Jsonclick ;
      private string lblFilmntini_Internalname ;
      private string lblFilmntini_Jsonclick ;
      private string lblFilmntinitext_Caption ;
      private string lblFilmntinitext_Internalname ;
      private string lblFilmntinitext_Jsonclick ;
      private string lblFilmntinix_Caption ;
      private string lblFilmntinix_Internalname ;
      private string lblFilmntinix_Jsonclick ;
      private string lblFilmoeda_Internalname ;
      private string lblFilmoeda_Jsonclick ;
      private string lblFilmoedatext_Caption ;
      private string lblFilmoedatext_Internalname ;
      private string lblFilmoedatext_Jsonclick ;
      private string lblFilmoedax_Caption ;
      private string lblFilmoedax_Internalname ;
      private string lblFilmoedax_Jsonclick ;
      private string lblFilnrodoctext_Caption ;
      private string lblFilnrodoctext_Internalname ;
      private string lblFilnrodoctext_Jsonclick ;
      private string lblFilnrodocumento_Internalname ;
      private string lblFilnrodocumento_Jsonclick ;
      private string lblFilnrodocumentox_Caption ;
      private string lblFilnrodocumentox_Internalname ;
      private string lblFilnrodocumentox_Jsonclick ;
      private string lblFilnrofim_Internalname ;
      private string lblFilnrofim_Jsonclick ;
      private string lblFilnrofimtext_Caption ;
      private string lblFilnrofimtext_Internalname ;
      private string lblFilnrofimtext_Jsonclick ;
      private string lblFilnrofimx_Caption ;
      private string lblFilnrofimx_Internalname ;
      private string lblFilnrofimx_Jsonclick ;
      private string lblFilnroini_Internalname ;
      private string lblFilnroini_Jsonclick ;
      private string lblFilnroinitext_Caption ;
      private string lblFilnroinitext_Internalname ;
      private string lblFilnroinitext_Jsonclick ;
      private string lblFilnroinix_Caption ;
      private string lblFilnroinix_Internalname ;
      private string lblFilnroinix_Jsonclick ;
      private string lblFilnumreferencia_Internalname ;
      private string lblFilnumreferencia_Jsonclick ;
      private string lblFilnumreferenciatext_Caption ;
      private string lblFilnumreferenciatext_Internalname ;
      private string lblFilnumreferenciatext_Jsonclick ;
      private string lblFilnumreferenciax_Caption ;
      private string lblFilnumreferenciax_Internalname ;
      private string lblFilnumreferenciax_Jsonclick ;
      private string lblFilpagoterc_Internalname ;
      private string lblFilpagoterc_Jsonclick ;
      private string lblFilpagotercx_Caption ;
      private string lblFilpagotercx_Internalname ;
      private string lblFilpagotercx_Jsonclick ;
      private string lblFilpdetext_Caption ;
      private string lblFilpdetext_Internalname ;
      private string lblFilpdetext_Jsonclick ;
      private string lblFilpdex_Caption ;
      private string lblFilpdex_Internalname ;
      private string lblFilpdex_Jsonclick ;
      private string lblFilrazsocial_Internalname ;
      private string lblFilrazsocial_Jsonclick ;
      private string lblFilrazsocialtext_Caption ;
      private string lblFilrazsocialtext_Internalname ;
      private string lblFilrazsocialtext_Jsonclick ;
      private string lblFilrazsocialx_Caption ;
      private string lblFilrazsocialx_Internalname ;
      private string lblFilrazsocialx_Jsonclick ;
      private string lblFilrecelec_Internalname ;
      private string lblFilrecelec_Jsonclick ;
      private string lblFilrecelecx_Caption ;
      private string lblFilrecelecx_Internalname ;
      private string lblFilrecelecx_Jsonclick ;
      private string lblFilsemana2_Internalname ;
      private string lblFilsemana2_Jsonclick ;
      private string lblFilsemana2x_Caption ;
      private string lblFilsemana2x_Internalname ;
      private string lblFilsemana2x_Jsonclick ;
      private string lblFilsemana_Internalname ;
      private string lblFilsemana_Jsonclick ;
      private string lblFilsemanax_Caption ;
      private string lblFilsemanax_Internalname ;
      private string lblFilsemanax_Jsonclick ;
      private string lblFilserie_Internalname ;
      private string lblFilserie_Jsonclick ;
      private string lblFilserietext_Caption ;
      private string lblFilserietext_Internalname ;
      private string lblFilserietext_Jsonclick ;
      private string lblFilseriex_Caption ;
      private string lblFilseriex_Internalname ;
      private string lblFilseriex_Jsonclick ;
      private string lblFilstatus1_Internalname ;
      private string lblFilstatus1_Jsonclick ;
      private string lblFilstatus1x_Caption ;
      private string lblFilstatus1x_Internalname ;
      private string lblFilstatus1x_Jsonclick ;
      private string lblFilstatus2_Internalname ;
      private string lblFilstatus2_Jsonclick ;
      private string lblFilstatus2x_Caption ;
      private string lblFilstatus2x_Internalname ;
      private string lblFilstatus2x_Jsonclick ;
      private string lblFilstatus3_Internalname ;
      private string lblFilstatus3_Jsonclick ;
      private string lblFilstatus3x_Caption ;
      private string lblFilstatus3x_Internalname ;
      private string lblFilstatus3x_Jsonclick ;
      private string lblFilstatus4_Internalname ;
      private string lblFilstatus4_Jsonclick ;
      private string lblFilstatus4x_Caption ;
      private string lblFilstatus4x_Internalname ;
      private string lblFilstatus4x_Jsonclick ;
      private string lblFilstatus5_Internalname ;
      private string lblFilstatus5_Jsonclick ;
      private string lblFilstatus5x_Caption ;
      private string lblFilstatus5x_Internalname ;
      private string lblFilstatus5x_Jsonclick ;
      private string lblFilstatus6_Internalname ;
      private string lblFilstatus6_Jsonclick ;
      private string lblFilstatus6x_Caption ;
      private string lblFilstatus6x_Internalname ;
      private string lblFilstatus6x_Jsonclick ;
      private string lblFilstatus9_Internalname ;
      private string lblFilstatus9_Jsonclick ;
      private string lblFilstatus9x_Caption ;
      private string lblFilstatus9x_Internalname ;
      private string lblFilstatus9x_Jsonclick ;
      private string lblFilstatusacuse2_Internalname ;
      private string lblFilstatusacuse2_Jsonclick ;
      private string lblFilstatusacuse2x_Caption ;
      private string lblFilstatusacuse2x_Internalname ;
      private string lblFilstatusacuse2x_Jsonclick ;
      private string lblFilstatusacuse3_Internalname ;
      private string lblFilstatusacuse3_Jsonclick ;
      private string lblFilstatusacuse3x_Caption ;
      private string lblFilstatusacuse3x_Internalname ;
      private string lblFilstatusacuse3x_Jsonclick ;
      private string lblFilstatusacuse4_Internalname ;
      private string lblFilstatusacuse4_Jsonclick ;
      private string lblFilstatusacuse4x_Caption ;
      private string lblFilstatusacuse4x_Internalname ;
      private string lblFilstatusacuse4x_Jsonclick ;
      private string lblFilstatusacuse5_Internalname ;
      private string lblFilstatusacuse5_Jsonclick ;
      private string lblFilstatusacuse5x_Caption ;
      private string lblFilstatusacuse5x_Internalname ;
      private string lblFilstatusacuse5x_Jsonclick ;
      private string lblFilstatusacuse6_Internalname ;
      private string lblFilstatusacuse6_Jsonclick ;
      private string lblFilstatusacuse6x_Caption ;
      private string lblFilstatusacuse6x_Internalname ;
      private string lblFilstatusacuse6x_Jsonclick ;
      private string lblFilstatusacuse_Internalname ;
      private string lblFilstatusacuse_Jsonclick ;
      private string lblFilstatusacusex_Caption ;
      private string lblFilstatusacusex_Internalname ;
      private string lblFilstatusacusex_Jsonclick ;
      private string lblFiltpcontingencia_Internalname ;
      private string lblFiltpcontingencia_Jsonclick ;
      private string lblFiltpcontingenciax_Caption ;
      private string lblFiltpcontingenciax_Internalname ;
      private string lblFiltpcontingenciax_Jsonclick ;
      private string lblFiltpcuentaajena_Internalname ;
      private string lblFiltpcuentaajena_Jsonclick ;
      private string lblFiltpcuentaajenax_Caption ;
      private string lblFiltpcuentaajenax_Internalname ;
      private string lblFiltpcuentaajenax_Jsonclick ;
      private string lblFiltpeboleta_Internalname ;
      private string lblFiltpeboleta_Jsonclick ;
      private string lblFiltpeboletax_Caption ;
      private string lblFiltpeboletax_Internalname ;
      private string lblFiltpeboletax_Jsonclick ;
      private string lblFiltpefactura_Internalname ;
      private string lblFiltpefactura_Jsonclick ;
      private string lblFiltpefacturax_Caption ;
      private string lblFiltpefacturax_Internalname ;
      private string lblFiltpefacturax_Jsonclick ;
      private string lblFiltperemito_Internalname ;
      private string lblFiltperemito_Jsonclick ;
      private string lblFiltperemitox_Caption ;
      private string lblFiltperemitox_Internalname ;
      private string lblFiltperemitox_Jsonclick ;
      private string lblFiltperesguardo_Internalname ;
      private string lblFiltperesguardo_Jsonclick ;
      private string lblFiltperesguardox_Caption ;
      private string lblFiltperesguardox_Internalname ;
      private string lblFiltperesguardox_Jsonclick ;
      private string lblFiltpeticket_Internalname ;
      private string lblFiltpeticket_Jsonclick ;
      private string lblFiltpeticketx_Caption ;
      private string lblFiltpeticketx_Internalname ;
      private string lblFiltpeticketx_Jsonclick ;
      private string lblFiltpexportacion_Internalname ;
      private string lblFiltpexportacion_Jsonclick ;
      private string lblFiltpexportacionx_Caption ;
      private string lblFiltpexportacionx_Internalname ;
      private string lblFiltpexportacionx_Jsonclick ;
      private string lblFiltpnormal_Internalname ;
      private string lblFiltpnormal_Jsonclick ;
      private string lblFiltpnormalx_Caption ;
      private string lblFiltpnormalx_Internalname ;
      private string lblFiltpnormalx_Jsonclick ;
      private string lblFiltpnotacredito_Internalname ;
      private string lblFiltpnotacredito_Jsonclick ;
      private string lblFiltpnotacreditocontg_Internalname ;
      private string lblFiltpnotacreditocontg_Jsonclick ;
      private string lblFiltpnotacreditocontgx_Caption ;
      private string lblFiltpnotacreditocontgx_Internalname ;
      private string lblFiltpnotacreditocontgx_Jsonclick ;
      private string lblFiltpnotacreditocuentaajena_Internalname ;
      private string lblFiltpnotacreditocuentaajena_Jsonclick ;
      private string lblFiltpnotacreditocuentaajenax_Caption ;
      private string lblFiltpnotacreditocuentaajenax_Internalname ;
      private string lblFiltpnotacreditocuentaajenax_Jsonclick ;
      private string lblFiltpnotacreditoexpo_Internalname ;
      private string lblFiltpnotacreditoexpo_Jsonclick ;
      private string lblFiltpnotacreditoexpox_Caption ;
      private string lblFiltpnotacreditoexpox_Internalname ;
      private string lblFiltpnotacreditoexpox_Jsonclick ;
      private string lblFiltpnotacreditox_Caption ;
      private string lblFiltpnotacreditox_Internalname ;
      private string lblFiltpnotacreditox_Jsonclick ;
      private string lblFiltpnotadebito_Internalname ;
      private string lblFiltpnotadebito_Jsonclick ;
      private string lblFiltpnotadebitocontg_Internalname ;
      private string lblFiltpnotadebitocontg_Jsonclick ;
      private string lblFiltpnotadebitocontgx_Caption ;
      private string lblFiltpnotadebitocontgx_Internalname ;
      private string lblFiltpnotadebitocontgx_Jsonclick ;
      private string lblFiltpnotadebitocuentaaje_Internalname ;
      private string lblFiltpnotadebitocuentaaje_Jsonclick ;
      private string lblFiltpnotadebitocuentaajex_Caption ;
      private string lblFiltpnotadebitocuentaajex_Internalname ;
      private string lblFiltpnotadebitocuentaajex_Jsonclick ;
      private string lblFiltpnotadebitoexpor_Internalname ;
      private string lblFiltpnotadebitoexpor_Jsonclick ;
      private string lblFiltpnotadebitoexporx_Caption ;
      private string lblFiltpnotadebitoexporx_Internalname ;
      private string lblFiltpnotadebitoexporx_Jsonclick ;
      private string lblFiltpnotadebitox_Caption ;
      private string lblFiltpnotadebitox_Internalname ;
      private string lblFiltpnotadebitox_Jsonclick ;
      private string lblFilultimos30_Internalname ;
      private string lblFilultimos30_Jsonclick ;
      private string lblFilumasemana_Internalname ;
      private string lblFilumasemana_Jsonclick ;
      private string lblJs3_Caption ;
      private string lblJs3_Internalname ;
      private string lblJs3_Jsonclick ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblJsaux_Internalname ;
      private string lblJsaux_Jsonclick ;
      private string lblJsfiltrosadicionais_Internalname ;
      private string lblJsfiltrosadicionais_Jsonclick ;
      private string lblJsmasfiltros_Internalname ;
      private string lblJsmasfiltros_Jsonclick ;
      private string lblJsprueba2_Caption ;
      private string lblJsprueba2_Internalname ;
      private string lblJsprueba2_Jsonclick ;
      private string lblJsprueba3_Internalname ;
      private string lblJsprueba3_Jsonclick ;
      private string lblJsxmasfiltros2_Internalname ;
      private string lblJsxmasfiltros2_Jsonclick ;
      private string lblJsxmasfiltros3_Internalname ;
      private string lblJsxmasfiltros3_Jsonclick ;
      private string lblJsxmasfiltros_Caption ;
      private string lblJsxmasfiltros_Internalname ;
      private string lblJsxmasfiltros_Jsonclick ;
      private string lblMasfilhtml2_Caption ;
      private string lblMasfilhtml2_Internalname ;
      private string lblMasfilhtml2_Jsonclick ;
      private string lblMasfilhtml_Caption ;
      private string lblMasfilhtml_Internalname ;
      private string lblMasfilhtml_Jsonclick ;
      private string lblTbbuttonmaisfiltrosbuscar_Internalname ;
      private string lblTbbuttonmaisfiltrosbuscar_Jsonclick ;
      private string lblTbcontingencia2_Internalname ;
      private string lblTbcontingencia2_Jsonclick ;
      private string lblTbcontingencia_Caption ;
      private string lblTbcontingencia_Internalname ;
      private string lblTbcontingencia_Jsonclick ;
      private string lblTbcuentaajena2_Internalname ;
      private string lblTbcuentaajena2_Jsonclick ;
      private string lblTbcuentaajena_Caption ;
      private string lblTbcuentaajena_Internalname ;
      private string lblTbcuentaajena_Jsonclick ;
      private string lblTbexportacion2_Internalname ;
      private string lblTbexportacion2_Jsonclick ;
      private string lblTbexportacion_Caption ;
      private string lblTbexportacion_Internalname ;
      private string lblTbexportacion_Jsonclick ;
      private string lblTbnormal2_Internalname ;
      private string lblTbnormal2_Jsonclick ;
      private string lblTbnormal_Caption ;
      private string lblTbnormal_Internalname ;
      private string lblTbnormal_Jsonclick ;
      private string lblTbnroidcfe_Internalname ;
      private string lblTbnroidcfe_Jsonclick ;
      private string lblTbxmasfiltros2_Caption ;
      private string lblTbxmasfiltros2_Internalname ;
      private string lblTbxmasfiltros2_Jsonclick ;
      private string lblTbxmasfiltros_Internalname ;
      private string lblTbxmasfiltros_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbajudafilestandar_Internalname ;
      private string lblTxbajudafilestandar_Jsonclick ;
      private string lblTxbde_Internalname ;
      private string lblTxbde_Jsonclick ;
      private string lblTxbfilnumreferencia_Internalname ;
      private string lblTxbfilnumreferencia_Jsonclick ;
      private string lblTxbfilserie_Internalname ;
      private string lblTxbfilserie_Jsonclick ;
      private string lblTxbfiltrosadicionais_Internalname ;
      private string lblTxbfiltrosadicionais_Jsonclick ;
      private string lblTxbjavascriptdinamico_Caption ;
      private string lblTxbjavascriptdinamico_Internalname ;
      private string lblTxbjavascriptdinamico_Jsonclick ;
      private string lblTxbjavascriptfixo_Caption ;
      private string lblTxbjavascriptfixo_Internalname ;
      private string lblTxbjavascriptfixo_Jsonclick ;
      private string lblTxbjsgerapdf_Internalname ;
      private string lblTxbjsgerapdf_Jsonclick ;
      private string lblTxbjsgeraxml_Internalname ;
      private string lblTxbjsgeraxml_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtdescfiltros_Caption ;
      private string lblTxtdescfiltros_Internalname ;
      private string lblTxtdescfiltros_Jsonclick ;
      private string lblTxtdescfiltrosdiv_Internalname ;
      private string lblTxtdescfiltrosdiv_Jsonclick ;
      private string lblTxtdescfiltrosdivend_Internalname ;
      private string lblTxtdescfiltrosdivend_Jsonclick ;
      private string lblTxtdgioffline_Caption ;
      private string lblTxtdgioffline_Internalname ;
      private string lblTxtdgioffline_Jsonclick ;
      private string lblTxtempblockinativa_Caption ;
      private string lblTxtempblockinativa_Internalname ;
      private string lblTxtempblockinativa_Jsonclick ;
      private string lblTxthtml2_Caption ;
      private string lblTxthtml2_Internalname ;
      private string lblTxthtml2_Jsonclick ;
      private string lblTxthtml3_Caption ;
      private string lblTxthtml3_Internalname ;
      private string lblTxthtml3_Jsonclick ;
      private string lblTxthtml4_Caption ;
      private string lblTxthtml4_Internalname ;
      private string lblTxthtml4_Jsonclick ;
      private string lblTxthtml5_Caption ;
      private string lblTxthtml5_Internalname ;
      private string lblTxthtml5_Jsonclick ;
      private string lblTxthtml6_Caption ;
      private string lblTxthtml6_Internalname ;
      private string lblTxthtml6_Jsonclick ;
      private string lblTxthtml7_Caption ;
      private string lblTxthtml7_Internalname ;
      private string lblTxthtml7_Jsonclick ;
      private string lblTxthtml_Caption ;
      private string lblTxthtml_Internalname ;
      private string lblTxthtml_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtmsgcert_Caption ;
      private string lblTxtmsgcert_Internalname ;
      private string lblTxtmsgcert_Jsonclick ;
      private string lblTxtmsgdirxsd_Caption ;
      private string lblTxtmsgdirxsd_Internalname ;
      private string lblTxtmsgdirxsd_Jsonclick ;
      private string lblTxtmsgempmigrada_Caption ;
      private string lblTxtmsgempmigrada_Internalname ;
      private string lblTxtmsgempmigrada_Jsonclick ;
      private string lblTxtmsgusrconf_Caption ;
      private string lblTxtmsgusrconf_Internalname ;
      private string lblTxtmsgusrconf_Jsonclick ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string radavFildata_Internalname ;
      private string radavFildata_Jsonclick ;
      private string radavFildatemiass_Internalname ;
      private string radavFildatemiass_Jsonclick ;
      private string radavFildatemiass_mf_Internalname ;
      private string radavFildatemiass_mf_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_826_fel_idx ;
      /// <summary>
      /// Four-digit text form of the row index, for example "0001".
      /// </summary>
      private string sGXsfl_826_idx ;
      private string sPrefix ;
      /// <summary>
      /// Style string reused by every table; each method resets it first.
      /// </summary>
      private string sStyleString ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblArrumando_ie_Internalname ;
      private string tblTabelatipo2mf_Internalname ;
      private string tblTabelatipo_Internalname ;
      private string tblTabelatipomf_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable12_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTabledata_Internalname ;
      private string tblTabledata_mf_Internalname ;
      private string tblTabledatas_Internalname ;
      private string tblTableestado_Internalname ;
      private string tblTableestado_mf_Internalname ;
      private string tblTablefilinteracao_Internalname ;
      private string tblTablefiltro30dias_Internalname ;
      private string tblTablefiltrodiacurso_Internalname ;
      private string tblTablefiltrodocrecentes_Internalname ;
      private string tblTablefiltrodtafim_Internalname ;
      private string tblTablefiltrodtaini_Internalname ;
      private string tblTablefiltromntfim_Internalname ;
      private string tblTablefiltromntini_Internalname ;
      private string tblTablefiltromoeda_Internalname ;
      private string tblTablefiltronrofim_Internalname ;
      private string tblTablefiltronroini_Internalname ;
      private string tblTablefiltronumref_Internalname ;
      private string tblTablefiltropde_Internalname ;
      private string tblTablefiltrorazsocial_Internalname ;
      private string tblTablefiltrorcpnrodocumento_Internalname ;
      private string tblTablefiltrosemana1_Internalname ;
      private string tblTablefiltrosemana2_Internalname ;
      private string tblTablefiltroserie_Internalname ;
      private string tblTablefiltrost1_Internalname ;
      private string tblTablefiltrost2_Internalname ;
      private string tblTablefiltrost3_Internalname ;
      private string tblTablefiltrost4_Internalname ;
      private string tblTablefiltrost5_Internalname ;
      private string tblTablefiltrost6_Internalname ;
      private string tblTablefiltrost9_Internalname ;
      private string tblTablefiltrostac2_Internalname ;
      private string tblTablefiltrostac3_Internalname ;
      private string tblTablefiltrostac4_Internalname ;
      private string tblTablefiltrostac5_Internalname ;
      private string tblTablefiltrostac6_Internalname ;
      private string tblTablefiltrostac_Internalname ;
      private string tblTablefiltrotipemicbd_Internalname ;
      private string tblTablefiltrotipemidigitacao_Internalname ;
      private string tblTablefiltrotipemiimportado_Internalname ;
      private string tblTablefiltrotipemimobile_Internalname ;
      private string tblTablefiltrotipemioffline_Internalname ;
      private string tblTablefiltrotipemiws_Internalname ;
      private string tblTablefiltrotpcomprovante_pagocuentater_Internalname ;
      private string tblTablefiltrotpcomprovante_reciboeletronic_Internalname ;
      private string tblTablefiltrotpcontingencia_Internalname ;
      private string tblTablefiltrotpcuentaajena_Internalname ;
      private string tblTablefiltrotpeboleta_Internalname ;
      private string tblTablefiltrotpefactura_Internalname ;
      private string tblTablefiltrotperemito_Internalname ;
      private string tblTablefiltrotperemitocnt_Internalname ;
      private string tblTablefiltrotperesguardo_Internalname ;
      private string tblTablefiltrotperesguardocnt_Internalname ;
      private string tblTablefiltrotpeticket_Internalname ;
      private string tblTablefiltrotpexportacion_Internalname ;
      private string tblTablefiltrotpncefacturacnt_Internalname ;
      private string tblTablefiltrotpndefacturacnt_Internalname ;
      private string tblTablefiltrotpnormal_Internalname ;
      private string tblTablefiltrotpnotacredito_Internalname ;
      private string tblTablefiltrotpnotacreditocontingencia_Internalname ;
      private string tblTablefiltrotpnotacreditocuentaaje_Internalname ;
      private string tblTablefiltrotpnotacreditoexpor_Internalname ;
      private string tblTablefiltrotpnotadebito_Internalname ;
      private string tblTablefiltrotpnotadebitocontg_Internalname ;
      private string tblTablefiltrotpnotadebitocuentaaje_Internalname ;
      private string tblTablefiltrotpnotadebitoexpor_Internalname ;
      private string tblTablelimpafiltro_Internalname ;
      private string tblTablenumerosfiltros2_Internalname ;
      private string tblTablenumerosfiltros_Internalname ;
      private string tblTblalinhamentofiltros_Internalname ;
      private string tblTblauxdateatual_Internalname ;
      private string tblTbldatapersonalizado_Internalname ;
      private DateTime AV169auxData6Meses ;
      private DateTime AV174CFEDatEmissGrid ;
      private DateTime AV201filtro_DataInicial ;
      private DateTime AV202filtro_DataFinal ;
      private DateTime AV226CFEDatAssinaturaInicial ;
      private DateTime AV227CFEDatAssinaturaFinal ;
      private DateTime AV228CFEDatEmissInicial ;
      private DateTime AV229CFEDatEmissFinal ;
      private DateTime AV350minDate ;
      private DateTime AV351maxDate ;
      private DateTime AV357EmptyDateTime ;
      private DateTime AV367CFEDatAssinaturaGrid ;
      private DateTime GXt_dtime5 ;
      private DateTime GXt_dtime7 ;
      /// <summary>
      /// The current date.
      /// </summary>
      private DateTime Gx_date ;
      private bool A1902EmpMigradaNube ;
      private bool AV100filtro_TpComprovante_NotaDebito_Tela ;
      private bool AV102isContingencia ;
      private bool AV103isExibirRetornos ;
      private bool AV104isFiltroData ;
      private bool AV105isTemAcessoFENMERO_USU ;
      private bool AV132filtro_tpComprovante_eBoleta_Tela ;
      private bool AV148isFilDataVazio ;
      private bool AV150isFiltrando ;
      private bool AV151isPeriodoExcede60 ;
      private bool AV152isDataFimMenorDataIni ;
      private bool AV157isExistDirXsd ;
      private bool AV168isTemCert ;
      private bool AV193isTemSucursalProducao ;
      private bool AV242isErroNumeroCFE ;
      private bool AV244isDocumentosRecentes ;
      private bool AV245isFiltrandoNumCFE ;
      private bool AV246isPodeUtilizarSP ;
      private bool AV247isNuvem ;
      private bool AV248isRemoveuData ;
      private bool AV251isExecRefresh ;
      private bool AV253isJaExecLoad ;
      private bool AV255isLimpaFiltros ;
      private bool AV262isDiaEnCurso ;
      private bool AV263isUnaSemana ;
      private bool AV264isDosSemanas ;
      private bool AV265isUltimos30Dias ;
      private bool AV266isPersonalizado ;
      private bool AV267isFilDataPadrao ;
      private bool AV268filtro_StatusEmitidos ;
      private bool AV269filtro_StatusPendentes ;
      private bool AV270filtro_TpComprovante_Contingencia_NC_Tela ;
      private bool AV271filtro_TpComprovante_Contingencia_ND_Tela ;
      private bool AV272filtro_TpComprovante_CuentaAjena_NC_Tela ;
      private bool AV273filtro_TpComprovante_CuentaAjena_ND_Tela ;
      private bool AV274filtro_TpComprovante_Exportacion_NC_Tela ;
      private bool AV275filtro_TpComprovante_Exportacion_ND_Tela ;
      private bool AV276filtro_TpComprovante_Normal_NC_Tela ;
      private bool AV277filtro_TpComprovante_Normal_ND_Tela ;
      private bool AV278isUtiNovRecursos ;
      private bool AV279isFirst ;
      private bool AV288Filtro_NecessitaInteracao_MF ;
      private bool AV297filtro_StatusEmitidos_MF ;
      private bool AV298filtro_StatusPendentes_MF ;
      private bool AV299filtro_TpComprovante_Contingencia_NC_Tela_MF ;
      private bool AV300filtro_TpComprovante_Contingencia_ND_Tela_MF ;
      private bool AV301filtro_TpComprovante_Contingencia_Tela_MF ;
      private bool AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF ;
      private bool AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF ;
      private bool AV304filtro_TpComprovante_CuentaAjena_Tela_MF ;
      private bool AV305filtro_tpComprovante_eBoleta_Tela_MF ;
      private bool AV306filtro_TpComprovante_eFactura_Tela_MF ;
      private bool AV307filtro_TpComprovante_eRemito_Tela_MF ;
      private bool AV308filtro_TpComprovante_eResguardo_Tela_MF ;
      private bool AV309filtro_tpComprovante_eticket_Tela_MF ;
      private bool AV310filtro_TpComprovante_Exportacion_NC_Tela_MF ;
      private bool AV311filtro_TpComprovante_Exportacion_ND_Tela_MF ;
      private bool AV312filtro_TpComprovante_Exportacion_Tela_MF ;
      private bool AV313filtro_TpComprovante_Normal_NC_Tela_MF ;
      private bool AV314filtro_TpComprovante_Normal_ND_Tela_MF ;
      private bool AV315filtro_TpComprovante_Normal_Tela_MF ;
      private bool AV316isPrimeiroItem ;
      private bool AV333isFilEstandar ;
      private bool AV33ExitemFiltros ;
      private bool AV344isExcFilDocRec ;
      private bool AV345isRemoveFilUltEnv ;
      private bool AV346isErroMontoFimMaior ;
      private bool AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF ;
      private bool AV354filtro_tpComprovante_reciboEletronico_Tela_MF ;
      private bool AV35Filtro_NecessitaInteracao ;
      private bool AV361isFuncAtivo ;
      private bool AV362EmpMigradaNube ;
      private bool AV49filtro_TpComprovante_Contingencia ;
      private bool AV50filtro_TpComprovante_Contingencia_Tela ;
      private bool AV51filtro_TpComprovante_CuentaAjena ;
      private bool AV52filtro_TpComprovante_CuentaAjena_Tela ;
      private bool AV54filtro_TpComprovante_eFactura_Tela ;
      private bool AV61filtro_TpComprovante_eRemito_Tela ;
      private bool AV66filtro_TpComprovante_eResguardo_Tela ;
      private bool AV69filtro_TpComprovante_eTicket_Tela ;
      private bool AV73filtro_TpComprovante_Exportacion ;
      private bool AV74filtro_TpComprovante_Exportacion_Tela ;
      private bool AV95filtro_TpComprovante_Normal ;
      private bool AV96filtro_TpComprovante_Normal_Tela ;
      private bool AV97filtro_TpComprovante_NotaCredito ;
      private bool AV98filtro_TpComprovante_NotaCredito_Tela ;
      private bool AV99filtro_TpComprovante_NotaDebito ;
      private bool GXt_boolean1 ;
      private bool Rfr0gs ;
      private bool bGXsfl_826_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1000WsvDireccion ;
      private bool n1066CerIssuerName ;
      private bool n1602CerRequerenteDoc ;
      private bool n180CerAtivoInativo ;
      private bool n1902EmpMigradaNube ;
      private bool n872WsvTipo ;
      /// <summary>
      /// Set by a subroutine to stop the event that called it.
      /// </summary>
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once the page has been drawn down to the grid titles.
      /// </summary>
      private bool wbLoad ;
      private GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> AV319SDTDadosPDE ;
      private GXBaseCollection<SdtSDTDadosPDE_SDTDadosPDEItem> GXt_objcol_SdtSDTDadosPDE_SDTDadosPDEItem8 ;
      /// <summary>
      /// Receipt collections: the searched list and the one the grid shows.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV233SDT_CFE_EMITIDOS ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV254GrdSDT_CFE_EMITIDOS ;
      private GXCheckbox chkavFiltro_necessitainteracao ;
      private GXCheckbox chkavFiltro_necessitainteracao_mf ;
      private GXCheckbox chkavFiltro_statusacuseconfirmado ;
      private GXCheckbox chkavFiltro_statusacuseenviado ;
      private GXCheckbox chkavFiltro_statusacusenaoenviado ;
      private GXCheckbox chkavFiltro_statusacusenaoenviadosememail ;
      private GXCheckbox chkavFiltro_statusacuserecebidoporreceptor ;
      private GXCheckbox chkavFiltro_statusacuserejeitado ;
      private GXCheckbox chkavFiltro_statuscfe1 ;
      private GXCheckbox chkavFiltro_statuscfe1_mf ;
      private GXCheckbox chkavFiltro_statuscfe2 ;
      private GXCheckbox chkavFiltro_statuscfe2_mf ;
      private GXCheckbox chkavFiltro_statuscfe3 ;
      private GXCheckbox chkavFiltro_statuscfe3_mf ;
      private GXCheckbox chkavFiltro_statuscfe4 ;
      private GXCheckbox chkavFiltro_statuscfe4_mf ;
      private GXCheckbox chkavFiltro_statuscfe5 ;
      private GXCheckbox chkavFiltro_statuscfe5_mf ;
      private GXCheckbox chkavFiltro_statuscfe6 ;
      private GXCheckbox chkavFiltro_statuscfe6_mf ;
      private GXCheckbox chkavFiltro_statuscfe9 ;
      private GXCheckbox chkavFiltro_statuscfe9_mf ;
      private GXCheckbox chkavFiltro_statusemitidos ;
      private GXCheckbox chkavFiltro_statusemitidos_mf ;
      private GXCheckbox chkavFiltro_statuspendentes ;
      private GXCheckbox chkavFiltro_statuspendentes_mf ;
      private GXCheckbox chkavFiltro_tipintcbd ;
      private GXCheckbox chkavFiltro_tipintdigitacao ;
      private GXCheckbox chkavFiltro_tipintemissaooffline ;
      private GXCheckbox chkavFiltro_tipintimportado ;
      private GXCheckbox chkavFiltro_tipintmobile ;
      private GXCheckbox chkavFiltro_tipintwebservice ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_nc_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_nc_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_nd_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_nd_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_contingencia_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_nc_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_nd_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_eboleta_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eboleta_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_efactura_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_efactura_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_eremito_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eremito_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_eresguardo_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eresguardo_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_eticket_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_eticket_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_nc_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_nc_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_nd_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_nd_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_exportacion_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_nc_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_nc_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_nd_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_nd_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_tela ;
      private GXCheckbox chkavFiltro_tpcomprovante_normal_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_pagocuentater_tela_mf ;
      private GXCheckbox chkavFiltro_tpcomprovante_reciboeletronico_tela_mf ;
      private GXCheckbox chkavIsdiaencurso ;
      private GXCheckbox chkavIsdocumentosrecentes ;
      private GXCheckbox chkavIsdossemanas ;
      private GXCheckbox chkavIsexecrefresh ;
      private GXCheckbox chkavIsfilestandar ;
      private GXCheckbox chkavIsfiltrando ;
      private GXCheckbox chkavIsfirst ;
      private GXCheckbox chkavIsnuvem ;
      private GXCheckbox chkavIspersonalizado ;
      private GXCheckbox chkavIspodeutilizarsp ;
      private GXCheckbox chkavIsremovefilultenv ;
      private GXCheckbox chkavIsremoveudata ;
      private GXCheckbox chkavIsultimos30dias ;
      private GXCheckbox chkavIsunasemana ;
      private GXCheckbox chkavIsutinovrecursos ;
      private GXCombobox cmbavAuxcfestatusgrid ;
      private GXCombobox cmbavAuxcfetipogrid ;
      private GXCombobox cmbavDatemonth ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Scratch set of signed values, rebuilt by each hash method.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXRadio radavFildata ;
      private GXRadio radavFildatemiass ;
      private GXRadio radavFildatemiass_mf ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Grid container holding the titles, columns and rows.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWindow AV123Window ;
      /// <summary>
      /// Lists of types, states, origins and acknowledgement states.
      /// </summary>
      private GxSimpleCollection<short> AV217CFETipoLista ;
      private GxSimpleCollection<short> AV223CFEStatusLista ;
      private GxSimpleCollection<short> AV224CFEOrigemLista ;
      private GxSimpleCollection<short> AV225CFEStatusAcuseLista ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Web session; the Start event reads "FENMEROFiltros" and removes "Bread".
      /// </summary>
      private IGxSession AV122WebSession ;
      private SdtGxStrBuilder AV327SuggestPde ;
      private SdtSDTChavesTabela AV115SDTChavesTabela ;
      private SdtSDTDadosPDE_SDTDadosPDEItem AV320SDTDadosPDE_Itens ;
      private SdtSDTDig001Saida AV116SDTDig001Saida ;
      /// <summary>
      /// Filters structure, sent to the client as a hidden value.
      /// </summary>
      private SdtSDTFiltros AV117SDTFiltros ;
      private SdtSDT_CFE_EMITIDOS_CFE AV235CFE ;
      /// <summary>
      /// Logged user's globals, filled by pnuc004.
      /// </summary>
      private SdtVariaveisGlobais AV121VariaveisGlobais ;
      /// <summary>
      /// One-element buffers that receive the statements' columns and NULL flags.
      /// </summary>
      private bool[] H00EH3_n1066CerIssuerName ;
      private bool[] H00EH3_n1602CerRequerenteDoc ;
      private bool[] H00EH3_n180CerAtivoInativo ;
      private bool[] H00EH4_A1902EmpMigradaNube ;
      private bool[] H00EH4_n1902EmpMigradaNube ;
      private bool[] H00EH5_n1000WsvDireccion ;
      private bool[] H00EH5_n872WsvTipo ;
      private int[] H00EH2_A28CFENumero ;
      private int[] H00EH6_A28CFENumero ;
      private long[] H00EH2_A1EmpCodigo ;
      private long[] H00EH3_A173CerSequencial ;
      private long[] H00EH4_A1EmpCodigo ;
      private long[] H00EH5_A214WsvCodigo ;
      private long[] H00EH6_A1EmpCodigo ;
      private long[] H00EH6_A30CAESeq ;
      /// <summary>
      /// Message lists swapped by getresponse and restored after the wrapped run.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H00EH2_A26CFEtipo ;
      private short[] H00EH2_A812CFEOrigem ;
      private short[] H00EH4_A1285EmpSucStatus ;
      private short[] H00EH5_A215WsvAmbiente ;
      private short[] H00EH5_A872WsvTipo ;
      private short[] H00EH6_A26CFEtipo ;
      private string[] H00EH2_A27CFESerie ;
      private string[] H00EH3_A1066CerIssuerName ;
      private string[] H00EH3_A156EmpRuc ;
      private string[] H00EH3_A1602CerRequerenteDoc ;
      private string[] H00EH3_A180CerAtivoInativo ;
      private string[] H00EH5_A1000WsvDireccion ;
      private string[] H00EH6_A27CFESerie ;
   }

}
