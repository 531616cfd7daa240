/*
 * Serves the accesses page for one user and one branch as a web data area. A call to execute or a
 * direct request goes through webExecute, which builds the controls, reads and checks the
 * parameters, and attaches the page to the master page. The master page then drives the overridden
 * steps: ExecuteStartEvent (PABB2, then STARTBB2), DispatchEvents (EVTBB2 for a posted event) and
 * RenderHtmlContent (WEBB2, which refreshes and draws). The parameters travel in one encrypted
 * query string that GetSelfLink builds and PABB2 verifies. Posted values are guarded by signed
 * hashes: one over the partner key in the form's footer, and one over the group of each grid row.
 * All state sits in instance fields shared by these steps, so they must run in that order.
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
   /// Empresas/Sucursales del usuario [Accesos], which pelnora096 opens (Nuevo, with "INS", and a
   /// row's Editar, with the branch and "UPD"): the pieces that stand in no part, written after the
   /// built pages of its family (pelnora035, its accesses grid the same, and pelnora096) from the
   /// page's own pieces beside it: constructors and main piece, page cycle (PABB2, STARTBB2,
   /// EVTBB2, WEBB2, RFBB2: the events of its metadata), the form's end with the signed partner key
   /// that STRUPBB0 checks, the drawing's start (WBBB0: the message and the title the Start sets,
   /// then the drawn tables) and end (wb_table1_7_BB2e: Volver, to the previous screen of the
   /// breadcrumb that the Start builds, and Arriba, captioned as pelnora035 captions the same
   /// controls), and the declarations; its statements, pelnora097__default, in 564.
   /// </summary>
   public partial class pelnora097 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor used when the page serves its own request: it creates a fresh
      /// context, loads the data stores into it, and marks the page as main, so it owns the context
      /// and sets the default theme.
      /// </summary>
      public pelnora097( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context instead of creating one, so data
      /// stores and session state are shared with the caller. IsMain stays false, so no theme is
      /// set here.
      /// </summary>
      public pelnora097( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a programmatic call: it copies the four arguments into the same fields
      /// that PABB2 fills from the query string, then runs the full web cycle.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           long aP1_pEmpCodigo ,
                           string aP2_Modo ,
                           string aP3_RENVOROOrPELNORA057 )
      {
         this.AV50pUsrCodigo = aP0_pUsrCodigo;
         this.AV71pEmpCodigo = aP1_pEmpCodigo;
         this.AV76Modo = aP2_Modo;
         this.AV81RENVOROOrPELNORA057 = aP3_RENVOROOrPELNORA057;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before webExecute so the page renders with its dynamic behaviour.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Creates the combo boxes and the checkbox before initialize and INITWEB run, because
         // later steps set their names, values and visibility.
         cmbavChavesimnao = new GXCombobox();
         cmbavEmpcodigo = new GXCombobox();
         cmbavPercodigo = new GXCombobox();
         cmbavSisobjgrupo = new GXCombobox();
         chkavAcessoobjeto = new GXCheckbox();
         cmbavTipoacessoobjeto = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request by its first parameter and rejects any request whose ajax call
      /// fails validation, setting GxWebError to 1. Every later step checks GxWebError and skips
      /// its work when it is not 0.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may arrive encrypted by the ajax layer; the unencrypted copy is
            // kept so that a normal request can restore it after the comparisons below.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" answers a dynamic call and returns at once, so none of the page's
            // rendering runs for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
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
               // For an ajax event the first parameter is read again, because the decrypted value
               // was only a marker of the request kind and not the user code.
               gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pUsrCodigo");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A plain request puts back the raw first parameter so that PABB2 later parses the
               // user code from it and not from the decrypted marker.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage, the current URL is pushed onto the context's URL stack so the
         // page can be navigated back to.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: objects first, then initialize, then INITWEB to classify the request.
      /// Only a non-ajax-call request builds the master page, which wraps this data area and runs
      /// its event and render cycle.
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
            // For an ajax request that passed validation, the response is either the JSON the
            // cycle produced or, when a redirect is pending, the headers plus a redirect to
            // context.wjLoc that is dispatched as ajax commands.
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
         // cleanup runs on every path, including the rejected ones, because the early returns only
         // leave INITWEB.
         cleanup();
      }

      /// <summary>
      /// Runs PABB2 on every request, but the start logic only when this is not an ajax call and no
      /// error was set. It returns 1 for an ajax call so the caller can tell the two modes apart.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PABB2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTBB2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title up to the opening of MAINFORM and its hidden event
      /// fields. Its counterpart, RenderHtmlCloseForm, must run later to close the form.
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
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The body carries data-HasEnter because HasEnterEvent returns true; Enter then posts the
         // ENTER event that EVTBB2 sends to GXEnter.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style is built from the form's colours. When the page is not wrapped
         // (nGXWrapped 0), opacity 0 is added, keeping the body invisible at first.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+ ";color:" + context.BuildHTMLColor( Form.Textcolor)+ ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The site key read here is used by GetSelfLink in the form's action attribute and by the
         // hashes written when the form closes.
         GXKey = Crypto.GetSiteKey( );
         sPrefix = "";
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The partner key, signed as STRUPBB0 checks it on a post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash uses the same salt and the same formatting of AV83PerChaveSocio that the check
         // on a post recomputes. If either side changes its format or salt alone, every post fails
         // the check.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA097");
         forbiddenHiddens.Add("PerChaveSocio", StringUtil.RTrim( context.localUtil.Format( AV83PerChaveSocio, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Writes the footer hash and then the grid's row count and record count, which a later post
      /// reads back to rebuild the rows.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_47 is written with no decimals and at most 8 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_47", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_47), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrdobjetos_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: the integrity hidden fields, the focus control, the ajax
      /// encryption key, the security token, component objects, server commands and state. Only
      /// then are the form closed and the scripts included.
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
      /// Content is drawn only for a full page request without an error. An ajax call gets its
      /// response from webExecute instead.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is the form's class, or "Form" when that is blank, with "-fx"
            // appended.
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEBB2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// All posted events go through EVTBB2. Nothing is dispatched for a GET, because EVTBB2
      /// checks the request method itself.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTBB2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the page's own URL with the four parameters in a comma-separated list, then a
      /// 6-character checksum, all encrypted with GXKey. For example, user 15, branch 3, mode "UPD"
      /// and list "X" give "pelnora097.aspx15,3,UPD,X" before the checksum is added. PABB2 accepts
      /// only a string that splits back this way.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXEncryptionTmp = "pelnora097.aspx"+UrlEncode(StringUtil.LTrimStr(AV50pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV71pEmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV76Modo)) + "," + UrlEncode(StringUtil.RTrim(AV81RENVOROOrPELNORA057));
         return formatLink("pelnora097.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA097" ;
      }

      public override string GetPgmdesc( )
      {
         return "Empresas/Sucursales del usuario [Accesos]" ;
      }

      /// <summary>
      /// The form's start: the messages, the Start's message and title, then the drawn tables
      /// (wb_table1_7_BB2: partner key, branch, profile and the accesses grid). The grid's end and
      /// what follows it are drawn by the same tables once its rows are sent (wbEnd 47).
      /// </summary>
      protected void WBBB0( )
      {
         // An ajax request gets no HTML from this method, so output is switched off first.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad ensures the message list, labels and table header are drawn only once per
         // request. A second call only runs the table routine with wbgen false.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA097.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "", "", lblTxbtitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA097.htm");
            wb_table1_7_BB2( true) ;
         }
         else
         {
            wb_table1_7_BB2( false) ;
         }
         // wbLoad stays true until STARTBB2 clears it at the start of the next cycle.
         wbLoad = true;
      }

      /// <summary>After the form's table: Volver (the breadcrumb's previous screen, pelnora096) and Arriba.</summary>
      protected void wb_table1_7_BB2e( bool wbgen )
      {
         // The links are written only on the first draw (wbgen true), so a redraw does not
         // duplicate Volver and Arriba.
         if ( wbgen )
         {
            // Volver's target comes straight from the breadcrumb structure AV36SDTBRead. If that
            // value is empty, the link's href is empty.
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( AV36SDTBRead.gxTpr_Linktelaanterior3)+"\" class=\"Hyperlink\">") ;
            GxWebStd.gx_label_ctrl( context, bttBtnvoltar_Internalname, "Volver", "", "", bttBtnvoltar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-voltar", 0, "", 1, 1, 0, 0, "HLP_PELNORA097.htm");
            context.WriteHtmlText( "</a>") ;
            // Arriba links to the form's own anchor, so it scrolls to the top without a request.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA097.htm");
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Resets the drawing flags and the context's redirect and return state before STRUPBB0 runs,
      /// so that leftovers from an earlier cycle cannot cut the start short.
      /// </summary>
      protected void STARTBB2( )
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
         Form.Meta.addItem("description", "Empresas/Sucursales del usuario [Accesos]", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUPBB0 runs last, after wbErr and nUserReturn are cleared, so an error it raises or a
         // return it requests is what EVTBB2 then sees.
         STRUPBB0( ) ;
      }

      /// <summary>
      /// Runs start and event dispatch back to back for callers that need both in one step.
      /// </summary>
      protected void WSBB2( )
      {
         STARTBB2( ) ;
         EVTBB2( ) ;
      }

      /// <summary>
      /// Runs the posted event by its metadata's handler; an access row's tick with the row's values
      /// read back and checked against its hash.
      /// </summary>
      protected void EVTBB2( )
      {
         // Only a POST that is not redirecting, has not asked to return and has no error can run
         // an event.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name's first character is its kind. Only "E" is handled; other kinds
                  // just mark the request as handled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a form-level event. For example, "EVPERCODIGO.CLICK."
                     // becomes "VPERCODIGO.CLICK" and runs E11BB2.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "VPERCODIGO.CLICK") == 0 )
                        {
                           E11BB2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCHAVESIMNAO.CLICK") == 0 )
                        {
                           E12BB2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEMPCODIGO.CLICK") == 0 )
                        {
                           E13BB2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              // Enter is ignored once an earlier step has set wbErr.
                              GXEnter( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Without the dot, the last four characters are the grid row number. For
                        // example, "EVACESSOOBJETO.CLICK0003" gives row "0003" and the
                        // 19-character name "VACESSOOBJETO.CLICK".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "VACESSOOBJETO.CLICK") == 0 )
                        {
                           // The row number is parsed and padded back to four digits, so
                           // SubsflControlProps_472 can name that row's controls, as in "0003".
                           nGXsfl_47_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
                           SubsflControlProps_472( ) ;
                           cmbavSisobjgrupo.Name = cmbavSisobjgrupo_Internalname;
                           cmbavSisobjgrupo.CurrentValue = cgiGet( cmbavSisobjgrupo_Internalname);
                           // The row's group, tick, description, access type and name are read
                           // from its posted controls before the check. The check then runs on the
                           // group as it was posted.
                           AV42SisObjGrupo = (short)(NumberUtil.Val( cgiGet( cmbavSisobjgrupo_Internalname), "."));
                           AV59AcessoObjeto = StringUtil.StrToBool( cgiGet( chkavAcessoobjeto_Internalname));
                           AV41SisObjDescricao = StringUtil.Upper( cgiGet( edtavSisobjdescricao_Internalname));
                           cmbavTipoacessoobjeto.Name = cmbavTipoacessoobjeto_Internalname;
                           cmbavTipoacessoobjeto.CurrentValue = cgiGet( cmbavTipoacessoobjeto_Internalname);
                           AV60TipoAcessoObjeto = cgiGet( cmbavTipoacessoobjeto_Internalname);
                           AV43SisObjNome = StringUtil.Upper( cgiGet( edtavSisobjnome_Internalname));
                           // A row whose hash fails ends the request with 403 before E18BB2 runs,
                           // so a tampered row never reaches the handler.
                           CheckSecurityRowBB47( sGXsfl_47_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E18BB2 ();
                        }
                     }
                  }
                  // Any event with a name counts as handled, even one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Nothing is drawn when a redirect is already pending. Refresh itself can start one, so the
      /// check is repeated before the form is closed.
      /// </summary>
      protected void WEBB2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs records that a refresh took place during this request.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  // The form is closed here only when the page is wrapped; otherwise closing
                  // belongs to the master page's rendering.
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Once per request: the query string must decrypt to "pelnora097.aspx" followed by the
      /// parameters and a 6-character checksum of them, or the request ends in 403; then the user,
      /// the branch, the mode and the list to go back to are read from it.
      /// </summary>
      protected void PABB2( )
      {
         // nDonePA makes this run once per request, however many times the cycle calls it.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a non-ajax request with a query string and no earlier error is decrypted. Ajax
            // requests carry their parameters in their own way.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Both tests must pass: the last 6 characters must equal the checksum of everything
               // before them, and the text must start with the page name. A string shorter than 6
               // characters fails the checksum comparison.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora097.aspx")), "pelnora097.aspx") == 0 ) )
               {
                  // What remains after the checksum and the page name are removed becomes the
                  // query string. For example, "pelnora097.aspx15,3,UPD,X" followed by 6 checksum
                  // characters leaves "15,3,UPD,X" for GetFirstPar and GetPar.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora097.aspx"))));
               }
               else
               {
                  // A failed check sets GxWebError, so ExecuteStartEvent skips STARTBB2 and
                  // RenderHtmlContent draws nothing; only the 403 text is sent.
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
                     // A non-numeric user code parses to 0. The value is rounded to even and then
                     // cast to long.
                     AV50pUsrCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV50pUsrCodigo", StringUtil.LTrimStr( (decimal)(AV50pUsrCodigo), 10, 0));
                     // Each parameter is sent back as a signed token in a hidden field, formatted
                     // as on the server, for example "ZZZZZZZZZ9" for codes, so that a post can be
                     // checked against it.
                     GxWebStd.gx_hidden_field( context, "gxhash_vPUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50pUsrCodigo), "ZZZZZZZZZ9"), context));
                     // A first parameter of "viewer" leaves the branch, the mode and the return
                     // list unread, so they keep whatever values the fields already hold.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV71pEmpCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "pEmpCodigo"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV71pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV71pEmpCodigo), 10, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vPEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV71pEmpCodigo), "ZZZZZZZZZ9"), context));
                        AV76Modo = GetPar( "Modo");
                        AssignAttri("", false, "AV76Modo", AV76Modo);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76Modo, "")), context));
                        AV81RENVOROOrPELNORA057 = GetPar( "RENVOROOrPELNORA057");
                        AssignAttri("", false, "AV81RENVOROOrPELNORA057", AV81RENVOROOrPELNORA057);
                        GxWebStd.gx_hidden_field( context, "gxhash_vRENVOROORHNUC057", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV81RENVOROOrPELNORA057, "")), context));
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // Controls are set up after the parameters are read, because their setup can depend on
            // them.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load, focus starts on the branch combo box.
               GX_FocusControl = cmbavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // nDonePA is set only at the end, so a request that fails in the middle still counts
            // as done.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Before the start, the program name and description are fixed. The RUC and object-name
      /// fields and the access-type combo are hidden, and the partner key, group and description
      /// are made read-only.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV92Pgmdesc = "Empresas/Sucursales del usuario [Accesos]";
         AV91Pgmname = "PELNORA097";
         edtavEmpruc_Visible = 0;
         AssignProp("", false, edtavEmpruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Visible), 5, 0), true);
         edtavSisobjnome_Visible = 0;
         cmbavTipoacessoobjeto.Visible = 0;
         edtavPerchavesocio_Enabled = 0;
         AssignProp("", false, edtavPerchavesocio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPerchavesocio_Enabled), 5, 0), true);
         cmbavSisobjgrupo.Enabled = 0;
         edtavSisobjdescricao_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Makes each combo box's bound value one of its items, and only when the box has items. An
      /// empty box keeps its value as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavChavesimnao.ItemCount > 0 )
         {
            AV88ChaveSimNao = cmbavChavesimnao.getValidValue(AV88ChaveSimNao);
            AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
         }
         if ( cmbavEmpcodigo.ItemCount > 0 )
         {
            // The branch code is formatted as trimmed text, replaced by a valid item of the box
            // when it is not one, and parsed back. For example, 12 becomes "12", is checked, and
            // parses to 12 again. Text that is not numeric parses to 0.
            AV13EmpCodigo = (long)(Math.Round(NumberUtil.Val( cmbavEmpcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
         }
         if ( cmbavPercodigo.ItemCount > 0 )
         {
            AV33PerCodigo = (long)(Math.Round(NumberUtil.Val( cmbavPercodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
         }
      }

      /// <summary>
      /// In full-ajax mode the partner key hash is sent again after the refresh, because no footer
      /// is written for that response.
      /// </summary>
      public void Refresh( )
      {
         RFBB2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Runs the Refresh user event, sets up the grid, then the Load event, and then draws. Load
      /// runs only when Refresh has started no redirect and no return.
      /// </summary>
      protected void RFBB2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // An ajax call clears the grid's rows so that Load fills it again instead of appending
            // to the old rows.
            GrdobjetosContainer.ClearRows();
         }
         // wbStart and wbEnd both use 47, which is the grid's identifier in this page's control
         // names.
         wbStart = 47;
         /* Execute user event: Refresh */
         E16BB2 ();
         // Row numbering starts at 1, padded to "0001", before the grid's properties are set.
         nGXsfl_47_idx = 1;
         sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
         SubsflControlProps_472( ) ;
         bGXsfl_47_Refreshing = true;
         GrdobjetosContainer.AddObjectProperty("GridName", "Grdobjetos");
         GrdobjetosContainer.AddObjectProperty("CmpContext", "");
         GrdobjetosContainer.AddObjectProperty("InMasterPage", "false");
         GrdobjetosContainer.AddObjectProperty("Class", "FreeStyleGrid");
         // A page size of -1 means the grid shows every row in one page.
         GrdobjetosContainer.PageSize = subGrdobjetos_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the combo boxes are revalidated.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_472( ) ;
            /* Execute user event: Load */
            E17BB2 ();
            // wbEnd is set to 47 just before WBBB0, so the drawing closes the grid after Load has
            // sent its rows.
            wbEnd = 47;
            WBBB0( ) ;
         }
         // bGXsfl_47_Refreshing is still true when RFBB2 returns.
         bGXsfl_47_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesBB2( )
      {
      }

      /// <summary>
      /// Each grid row carries a hash over its salt and formatted group (sendsecurityrow_472); a
      /// posted row whose group was changed in the browser is answered with 403.
      /// </summary>
      protected void CheckSecurityRowBB47( string sGXChecksfl_idx )
      {
         // Rebuilds the row hash from the salt "hsh_47_" plus the row number plus the page name,
         // and from the group formatted as "Z9". For row "0003" and group 5, that is salt
         // "hsh_47_0003PELNORA097" and value "5".
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_47_"+sGXChecksfl_idx+"PELNORA097");
         forbiddenHiddens.Add("SisObjGrupo", context.localUtil.Format( (decimal)(AV42SisObjGrupo), "Z9"));
         // The expected hash comes from the posted hidden field that carries the same row number.
         // A missing field fails the check like a wrong one.
         hsh = cgiGet( "hsh_47_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // The failure is logged with the recomputed values as JSON before the 403 response is
            // written.
            GXUtil.WriteLogError("pelnora097:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>The free-style grid has no pages: every row is sent.</summary>
      protected int subGrdobjetos_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }


      /* The page's declarations, each with the type its uses show. */
      private short AV29ObjUsrConsultar ;
      private short AV42SisObjGrupo ;
      private short AV64auxGrupo ;
      private short AV65countObjetos ;
      private short AV80Result ;
      private short AV90ObjUsrIncluir ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short GXt_int4 ;
      private short GXt_int5 ;
      private short GXt_int6 ;
      /// <summary>
      /// Any value other than 0 stops the start, the events and the drawing for the rest of the
      /// request.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Guard for PABB2, 0 until it has run once in this request.
      /// </summary>
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrdobjetos_Allowcollapsing ;
      private short subGrdobjetos_Allowhovering ;
      private short subGrdobjetos_Allowselection ;
      private short subGrdobjetos_Backcolorstyle ;
      private short subGrdobjetos_Backstyle ;
      private short subGrdobjetos_Borderwidth ;
      private short subGrdobjetos_Collapsed ;
      private short wbEnd ;
      private short wbStart ;
      private int AV103GXV3 ;
      private int AV104GXV4 ;
      private int AV95GXV1 ;
      private int AV96GXV2 ;
      private int edtavEmpruc_Visible ;
      private int edtavPerchavesocio_Enabled ;
      private int edtavPerchavesocio_Visible ;
      private int edtavSisobjdescricao_Enabled ;
      private int edtavSisobjdescricao_Visible ;
      private int edtavSisobjnome_Visible ;
      private int idxLst ;
      private int lblTextblock3_Visible ;
      private int lblTextblockpernome4_Visible ;
      /// <summary>
      /// Current grid row, from 1; sGXsfl_47_idx holds the same number padded to four digits for
      /// control and hash names.
      /// </summary>
      private int nGXsfl_47_idx ;
      /// <summary>
      /// Row count sent in the footer for the grid with identifier 47.
      /// </summary>
      private int nRC_GXsfl_47 ;
      private int subGrdobjetos_Allbackcolor ;
      private int subGrdobjetos_Backcolor ;
      private int subGrdobjetos_Hoveringcolor ;
      private int subGrdobjetos_Islastpage ;
      private int subGrdobjetos_Recordcount ;
      private int subGrdobjetos_Selectedindex ;
      private int subGrdobjetos_Selectioncolor ;
      private int subGrdobjetos_Width ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private long A8PerCodigo ;
      private long AV13EmpCodigo ;
      private long AV33PerCodigo ;
      private long AV50pUsrCodigo ;
      private long AV71pEmpCodigo ;
      private long AV84empcodigoAux ;
      private long AV86perEmpcodigo ;
      private bool AV59AcessoObjeto ;
      private bool AV79isImpar ;
      private bool Rfr0gs ;
      private bool bGXsfl_47_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n2273PerChaveSocio ;
      private bool n8PerCodigo ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once WBBB0 has drawn the form header; cleared by STARTBB2.
      /// </summary>
      private bool wbLoad ;
      private string A156EmpRuc ;
      private string A2273PerChaveSocio ;
      private string A24UsrNome ;
      private string A486UsrEmail ;
      private string A508EmpChaveParceiro ;
      private string A563EmpNomSucursal ;
      private string A9PerNome ;
      private string AV16EmpRuc ;
      private string AV41SisObjDescricao ;
      private string AV43SisObjNome ;
      private string AV60TipoAcessoObjeto ;
      private string AV6auxHTML ;
      private string AV70UsrEmail ;
      private string AV73UsrNome ;
      private string AV76Modo ;
      private string AV81RENVOROOrPELNORA057 ;
      private string AV83PerChaveSocio ;
      private string AV85perEmpRuc ;
      private string AV88ChaveSimNao ;
      private string AV91Pgmname ;
      private string AV92Pgmdesc ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Site key used to encrypt the self link, decrypt the query string and sign the hashes.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char7 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string cellA1_Internalname ;
      private string cellA2_Internalname ;
      private string chkavAcessoobjeto_Internalname ;
      private string cmbavChavesimnao_Internalname ;
      private string cmbavChavesimnao_Jsonclick ;
      private string cmbavEmpcodigo_Internalname ;
      private string cmbavEmpcodigo_Jsonclick ;
      private string cmbavPercodigo_Internalname ;
      private string cmbavPercodigo_Jsonclick ;
      private string cmbavSisobjgrupo_Internalname ;
      private string cmbavSisobjgrupo_Jsonclick ;
      private string cmbavTipoacessoobjeto_Internalname ;
      private string cmbavTipoacessoobjeto_Jsonclick ;
      private string divDivgrupo_Class ;
      private string divDivgrupo_Internalname ;
      private string divSection3_Internalname ;
      private string edtavEmpruc_Internalname ;
      private string edtavEmpruc_Jsonclick ;
      private string edtavPerchavesocio_Internalname ;
      private string edtavPerchavesocio_Jsonclick ;
      private string edtavSisobjdescricao_Internalname ;
      private string edtavSisobjdescricao_Jsonclick ;
      private string edtavSisobjnome_Internalname ;
      private string edtavSisobjnome_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblockpernome4_Internalname ;
      private string lblTextblockpernome4_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbtitulo_Caption ;
      private string lblTxbtitulo_Internalname ;
      private string lblTxbtitulo_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_47_fel_idx ;
      private string sGXsfl_47_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrdobjetos_Class ;
      private string subGrdobjetos_Header ;
      private string subGrdobjetos_Internalname ;
      private string subGrdobjetos_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string wcpOAV76Modo ;
      private string wcpOAV81RENVOROOrPELNORA057 ;
      private GXCheckbox chkavAcessoobjeto ;
      private GXCombobox cmbavChavesimnao ;
      private GXCombobox cmbavEmpcodigo ;
      private GXCombobox cmbavPercodigo ;
      private GXCombobox cmbavSisobjgrupo ;
      private GXCombobox cmbavTipoacessoobjeto ;
      /// <summary>
      /// Recreated for each hash, so no salt or value carries over from one hash to the next.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrdobjetosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrdobjetosContainer ;
      private GXWebRow GrdobjetosRow ;
      private GxSimpleCollection<long> AV72AuxEmpCodigo ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV56WebSession ;
      /// <summary>
      /// Breadcrumb structure; its previous-screen link becomes Volver's target.
      /// </summary>
      private SdtSDTBread AV36SDTBRead ;
      private SdtSDTPerUsuario AV37SDTPerUsuario ;
      private SdtSDTPerUsuario_Grupos AV38SDTPerUsuario_Grupos ;
      private SdtSDTPerUsuario_Grupos_Objetos AV39SDTPerUsuario_Objetos ;
      private SdtVariaveisGlobais AV53VariaveisGlobais ;
      private bool[] H00BB11_n2273PerChaveSocio ;
      private bool[] H00BB11_n8PerCodigo ;
      private bool[] H00BB12_n8PerCodigo ;
      private bool[] H00BB3_n8PerCodigo ;
      private long[] H00BB10_A169ProCodigo ;
      private long[] H00BB10_A1EmpCodigo ;
      private long[] H00BB11_A8PerCodigo ;
      private long[] H00BB12_A8PerCodigo ;
      private long[] H00BB2_A491UsrCodigo ;
      private long[] H00BB3_A1EmpCodigo ;
      private long[] H00BB3_A491UsrCodigo ;
      private long[] H00BB3_A8PerCodigo ;
      private long[] H00BB4_A1EmpCodigo ;
      private long[] H00BB5_A169ProCodigo ;
      private long[] H00BB5_A1EmpCodigo ;
      private long[] H00BB6_A1EmpCodigo ;
      private long[] H00BB6_A491UsrCodigo ;
      private long[] H00BB7_A1EmpCodigo ;
      private long[] H00BB8_A169ProCodigo ;
      private long[] H00BB8_A1EmpCodigo ;
      private long[] H00BB9_A1EmpCodigo ;
      private long[] H00BB9_A491UsrCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private string[] H00BB10_A508EmpChaveParceiro ;
      private string[] H00BB11_A156EmpRuc ;
      private string[] H00BB11_A2273PerChaveSocio ;
      private string[] H00BB11_A9PerNome ;
      private string[] H00BB12_A156EmpRuc ;
      private string[] H00BB12_A9PerNome ;
      private string[] H00BB2_A24UsrNome ;
      private string[] H00BB2_A486UsrEmail ;
      private string[] H00BB3_A156EmpRuc ;
      private string[] H00BB3_A563EmpNomSucursal ;
      private string[] H00BB4_A156EmpRuc ;
      private string[] H00BB5_A156EmpRuc ;
      private string[] H00BB5_A508EmpChaveParceiro ;
      private string[] H00BB7_A563EmpNomSucursal ;
      private string[] H00BB8_A508EmpChaveParceiro ;
      private string[] H00BB8_A563EmpNomSucursal ;
      private string[] H00BB9_A563EmpNomSucursal ;
   }
}
