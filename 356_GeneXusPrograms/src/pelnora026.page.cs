/*
 * Runs the web page of a multi-step wizard that registers a new company RUT or adds a branch to an
 * existing one, taking the calling screen and an optional RUT as parameters. A request enters
 * through execute or the master page. webExecute creates the controls, reads the encrypted first
 * URL parameter in INITWEB, and hands the page to the master page, or to getresponse when wrapped.
 * Posted events are split and dispatched in EVT4B2. Drawing then runs through chained table
 * methods, each of which calls its "e" continuation, and the three grids (216 and 353 for branch
 * codes, 511 for users) are filled row by row through shared index counters and row control names.
 * At the close of the form, hidden fields, signed tokens and a hash are written so that the next
 * post can be checked and its values read back.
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
   /// Nueva empresa / Agregar sucursal (the wizard opened from the control panel pelnora020 and from
   /// pelnora056 with the calling screen and, for a branch, the RUT): the pieces of the page that stand
   /// in no part (its main piece, page cycle, drawing, the rows of its three grids, some declarations),
   /// worked out from the pieces beside it (Start, Refresh, the steps' routines, the grid loads, the
   /// posted values STRUP4B0 reads, the dyn-event metadata, the control names of init_default_properties)
   /// in the way the built pages (pelnora069, pelnora024) have them. The captions are the page's own
   /// where its messages name the field (RUT, Razón Social, Apodo Casa Principal, Apodo Sucursal, Nombre
   /// Comercial, Código de la sucursal, Fecha de Vigencia), else the fields' names. The routines and
   /// events that stand in no version (S112, S122, S162, S182, S192, S202, S212, S232, 'ADDSUCURSAL',
   /// 'LICENCIAR', 'SOLICITAR LICENçA') answer on the page's message that they are missing.
   /// </summary>
   public partial class pelnora026 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the page as the request's main program. It creates its own context, loads the data
      /// stores and keeps handles to the Dashboards, Logs and Default stores. It also sets the
      /// Blank theme before anything is drawn.
      /// </summary>
      public pelnora026( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds the page inside a caller's context: it shares that context's data stores, sets no
      /// theme, and marks itself as not the main program.
      /// </summary>
      public pelnora026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The calling screen (its program name) and, to add a branch, the RUT; both as pelnora020 and pelnora056 pass them.</summary>
      public void execute( string aP0_TelaAnterior ,
                           string aP1_pEmpRuc )
      {
         // Both parameters are stored before ExecutePrivate, so GetSelfLink, the signed parameter
         // tokens and the hidden vTELAANTERIOR/vPEMPRUC fields written later all carry them.
         this.AV48TelaAnterior = aP0_TelaAnterior;
         this.AV112pEmpRuc = aP1_pEmpRuc;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Clears isStatic, then runs the full web cycle through webExecute.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Every combo and checkbox that initialize and the drawing methods touch is created here.
         // webExecute and setparameters both call this first, so any of these controls used before
         // this point would still be null.
         cmbavCtlempcontriexonerado = new GXCombobox();
         cmbavCtlempivaaldia = new GXCombobox();
         cmbavVincularempresawl = new GXCombobox();
         chkavCtlempemisiondigitacion = new GXCheckbox();
         chkavCtlempemisionws = new GXCheckbox();
         chkavCtlempemisionconector = new GXCheckbox();
         chkavCtlempemisionbd = new GXCheckbox();
         cmbavEmpcasaprincipal = new GXCombobox();
         cmbavEmppermiteeliminardoc = new GXCombobox();
         cmbavVincularsucwl = new GXCombobox();
         cmbavTpcertificado = new GXCombobox();
         cmbavEmpemailssl = new GXCombobox();
         cmbavAmbiente = new GXCombobox();
         chkavTerminou = new GXCheckbox();
         chkavIspassarut = new GXCheckbox();
         chkavIsonce = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         // Properties are reset on every entry. The query string is parsed only when no parameters
         // were supplied yet (nGotPars zero); getresponse sets nGotPars to 1 for its own path.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is kept raw in gxfirstwebparm_bkp and decrypted in
            // gxfirstwebparm. For an ordinary page load the raw copy is restored in the last
            // branch, so later parsing sees the parameter unchanged.
            gxfirstwebparm = GetFirstPar( "TelaAnterior");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" only asks for a dynamic call. After the ajax validity check, the next
            // parameter goes to dyncall and INITWEB returns without the page cycle's parameter
            // handling.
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
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) || ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
            {
               // Only "gxajaxEvt" switches to event mode, while "gxfullajaxEvt" keeps the normal
               // mode. Both must pass the ajax check, and both then re-read the first parameter
               // under the name TelaAnterior.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "TelaAnterior");
            }
            else
            {
               // A plain page load is checked with the flag false. On failure GxWebError is 1, and
               // ExecuteStartEvent and RenderHtmlContent then skip their work because both test
               // it.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context reports no local storage support, the current URL is pushed on the
         // context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order is needed: controls first, then initialize, then INITWEB, which can set
         // GxWebError and ajax-call mode that the rest of this method tests.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // Outside ajax-call mode the master page is loaded by class name, and this page is
            // handed to it as its data area before its webExecute runs. ValidateSpaRequest runs in
            // between.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an error-free ajax request, the body is the JSON response. If a redirect was
            // requested instead, output is cut, the headers are written, and the redirect and the
            // queued ajax commands are dispatched.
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
         // cleanup runs whichever branch was taken above, including the error returns of INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA4B2 always runs. START4B2, which resets the flags and reads the posted values through
         // STRUP4B0, runs only for a non-ajax request without error. The returned 1 or 0 reports
         // the ajax mode to the caller.
         PA4B2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4B2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is set; getresponse is where it is assigned.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page is not wrapped. getresponse sets
         // nGXWrapped to 1, and no master page is loaded on that path.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The data-HasEnter attribute matches HasEnterEvent returning true. The "Siguiente"
         // button posts EENTER., which EVT4B2 maps to ENTER.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // Only when nGXWrapped is 0 does the body start with opacity 0.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so the next request carries the same encrypted,
         // checksummed parameters.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three empty hidden fields are the ones EVT4B2 reads back as _EventName,
         // _EventGridId and _EventRowId. The zero-height div that follows holds a disabled submit
         // input.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The form's signed hash, with the salt and the flag that STRUP4B0 checks on every post, and the parameters' tokens.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash covers only the salt hshPELNORA026 and the isOnce flag, serialized by
         // GXProperties and encrypted with the site key. A post that changes isOnce therefore no
         // longer matches hsh.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA026");
         forbiddenHiddens.Add("isOnce", StringUtil.BoolToStr( AV175isOnce));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Each parameter gets a signed token over its formatted, right-trimmed value. A changed
         // TelaAnterior or pEmpRuc no longer matches its gxhash field.
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV48TelaAnterior, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112pEmpRuc, "")), context));
      }

      /// <summary>The values the events take in without a field of their own (the dyn-event metadata's iparms and the hidden values STRUP4B0 reads back).</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_* hold the last row number each sendrow method sent, written as integers of
         // up to 8 digits. For example, three Grid3 rows give "3", and a grid with no rows keeps
         // whatever value the field already held.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_216", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_216), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_353", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_353), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_511", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_511), 8, 0, ",", "")));
         // The wcpO copies and the v fields both carry the two parameters as right-trimmed
         // strings.
         GxWebStd.gx_hidden_field( context, "wcpOAV48TelaAnterior", StringUtil.RTrim( wcpOAV48TelaAnterior));
         GxWebStd.gx_hidden_field( context, "wcpOAV112pEmpRuc", StringUtil.RTrim( wcpOAV112pEmpRuc));
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", StringUtil.RTrim( AV48TelaAnterior));
         GxWebStd.gx_hidden_field( context, "vPEMPRUC", StringUtil.RTrim( AV112pEmpRuc));
         // AV134jm is written with at most 4 digits and no decimals, so a value of 12 is sent as
         // "12".
         GxWebStd.gx_hidden_field( context, "vJM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV134jm), 4, 0, ",", "")));
         // The message label's caption goes out as a hidden field, including any sentences that
         // Missing appended during this request.
         GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", lblTxbmensagem_Caption);
         // W0375 carries the name of the component shown in the certificate step.
         // wb_table4_368_4B2 draws it only when that name is non-empty, inside the div
         // gxHTMLWrpW0375.
         GxWebStd.gx_hidden_field( context, "W0375", StringUtil.RTrim( WebComp_Webcomp1_Component));
         // The RUT record, the licence request and the licence item are sent as structured values
         // in the ajax response instead of plain hidden fields.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTNUC007RUT", AV64TNUC007RUT);
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Prd004solicitalicenca", AV35PRD004SolicitaLicenca);
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Licenceitem", AV32LicenceItem);
         // Each grid's record count is written with at most 5 digits.
         GxWebStd.gx_hidden_field( context, "subGrid3_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrid2_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The order is fixed: the form hiddens and hashes come first, then focus, the ajax
         // encryption key, the security token, component objects, server commands and state. Only
         // after all of them come the closing form tag and the scripts.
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
         // Content is written only for a full, error-free request. WE4B2 refreshes the page and,
         // when wrapped, closes the form itself.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body div's class uses Form.Class when it is not blank, else "Form", with "-fx"
            // appended. A blank class gives "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4B2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT4B2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returning true matches the data-HasEnter attribute written in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The link text is "pelnora026.aspx" followed by both right-trimmed, URL-encoded
         // parameters joined by a comma. Crypto.CheckSum of that text is appended, and the whole
         // is encrypted with the site key. For TelaAnterior "pelnora020" and an empty RUT, the
         // text before the checksum is "pelnora026.aspxpelnora020,".
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora026.aspx"+UrlEncode(StringUtil.RTrim(AV48TelaAnterior)) + "," + UrlEncode(StringUtil.RTrim(AV112pEmpRuc));
         return formatLink("pelnora026.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA026" ;
      }

      public override string GetPgmdesc( )
      {
         return "Nueva empresa" ;
      }

      protected void START4B2( )
      {
         // Resets the drawing flags (wbLoad, wbEnd, wbStart), the redirect target, the user-return
         // and handled flags, and wbErr. This lets STRUP4B0 and the event dispatch start from a
         // clean state on every request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Nueva empresa", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP4B0( ) ;
      }

      protected void WS4B2( )
      {
         // Used by getresponse: the start step, which reads the posted values through STRUP4B0,
         // runs before the events, so handlers see this post's values.
         START4B2( ) ;
         EVT4B2( ) ;
      }

      /// <summary>
      /// Runs the posted event (the dyn-event metadata's handlers): Enter (the next step), 'RETORNAR',
      /// the user's and the branch code's buttons, the certificate's choice and the users grid's delete
      /// (its row's user read first); the events whose handlers stand in no version answer so.
      /// </summary>
      protected void EVT4B2( )
      {
         // Events are dispatched only for POST requests. They are also skipped when a redirect is
         // pending, nUserReturn is 1, or wbErr is set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Parsing example: "E'RETORNAR'." gives type "E" and rest "'RETORNAR'."; because
                  // the rest ends in ".", the dot is dropped, leaving "'RETORNAR'". A name that
                  // does not start with E or does not end with a dot runs nothing.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set, and dynload_actions runs once before any handler is
                        // chosen.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Only Enter (the next step) is held back by wbErr at this point; the
                           // other events run regardless.
                           if ( ! wbErr )
                           {
                              E114B2 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RETORNAR'") == 0 )
                        {
                           E124B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELECIONAR USUáRIO'") == 0 )
                        {
                           E134B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVO USUáRIO'") == 0 )
                        {
                           E144B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ALTERNAENTREIXDAVELDORRAVIA'") == 0 )
                        {
                           E154B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NEWCODDGISUC'") == 0 )
                        {
                           // Both "Agregar" buttons of step 1, the new RUT's and the branch's,
                           // post this same event, so E184B2 handles both.
                           E184B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DELCODIGOSUC'") == 0 )
                        {
                           E194B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ADDSUCURSAL'") == 0 )
                        {
                           // These three events only pass their own names to Missing, which
                           // appends them to the message label.
                           Missing( "E164B2 ('ADDSUCURSAL')");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LICENCIAR'") == 0 )
                        {
                           Missing( "E174B2 ('LICENCIAR')");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SOLICITAR LICENçA'") == 0 )
                        {
                           Missing( "E264B1 ('SOLICITAR LICENçA')");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEXCLUIR_USU.CLICK") == 0 )
                        {
                           // The posted row id becomes the Grid1 row index: "3" gives 3 and then
                           // "0003". SubsflControlProps_5114 then points the control names at that
                           // row, so the user code is read from vUSRCODIGO_0003 before E254B2
                           // runs.
                           nGXsfl_511_idx = (int)(NumberUtil.Val( EvtRowId, "."));
                           sGXsfl_511_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_511_idx), 4, 0), 4, "0");
                           SubsflControlProps_5114( ) ;
                           AV24UsrCodigo = (long)(context.localUtil.CToN( cgiGet( edtavUsrcodigo_Internalname), ",", "."));
                           E254B2 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE4B2( )
      {
         // Refresh runs only when no redirect is pending. The check is repeated afterwards because
         // a redirect requested during Refresh must also stop the form from closing. The form is
         // closed here only in wrapped mode.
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

      public override void setparameters( Object[] obj )
      {
         // Controls are created and initialized before the two parameters are taken by position
         // and pushed to the client with AssignAttri.
         createObjects();
         initialize();
         AV48TelaAnterior = (string)getParm(obj,0);
         AssignAttri("", false, "AV48TelaAnterior", AV48TelaAnterior);
         AV112pEmpRuc = (string)getParm(obj,1);
         AssignAttri("", false, "AV112pEmpRuc", AV112pEmpRuc);
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and a local one is used for the duration, then
         // restored. Wrapped mode is set only between SetWrapped(true) and SetWrapped(false). The
         // empty return value is all the caller gets, because the output is written to the
         // context.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA4B2( ) ;
         WS4B2( ) ;
         WE4B2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the context's current theme, with a cache token as its
         // query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The messages and gxdec scripts load before the page's own pelnora026.js.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 187794), false, true);
         context.AddJavascriptSource("pelnora026.js", "?2026121509000000", false, true);
      }

      /// <summary>
      /// A routine or event of the page that stands in no version: the page's message names it, and
      /// the step goes on as drawn.
      /// </summary>
      protected void Missing( string routine )
      {
         // Appends a sentence with the given routine name to the current caption and trims the
         // result, so repeated calls accumulate: two calls in one request leave two sentences.
         // AssignProp then sends the new caption to the client.
         lblTxbmensagem_Caption = StringUtil.Trim( lblTxbmensagem_Caption+" pelnora026: "+routine+" stands in no version; it did nothing.");
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
      }

      /// <summary>
      /// S112 through S232 each pass only their own name to Missing. Calling any of them changes
      /// nothing except the message label's caption.
      /// </summary>
      protected void S112( )
      {
         Missing( "S112");
      }

      protected void S122( )
      {
         Missing( "S122");
      }

      protected void S162( )
      {
         Missing( "S162");
      }

      protected void S182( )
      {
         Missing( "S182");
      }

      protected void S192( )
      {
         Missing( "S192");
      }

      protected void S202( )
      {
         Missing( "S202");
      }

      protected void S212( )
      {
         Missing( "S212");
      }

      protected void S232( )
      {
         Missing( "S232");
      }

      /// <summary>
      /// The drawing, once the last grid's rows are loaded (Refresh loads Grid3, Grid2, then Grid1):
      /// the message, the wizard's tables (wb_table1_3_4B2 and the steps beside it), the buttons and
      /// hidden fields that the events read.
      /// </summary>
      protected void WB4B0( )
      {
         // For ajax requests, output is disabled, so the drawing below produces no HTML.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Draws only after the last grid, 511, has finished loading (wbEnd 511) and only once per
         // request: setting wbLoad and resetting wbEnd blocks a second pass.
         if ( ( wbEnd == 511 ) && ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               // In wrapped mode (getresponse) this method writes the HTML headers and opens the
               // form itself.
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA026.htm");
            // wb_table1_3_4B2 draws the wizard. Each step table calls its "e" continuation, which
            // calls the next one, ending in wb_table1_3_4B2e below.
            wb_table1_3_4B2( true) ;
            wbEnd = 0;
            wbLoad = true;
         }
      }

      protected void wb_table1_3_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            // "Volver" posts 'RETORNAR', which is handled by E124B2. "Eliminar" posts
            // 'DELCODIGOSUC', handled by E194B2, and is shown only when bttDelcodigosuc_Visible is
            // nonzero.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", "", 5, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RETORNAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            GxWebStd.gx_button_ctrl( context, bttDelcodigosuc_Internalname, "", "Eliminar", "", 5, "Eliminar", "", "", "btn-secundario", bttDelcodigosuc_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'DELCODIGOSUC\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            // This table holds the wizard's working state as controls: the finished and pass-RUT
            // flags, the step counters, id, isEdit, seq and isOnce. Their visibility comes from
            // their own Visible fields.
            context.WriteHtmlText( "<table class=\"Table\"><tbody><tr><td>") ;
            Row( "Terminou");
            GxWebStd.gx_checkbox_ctrl( context, chkavTerminou_Internalname, StringUtil.BoolToStr( AV21Terminou), "", "", chkavTerminou.Visible, chkavTerminou.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Is Passa RUT");
            GxWebStd.gx_checkbox_ctrl( context, chkavIspassarut_Internalname, StringUtil.BoolToStr( AV89isPassaRUT), "", "", chkavIspassarut.Visible, chkavIspassarut.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Total Etapas");
            Edit( edtavTotaletapas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6TotalEtapas), 10, 0, ",", "")), edtavTotaletapas_Enabled, edtavTotaletapas_Visible, 10);
            Row( "Etapa");
            Edit( edtavEtapa_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5Etapa), 10, 0, ",", "")), edtavEtapa_Enabled, edtavEtapa_Visible, 10);
            Row( "Id");
            Edit( edtavId_Internalname, AV173id, 1, edtavId_Visible, 80);
            Row( "Is Edit");
            Edit( edtavIsedit_Internalname, AV176isEdit, 1, edtavIsedit_Visible, 80);
            Row( "Seq");
            Edit( edtavSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV177seq), 10, 0, ",", "")), 1, edtavSeq_Visible, 10);
            Row( "Is Once");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsonce_Internalname, StringUtil.BoolToStr( AV175isOnce), "", "", chkavIsonce.Visible, chkavIsonce.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Total Etapas");
            Edit( edtavTotaletapas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6TotalEtapas), 4, 0, ",", "")), edtavTotaletapas_Enabled, edtavTotaletapas_Visible, 4);
            Row( "Etapa");
            Edit( edtavEtapa_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5Etapa), 4, 0, ",", "")), edtavEtapa_Enabled, edtavEtapa_Visible, 4);
            Row( "Id");
            Edit( edtavId_Internalname, AV173id, 1, edtavId_Visible, 40);
            Row( "Is Edit");
            Edit( edtavIsedit_Internalname, AV176isEdit, 1, edtavIsedit_Visible, 40);
            Row( "Seq");
            Edit( edtavSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV177seq), 4, 0, ",", "")), 1, edtavSeq_Visible, 4);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The CSS label is always drawn. The three script labels follow lblJs_Visible,
            // lblJs2_Visible and lblTopojs_Visible.
            GxWebStd.gx_label_ctrl( context, lblTxtcss_Internalname, lblTxtcss_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, 1, "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblJs2_Internalname, lblJs2_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs2_Visible, 1, 0, 1, "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblTopojs_Internalname, lblTopojs_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTopojs_Visible, 1, 0, 1, "HLP_PELNORA026.htm");
         }
      }

      /// <summary>Step 1 (its table tbl_etapa1): the new RUT's data with its branch codes (Grid3), or the branch's data with its codes (Grid2).</summary>
      protected void wb_table3_22_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            // When a step's visible flag is 0, the table is still written but styled display:none;
            // the same holds for the two inner tables below.
            GxWebStd.gx_table_start( context, tblTbl_etapa1_Internalname, tblTbl_etapa1_Internalname, "", "Table", 0, "", "", 1, 2, (tblTbl_etapa1_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // tblcadastrorut holds the new RUT's data. Some fields come straight from the
            // AV64TNUC007RUT record's properties, others from the separate cp variables.
            GxWebStd.gx_table_start( context, tblTblcadastrorut_Internalname, tblTblcadastrorut_Internalname, "", "Table", 0, "", "", 1, 2, (tblTblcadastrorut_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Row( "RUT");
            Edit( edtavEmpruc_Internalname, AV44EmpRuc, 1, 1, 80);
            Row( "Apodo Casa Principal");
            Edit( edtavCpempnomsucursal_Internalname, AV116cpEmpNomSucursal, 1, 1, 80);
            Row( "Razón Social");
            Edit( edtavCtlemprazsocial_Internalname, AV64TNUC007RUT.gxTpr_Emprazsocial, 1, 1, 80);
            Row( "Nombre Comercial");
            Edit( edtavCpempnomcomercial_Internalname, AV117cpEmpNomComercial, 1, 1, 80);
            Row( "Cp Emp Dom Fiscal");
            Edit( edtavCpempdomfiscal_Internalname, AV118cpEmpDomFiscal, 1, 1, 80);
            Row( "Cp Emp Departamento");
            Edit( edtavCpempdepartamento_Internalname, AV119cpEmpDepartamento, 1, 1, 80);
            Row( "Cp Emp Cidade");
            Edit( edtavCpempcidade_Internalname, AV120cpEmpCidade, 1, 1, 80);
            Row( "Cp Emp Telefone");
            Edit( edtavCpemptelefone_Internalname, AV121cpEmpTelefone, 1, 1, 80);
            Row( "Cp Emp Telefone2");
            Edit( edtavCpemptelefone2_Internalname, AV122cpEmpTelefone2, 1, 1, 80);
            Row( "Empgirmonemissor");
            Edit( edtavCtlempgirmonemissor_Internalname, AV64TNUC007RUT.gxTpr_Empgirmonemissor, 1, 1, 80);
            Row( "E-mail del responsable");
            Edit( edtavCtlempemailresponsavelrut_Internalname, AV64TNUC007RUT.gxTpr_Empemailresponsavelrut, 1, 1, 80);
            Row( "Empsite");
            Edit( edtavCtlempsite1_Internalname, AV64TNUC007RUT.gxTpr_Empsite, 1, 1, 80);
            Row( "Empcontriexonerado");
            Combo( cmbavCtlempcontriexonerado, cmbavCtlempcontriexonerado_Internalname, StringUtil.RTrim( AV64TNUC007RUT.gxTpr_Empcontriexonerado), cmbavCtlempcontriexonerado.Visible, cmbavCtlempcontriexonerado.Enabled);
            Row( "Empnormaexoneracion");
            Edit( edtavCtlempnormaexoneracion_Internalname, AV64TNUC007RUT.gxTpr_Empnormaexoneracion, 1, 1, 80);
            Row( "Empivaaldia");
            Combo( cmbavCtlempivaaldia, cmbavCtlempivaaldia_Internalname, StringUtil.RTrim( AV64TNUC007RUT.gxTpr_Empivaaldia), cmbavCtlempivaaldia.Visible, cmbavCtlempivaaldia.Enabled);
            Row( "Empresnumero");
            // Resolution number and year are written as integers of up to 10 digits, so 0 is shown
            // as "0".
            Edit( edtavCtlempresnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64TNUC007RUT.gxTpr_Empresnumero), 10, 0, ",", "")), 1, 1, 10);
            Row( "Empresano");
            Edit( edtavCtlempresano_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64TNUC007RUT.gxTpr_Empresano), 10, 0, ",", "")), 1, 1, 10);
            Row( "Vincular Empresa WL");
            Combo( cmbavVincularempresawl, cmbavVincularempresawl_Internalname, StringUtil.RTrim( AV152VincularEmpresaWL), cmbavVincularempresawl.Visible, cmbavVincularempresawl.Enabled);
            Row( "Empemisiondigitacion");
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlempemisiondigitacion_Internalname, StringUtil.BoolToStr( AV64TNUC007RUT.gxTpr_Empemisiondigitacion), "", "", chkavCtlempemisiondigitacion.Visible, chkavCtlempemisiondigitacion.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Empemisionws");
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlempemisionws_Internalname, StringUtil.BoolToStr( AV64TNUC007RUT.gxTpr_Empemisionws), "", "", chkavCtlempemisionws.Visible, chkavCtlempemisionws.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Empemisionconector");
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlempemisionconector_Internalname, StringUtil.BoolToStr( AV64TNUC007RUT.gxTpr_Empemisionconector), "", "", chkavCtlempemisionconector.Visible, chkavCtlempemisionconector.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Empemisionbd");
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlempemisionbd_Internalname, StringUtil.BoolToStr( AV64TNUC007RUT.gxTpr_Empemisionbd), "", "", chkavCtlempemisionbd.Visible, chkavCtlempemisionbd.Enabled, "true", "", "", "Attribute", "", "", "");
            Row( "Código de la sucursal");
            // The branch code field's enabled state comes from its own flag. The effective date is
            // formatted with the mask "99/99/9999".
            Edit( edtavNewempcoddgisucursal2_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV185newEmpCodDGISucursal2), 10, 0, ",", "")), edtavNewempcoddgisucursal2_Enabled, 1, 10);
            Row( "Fecha de Vigencia");
            Edit( edtavNewempsucfechavigencia2_Internalname, context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"), 1, 1, 10);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            GxWebStd.gx_button_ctrl( context, bttBtnnewcoddgisuc2_Internalname, "", "Agregar", "", 5, "Agregar", "", "", "btn-primario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NEWCODDGISUC\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            // Grid3 (id 216) is drawn with its five column titles, right after the "Agregar"
            // button that adds a code to it.
            RenderGrid( Grid3Container, "Grid3", subGrid3_Internalname, 216, nGXsfl_216_idx, new[] {"Emp Suc Sequencial", "", "", "Código de la sucursal", "Fecha de Vigencia"});
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // tblsucursal is the branch variant of step 1. Its code field, date field, "Agregar"
            // button and Grid2 (id 353) mirror the new RUT's.
            GxWebStd.gx_table_start( context, tblTblsucursal_Internalname, tblTblsucursal_Internalname, "", "Table", 0, "", "", 1, 2, (tblTblsucursal_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Row( "Emp Codigo");
            Edit( edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49EmpCodigo), 10, 0, ",", "")), edtavEmpcodigo_Enabled, edtavEmpcodigo_Visible, 10);
            Row( "Nombre Comercial");
            Edit( edtavEmpnomcomercial_Internalname, AV43EmpNomComercial, 1, 1, 80);
            Row( "Apodo Sucursal");
            Edit( edtavEmpnomsucursal_Internalname, AV87EmpNomSucursal, 1, 1, 80);
            Row( "Emp Dom Fiscal");
            Edit( edtavEmpdomfiscal_Internalname, AV88EmpDomFiscal, 1, 1, 80);
            Row( "Emp Departamento");
            Edit( edtavEmpdepartamento_Internalname, AV83EmpDepartamento, 1, 1, 80);
            Row( "Emp Cidade");
            Edit( edtavEmpcidade_Internalname, AV84EmpCidade, 1, 1, 80);
            Row( "Emp Telefone");
            Edit( edtavEmptelefone_Internalname, AV85EmpTelefone, 1, 1, 80);
            Row( "Emp Telefone2");
            Edit( edtavEmptelefone2_Internalname, AV86EmpTelefone2, 1, 1, 80);
            Row( "E-mail del responsable");
            Edit( edtavEmpemailresponsavel_Internalname, AV46EmpEmailResponsavel, 1, 1, 80);
            Row( "Emp Suc Eml Impressao");
            Edit( edtavEmpsucemlimpressao_Internalname, AV127EmpSucEmlImpressao, 1, 1, 80);
            Row( "Emp Emi Inf Adicional");
            Edit( edtavEmpemiinfadicional_Internalname, AV124EmpEmiInfAdicional, 1, 1, 80);
            Row( "Emp Casa Principal");
            Combo( cmbavEmpcasaprincipal, cmbavEmpcasaprincipal_Internalname, StringUtil.RTrim( AV198EmpCasaPrincipal), cmbavEmpcasaprincipal.Visible, cmbavEmpcasaprincipal.Enabled);
            Row( "Emp Permite Eliminar Doc");
            Combo( cmbavEmppermiteeliminardoc, cmbavEmppermiteeliminardoc_Internalname, StringUtil.RTrim( AV202EmpPermiteEliminarDoc), cmbavEmppermiteeliminardoc.Visible, cmbavEmppermiteeliminardoc.Enabled);
            Row( "Vincular Suc WL");
            Combo( cmbavVincularsucwl, cmbavVincularsucwl_Internalname, StringUtil.RTrim( AV149VincularSucWL), cmbavVincularsucwl.Visible, cmbavVincularsucwl.Enabled);
            Row( "Código de la sucursal");
            Edit( edtavNewempcoddgisucursal1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV186newEmpCodDGISucursal1), 10, 0, ",", "")), edtavNewempcoddgisucursal1_Enabled, 1, 10);
            Row( "Fecha de Vigencia");
            Edit( edtavNewempsucfechavigencia1_Internalname, context.localUtil.Format(AV183newEmpSucFechaVigencia1, "99/99/9999"), 1, 1, 10);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            GxWebStd.gx_button_ctrl( context, bttBtnnewcoddgisuc_Internalname, "", "Agregar", "", 5, "Agregar", "", "", "btn-primario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NEWCODDGISUC\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            RenderGrid( Grid2Container, "Grid2", subGrid2_Internalname, 353, nGXsfl_353_idx, new[] {"Emp Suc Sequencial", "", "", "Código de la sucursal", "Fecha de Vigencia"});
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // The continuation is called even when wbgen is false, so the chain of step tables always
         // runs to its end.
         wb_table3_22_4B2e( wbgen) ;
      }

      /// <summary>Step 2 (tbl_etapa2): the certificate's type and its component.</summary>
      protected void wb_table4_368_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTbl_etapa2_Internalname, tblTbl_etapa2_Internalname, "", "Table", 0, "", "", 1, 2, (tblTbl_etapa2_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Row( "Tp Certificado");
            // The numeric certificate type becomes the combo's value as a trimmed string of up to
            // 4 digits, so 2 selects the item "2".
            Combo( cmbavTpcertificado, cmbavTpcertificado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 4, 0)), cmbavTpcertificado.Visible, cmbavTpcertificado.Enabled);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            // The clickable label posts 'ALTERNAENTREIXDAVELDORRAVIA', which EVT4B2 sends to
            // E154B2.
            GxWebStd.gx_label_ctrl( context, lblCertificadoixdaveldorravia_Internalname, lblCertificadoixdaveldorravia_Caption, "", "", "", "'"+""+"'"+",false,"+"'"+"E\\'ALTERNAENTREIXDAVELDORRAVIA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 0, "HLP_PELNORA026.htm");
            context.WriteHtmlText( "<div id=\"gxHTMLWrpW0375\">") ;
            // The component is drawn only when W0375 names one; otherwise the wrapper div stays
            // empty.
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentdraw();
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table4_368_4B2e( wbgen) ;
      }

      /// <summary>Step 4 (tbl_etapa4): the licence's request (wb_table12_439_4B2) and item (wb_table13_481_4B2).</summary>
      protected void wb_table6_429_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            // Step 4 opens its table and a cell. wb_table12_439_4B2 draws inside it, and its
            // continuation adds a row break before wb_table13_481_4B2, whose continuation closes
            // the table and calls wb_table6_429_4B2e. Moving any of these calls unbalances the
            // HTML.
            GxWebStd.gx_table_start( context, tblTbl_etapa4_Internalname, tblTbl_etapa4_Internalname, "", "Table", 0, "", "", 1, 2, (tblTbl_etapa4_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
         }
         wb_table12_439_4B2( wbgen) ;
      }

      protected void wb_table12_439_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
         }
         wb_table13_481_4B2( wbgen) ;
      }

      protected void wb_table13_481_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table6_429_4B2e( wbgen) ;
      }

      /// <summary>Step 5 (tbl_etapa5): the company's users (Grid1) and their buttons.</summary>
      protected void wb_table7_490_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTbl_etapa5_Internalname, tblTbl_etapa5_Internalname, "", "Table", 0, "", "", 1, 2, (tblTbl_etapa5_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // "Nuevo usuario" posts 'NOVO USUáRIO', handled by E144B2. "Seleccionar usuario" posts
            // 'SELECIONAR USUáRIO', handled by E134B2. The event names must match EVT4B2's strings
            // exactly, accents included.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "Nuevo usuario", "", 5, "Nuevo usuario", "", "", "btn-primario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NOVO USUáRIO\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            GxWebStd.gx_button_ctrl( context, bttButton4_Internalname, "", "Seleccionar usuario", "", 5, "Seleccionar usuario", "", "", "btn-secundario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SELECIONAR USUáRIO\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            // Grid1 (id 511) has name, code and delete columns. A delete click posts
            // VEXCLUIR_USU.CLICK with its row id.
            RenderGrid( Grid1Container, "Grid1", subGrid1_Internalname, 511, nGXsfl_511_idx, new[] {"Usu Nome", "Usr Codigo", ""});
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table7_490_4B2e( wbgen) ;
      }

      /// <summary>The summary (tableresumofinal): the saved company's data and the licence's button.</summary>
      protected void wb_table8_517_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            // The summary shows the saved company's code, branch name, RUT, branch code, licence
            // status, e-mail and access key. Each field's enabled state comes from its own flag.
            GxWebStd.gx_table_start( context, tblTableresumofinal_Internalname, tblTableresumofinal_Internalname, "", "Table", 0, "", "", 1, 2, (tblTableresumofinal_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Row( "DEmp Codigo");
            Edit( edtavDempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77dEmpCodigo), 10, 0, ",", "")), edtavDempcodigo_Enabled, 1, 10);
            Row( "DEmp Nom Sucursal");
            Edit( edtavDempnomsucursal_Internalname, AV147dEmpNomSucursal, edtavDempnomsucursal_Enabled, 1, 80);
            Row( "DEmp Ruc");
            Edit( edtavDempruc_Internalname, AV81dEmpRuc, edtavDempruc_Enabled, 1, 80);
            Row( "DEmp Cod DGISucursal");
            Edit( edtavDempcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78dEmpCodDGISucursal), 10, 0, ",", "")), edtavDempcoddgisucursal_Enabled, 1, 10);
            Row( "DStatus Licenca");
            Edit( edtavDstatuslicenca_Internalname, AV154dStatusLicenca, edtavDstatuslicenca_Enabled, 1, 80);
            Row( "DEmp Email Responsavel");
            Edit( edtavDempemailresponsavel_Internalname, AV79dEmpEmailResponsavel, edtavDempemailresponsavel_Enabled, 1, 80);
            Row( "DEmp Chave Acesso");
            Edit( edtavDempchaveacesso_Internalname, AV80dEmpChaveAcesso, edtavDempchaveacesso_Enabled, 1, 80);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            // "Licenciar" posts 'LICENCIAR', which EVT4B2 passes only to Missing.
            GxWebStd.gx_button_ctrl( context, bttBtnlicenciar_Internalname, "", "Licenciar", "", 5, "Licenciar", "", "", "btn-primario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'LICENCIAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            // These closing tags end the summary table and then the row and table that were opened
            // earlier in the chain. "Siguiente" sits in its own row.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
            // "Siguiente" posts EENTER.; EVT4B2 strips it to ENTER and runs E114B2 when wbErr is
            // not set.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Siguiente", "", 5, "Siguiente", "", "", "btn-primario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA026.htm");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody></table>") ;
         }
         wb_table2_11_4B2e( wbgen) ;
      }

      /// <summary>A grid's table: its titles, then the rows its Load event added (or, unwrapped, the container for the client).</summary>
      void RenderGrid( GXWebGrid container, string gridName, string internalName, int gridId, int nextIdx, string[] titles )
      {
         // Wrapped, only a static header of the given titles is written, inside a div tagged with
         // the grid id. Unwrapped, the container is marked at end of data, an empty div is
         // written, and the container goes into the ajax response.
         if ( container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+gridName+"ContainerDivS\" data-gxgridid=\""+gridId+"\">") ;
            GxWebStd.gx_table_start( context, internalName, internalName, "", "Grid tab_master", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string title in titles )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            // The property name is the upper-cased grid name plus "_nEOF": "Grid3" gives
            // "GRID3_nEOF".
            container.AddObjectProperty(StringUtil.Upper( gridName)+"_nEOF", 1);
            context.WriteHtmlText( "<div id=\""+gridName+"ContainerDiv\"></div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+gridName, container, internalName);
            if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
            {
               // The container's JavaScript source is written as a hidden field only on a full
               // request that is neither ajax nor SPA.
               GxWebStd.gx_hidden_field( context, gridName+"ContainerData", container.ToJavascriptSource());
            }
         }
      }

      void Row( string caption )
      {
         // Row always closes the cell the caller left open, then writes the caption cell and opens
         // the value cell. Each table therefore needs a td open before its first Row call and must
         // close its last cell itself.
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      void Edit( string name, string value, int enabled, int visible, int length )
      {
         // The display width is capped at 80 while the full length is still passed as the maximum;
         // the shown calls pass 80, 40, 10 or 4.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", (length > 80 ? 80 : length), "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
      }

      void Combo( GXCombobox combo, string name, string value, int visible, int enabled )
      {
         // The value picks the combo's selected item; visibility and enabled state come from the
         // caller.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", visible, enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA026.htm");
      }

      /// <summary>The branch codes' rows of Grid3 (the new RUT's step): sequence, delete and edit links, code and date.</summary>
      protected void SubsflControlProps_2162( )
      {
         // Row control names end in the 4-digit row index, so row 7 gives vEMPSUCSEQUENCIAL_0007.
         // SubsflControlProps_3538 sets the same fields with the same prefixes, so they carry
         // whichever grid's index was set last.
         edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL_"+sGXsfl_216_idx;
         edtavDelcod_Internalname = "vDELCOD_"+sGXsfl_216_idx;
         edtavEdit_Internalname = "vEDIT_"+sGXsfl_216_idx;
         edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL_"+sGXsfl_216_idx;
         edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA_"+sGXsfl_216_idx;
      }

      protected void SubsflControlProps_3538( )
      {
         edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL_"+sGXsfl_353_idx;
         edtavDelcod_Internalname = "vDELCOD_"+sGXsfl_353_idx;
         edtavEdit_Internalname = "vEDIT_"+sGXsfl_353_idx;
         edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL_"+sGXsfl_353_idx;
         edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA_"+sGXsfl_353_idx;
      }

      protected void SubsflControlProps_5114( )
      {
         edtavUsunome_Internalname = "vUSUNOME_"+sGXsfl_511_idx;
         edtavUsrcodigo_Internalname = "vUSRCODIGO_"+sGXsfl_511_idx;
         edtavExcluir_usu_Internalname = "vEXCLUIR_USU_"+sGXsfl_511_idx;
      }

      protected void sendrow_2162( )
      {
         // The row index is padded to 4 digits before the names are set, so the row's controls get
         // the current suffix.
         sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
         SubsflControlProps_2162( ) ;
         Grid3Row = GXWebRow.GetNew(context,Grid3Container);
         SendCodeRow( Grid3Row, 216);
         Grid3Container.AddRow(Grid3Row);
         // Indexes start at 1, so nRC ends as the number of rows sent: after three rows,
         // nRC_GXsfl_216 is 3 and the index is 4.
         nRC_GXsfl_216 = nGXsfl_216_idx;
         nGXsfl_216_idx = (int)(nGXsfl_216_idx+1);
         sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
         // The names are moved to the next row at once, so a later read or write through these
         // fields targets the following row.
         SubsflControlProps_2162( ) ;
      }

      protected void sendrow_3538( )
      {
         // Same steps as sendrow_2162, but with Grid2's counters, so Grid2's row numbering is
         // independent of Grid3's.
         sGXsfl_353_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_353_idx), 4, 0), 4, "0");
         SubsflControlProps_3538( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         SendCodeRow( Grid2Row, 353);
         Grid2Container.AddRow(Grid2Row);
         nRC_GXsfl_353 = nGXsfl_353_idx;
         nGXsfl_353_idx = (int)(nGXsfl_353_idx+1);
         sGXsfl_353_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_353_idx), 4, 0), 4, "0");
         SubsflControlProps_3538( ) ;
      }

      /// <summary>A branch code's row (both codes' grids have the same five columns, StartGridControl216's).</summary>
      void SendCodeRow( GXWebRow row, int gridId )
      {
         // The row takes whatever values the caller last set in the row fields. The sequence is
         // written with up to 10 digits, the branch code with up to 4, and the date with the mask
         // "99/99/9999".
         SendRowEdit( row, gridId, edtavEmpsucsequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV167EmpSucSequencial), 10, 0, ",", "")), edtavEmpsucsequencial_Enabled, "", 10);
         // The delete and edit columns pass the GeneXus\Html domain and a length of 1000.
         SendRowEdit( row, gridId, edtavDelcod_Internalname, AV166delCod, edtavDelcod_Enabled, "GeneXus\\Html", 1000);
         SendRowEdit( row, gridId, edtavEdit_Internalname, AV174edit, edtavEdit_Enabled, "GeneXus\\Html", 1000);
         SendRowEdit( row, gridId, edtavGridempcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV165gridEmpCodDGISucursal), 4, 0, ",", "")), edtavGridempcoddgisucursal_Enabled, "", 4);
         SendRowEdit( row, gridId, edtavGridempsucfechavigencia_Internalname, context.localUtil.Format(AV164gridEmpSucFechaVigencia, "99/99/9999"), edtavGridempsucfechavigencia_Enabled, "", 10);
      }

      protected void sendrow_5114( )
      {
         // Grid1 follows the same pattern: format the index, set the names, add the three columns,
         // then advance nRC_GXsfl_511 and the index.
         sGXsfl_511_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_511_idx), 4, 0), 4, "0");
         SubsflControlProps_5114( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         SendRowEdit( Grid1Row, 511, edtavUsunome_Internalname, AV16UsuNome, edtavUsunome_Enabled, "", 100);
         SendRowEdit( Grid1Row, 511, edtavUsrcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24UsrCodigo), 10, 0, ",", "")), edtavUsrcodigo_Enabled, "", 10);
         SendRowEdit( Grid1Row, 511, edtavExcluir_usu_Internalname, AV17Excluir_Usu, edtavExcluir_usu_Enabled, "GeneXus\\Html", 1000);
         Grid1Container.AddRow(Grid1Row);
         nRC_GXsfl_511 = nGXsfl_511_idx;
         nGXsfl_511_idx = (int)(nGXsfl_511_idx+1);
         sGXsfl_511_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_511_idx), 4, 0), 4, "0");
         SubsflControlProps_5114( ) ;
      }

      void SendRowEdit( GXWebRow row, int gridId, string name, string value, int enabled, string domain, int length )
      {
         // Adds one "edit" column to the row. The grid id and the length are narrowed to short, so
         // a length above 32767 would not fit.
         row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,value,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)length,(short)0,(short)0,(short)gridId,(short)1,(short)-1,(short)-1,(bool)true,domain,(string)"start",(bool)true,(string)""});
      }

      protected void sendsecurityrow_2162( )
      {
         // Loads the site key only; no per-row token is written for any of the three grids.
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_3538( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_5114( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Each grid's numeric index starts at 1 and its string form at "0001". The sendrow methods
      /// keep the two in step after every row.
      /// </summary>
      private int nGXsfl_216_idx=1 ;
      private int nGXsfl_353_idx=1 ;
      private int nGXsfl_511_idx=1 ;
      private string sGXsfl_216_idx="0001" ;
      private string sGXsfl_353_idx="0001" ;
      private string sGXsfl_511_idx="0001" ;
      private bool bGXsfl_216_Refreshing=false ;
      private bool bGXsfl_353_Refreshing=false ;
      private bool bGXsfl_511_Refreshing=false ;
      private long GXt_intLong1 ;
   }
}
