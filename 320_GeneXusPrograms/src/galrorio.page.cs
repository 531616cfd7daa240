/*
 * Runs one web request for the galrorio form and renders it. The constructors bind a context and
 * the Default data store. webExecute creates the controls, initializes state and lets INITTRN
 * route the request by its first parameter. INITTRN reads only the parameters each Ajax action or
 * load needs into the shared A and AV fields, calls that action and returns, so an action call
 * never reaches the full-page setup. Full-page requests instead have their encrypted query string
 * checked, take the key and mode from the request, and get their controls prepared. Draw later
 * writes every control from those same shared fields, and DrawCaption labels only the visible
 * ones.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// The general parameters' transaction (the older version, whose pieces stand in galrorio.&lt;what&gt;.cs, its
   /// declarations galrorio.fields.cs among them): its main piece, page cycle (the Ajax actions XC_59..XC_70 and the loads gxLoad_73..75
   /// dispatched by INITTRN), start and drawing, which stand in no part, written after the built transactions.
   /// </summary>
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point. It builds its own context, loads the data
      /// stores into it, takes Default from them, marks itself as main and sets the Blank theme.
      /// </summary>
      public galrorio( )
      {
         context = new GxContext( );
         // The data stores must be loaded into the new context before GetDataStore can return
         // Default from it.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. The caller's context is
      /// kept as given, so no data stores are loaded here, IsMain stays false and no theme is set.
      /// </summary>
      public galrorio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the key and mode passed by a caller before the page cycle starts. In a full-page
      /// request, INITTRN reads ParCodigo from the request again and overwrites A224ParCodigo, and
      /// it also overwrites Gx_mode unless the first parameter is "viewer".
      /// </summary>
      public void execute( long aP0_ParCodigo ,
                           string aP1_Gx_mode )
      {
         this.A224ParCodigo = aP0_ParCodigo;
         this.Gx_mode = aP1_Gx_mode;
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic, then runs the same cycle as a direct web request.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Each request gets new combo and checkbox instances. They must exist before initialize,
      /// INITTRN and init_web_controls run, because those steps and Draw read and fill them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbParWebTipo = new GXCombobox();
         cmbParFusoHorario = new GXCombobox();
         cmbParValidacaoSincOffline = new GXCombobox();
         cmbParIntCBD = new GXCombobox();
         cmbParNovosRecursosPELNORA130 = new GXCombobox();
         chkParAmbienteTesting = new GXCheckbox();
         chkParAmbienteProducao = new GXCheckbox();
         chkParAmbienteHomologacao = new GXCheckbox();
         cmbParLogRequisicoes = new GXCombobox();
         cmbParMostraComunGCP = new GXCombobox();
         cmbParFormatoV19 = new GXCombobox();
         cmbParAlgoritmoFirma = new GXCombobox();
         cmbParStatusDGI = new GXCombobox();
         cmbParTipoActualizacionConector = new GXCombobox();
         cmbParActualizarCorreoReceptor = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The order matters: controls, then state, then environment, then routing. INITTRN relies
         // on all of them, and it may set GxWebError or write an Ajax answer before any rendering
         // happens.
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // Rendering is skipped for Ajax action calls, because they already answered inside
         // INITTRN. It is also skipped when GxWebError was set, either by a failed Ajax check or
         // by the 403 query-string rejection.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            /* Using coded master page */
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            // The master page takes this object as its data area and drives rendering of the whole
            // page, this form included. For that reason it is created only on the non-Ajax path.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax event request is answered with JSON or a
            // redirect instead of HTML, and only if no error was raised meanwhile.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the collected JSON response is appended to the output.
               // Otherwise, Ajax output is turned off, the headers are sent, and the redirect to
               // wjLoc is dispatched as Ajax commands.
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
         // cleanup runs on every path, including errors and Ajax actions that returned early from
         // INITTRN.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Routes the request by its first parameter, after decryption, against a fixed list of
      /// names. Every Ajax branch follows the same pattern: read its own parameters, register each
      /// with AssignAttri, switch to Ajax call mode, and reject with GxWebError 1 if
      /// IsValidAjaxCall(true) fails. Otherwise it runs the action and returns at once. Event
      /// requests and plain requests fall through to the query-string check and the control setup
      /// below.
      /// </summary>
      protected void INITTRN( )
      {
         // Properties are initialized before any request parameter is read, so every branch starts
         // from the same defaults.
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is read under the ParCodigo name. The raw value is kept in
         // gxfirstwebparm_bkp because DecryptAjaxCall may replace it, and a plain request restores
         // it further down.
         gxfirstwebparm = GetFirstPar( "ParCodigo");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // dyncall passes the next request parameter on to dyncall and then returns, like every
         // action branch after it.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action59") == 0 )
         {
            // Action 59 reads no request parameters. It only needs a valid Ajax call before
            // XC_59_0G31 runs.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_59_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action60") == 0 )
         {
            // Action 60 likewise takes no request parameters.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_60_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action61") == 0 )
         {
            // Action 61 needs ParWebTipo, which is parsed with '.' as the decimal separator and
            // cast to short. For example, "3" becomes 3 and is registered as the one-digit string
            // "3". The value is read and registered before the validity check, so this happens
            // even when the call is then rejected.
            A994ParWebTipo = (short)(NumberUtil.Val( GetPar( "ParWebTipo"), "."));
            AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_61_0G31 ( A994ParWebTipo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action62") == 0 )
         {
            // Actions 62 through 66 take no request parameters and differ only in the action
            // method they run.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_62_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action63") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_63_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action64") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_64_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action65") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_65_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action66") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_66_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action68") == 0 )
         {
            // Action 68 reads the mode, the key and four form values in this order, registering
            // each one, and passes all six to XC_68_0G31 in the same order.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A224ParCodigo = (long)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
            AssignAttri("", false, "A224ParCodigo", StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0));
            // A new signed token for the key is written as the hidden field gxhash_PARCODIGO. The
            // token is built from the key as formatted text, so it matches exactly the key value
            // that was just read.
            GxWebStd.gx_hidden_field( context, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
            // ParUICotizacion stays a decimal and is registered with 4 decimals in 8 positions.
            // For example, 12.5 is registered as "12.5000".
            A1081ParUICotizacion = NumberUtil.Val( GetPar( "ParUICotizacion"), ".");
            AssignAttri("", false, "A1081ParUICotizacion", StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4));
            // ParAlgoritmoFirma is cast to short and registered as a one-digit string, the same
            // form that Draw uses for its combo.
            A1637ParAlgoritmoFirma = (short)(NumberUtil.Val( GetPar( "ParAlgoritmoFirma"), "."));
            AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            A1649ParFormatoV19 = GetPar( "ParFormatoV19");
            AssignAttri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
            // ParValToleranciaMontos is registered with 2 decimals in 4 positions. For example,
            // 0.5 becomes "0.50".
            A1656ParValToleranciaMontos = NumberUtil.Val( GetPar( "ParValToleranciaMontos"), ".");
            AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_68_0G31 ( Gx_mode, A224ParCodigo, A1081ParUICotizacion, A1637ParAlgoritmoFirma, A1649ParFormatoV19, A1656ParValToleranciaMontos) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action69") == 0 )
         {
            // Action 69 needs the mode, the program name held in AV43Pgmname, and ParStatusDGI as
            // a one-digit short.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV43Pgmname = GetPar( "Pgmname");
            AssignAttri("", false, "AV43Pgmname", AV43Pgmname);
            A1537ParStatusDGI = (short)(NumberUtil.Val( GetPar( "ParStatusDGI"), "."));
            AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_69_0G31 ( Gx_mode, AV43Pgmname, A1537ParStatusDGI) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action70") == 0 )
         {
            // Action 70 takes only the TarAtiva text, registered unchanged before XC_70_0G31
            // receives it.
            AV25TarAtiva = GetPar( "TarAtiva");
            AssignAttri("", false, "AV25TarAtiva", AV25TarAtiva);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_70_0G31 ( AV25TarAtiva) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_73") == 0 )
         {
            // Load 73 is keyed by ParWsvInvFirma, a long registered with up to 10 digits.
            A822ParWsvInvFirma = (long)(NumberUtil.Val( GetPar( "ParWsvInvFirma"), "."));
            AssignAttri("", false, "A822ParWsvInvFirma", StringUtil.LTrimStr( (decimal)(A822ParWsvInvFirma), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_73( A822ParWsvInvFirma) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_74") == 0 )
         {
            // Load 74 is keyed the same way by ParWsvDorraVia.
            A820ParWsvDorraVia = (long)(NumberUtil.Val( GetPar( "ParWsvDorraVia"), "."));
            AssignAttri("", false, "A820ParWsvDorraVia", StringUtil.LTrimStr( (decimal)(A820ParWsvDorraVia), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_74( A820ParWsvDorraVia) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_75") == 0 )
         {
            // Load 75 is keyed by ParWsvInvWeb. Unlike loads 73 and 74, it also sets the flag
            // n1008ParWsvInvWeb to false along with the value before the load runs.
            A1008ParWsvInvWeb = (long)(NumberUtil.Val( GetPar( "ParWsvInvWeb"), "."));
            n1008ParWsvInvWeb = false;
            AssignAttri("", false, "A1008ParWsvInvWeb", StringUtil.LTrimStr( (decimal)(A1008ParWsvInvWeb), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_75( A1008ParWsvInvWeb) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // An Ajax event does not return here. After the check it switches to event mode, reads
            // ParCodigo again without decryption, and continues into the shared setup below.
            this.setAjaxEventMode();
            if ( ! this.IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "ParCodigo");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // A full Ajax event runs only the validity check before continuing; unlike gxajaxEvt,
            // it sets no mode here.
            if ( ! this.IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "ParCodigo");
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            // A plain request that fails the non-strict check IsValidAjaxCall(false) stops with
            // GxWebError 1 and gets no further setup.
            GxWebError = 1;
            return  ;
         }
         else
         {
            // A plain request gets back its raw first parameter, which undoes any change
            // DecryptAjaxCall made to it.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( toggleJsOutput )
         {
         }
         // The site key is what decrypts the query string in the check below.
         GXKey = Crypto.GetSiteKey( );
         // Only a full-page request with a non-empty query string and no earlier error is checked.
         // Ajax calls and full Ajax mode skip this step.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString(), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
         {
            // UriDecrypt64 turns the whole query string into GXDecQS, using the site key.
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey );
            // The decoded text must end with a 6-character checksum of everything before it, and
            // must begin with the page name. For example, a 30-character result splits into a
            // 24-character body and 6 checksum characters, and the body must start with the 13
            // characters of galrorio.aspx.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "galrorio.aspx")), "galrorio.aspx") == 0 ) )
            {
               // The query string is replaced by the body with the page name removed. In the
               // example above, that is the last 24 − 13 = 11 characters.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "galrorio.aspx"))));
            }
            else
            {
               // On any mismatch, a 403 status and a short 403 page are written, and the code is
               // logged. GxWebError is also set, so webExecute skips rendering.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         // Only non-Ajax requests take the key and mode from the request. entryPointCalled is
         // reset first, so the inner test depends only on the Ajax modes.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ParCodigo");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! (entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( )) )
            {
               // The first parameter becomes the key and replaces any value given to execute, and
               // a new signed hash of that key is written as a hidden field.
               A224ParCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "A224ParCodigo", StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
               // When the first parameter is "viewer", Mode is not read and Gx_mode keeps whatever
               // value it already had.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            if ( toggleJsOutput )
            {
            }
         }
         toggleJsOutput = isJsOutputEnabled( );
         // Controls are set up after the key and mode are settled, for every request that reaches
         // this point, Ajax events included.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // The generator meta tag is added only for non-SPA requests whose context exposes
         // metadata. The description tag below is added every time.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework", 0) ;
            }
         }
         Form.Meta.addItem("description", "Parámetros Generales", 0) ;
         // The redirect target and the return and handled flags start cleared for this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Only full page loads put the focus on the ParDirArquivos edit, which is the first input
         // Draw writes.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtParDirArquivos_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // wbErr starts false for this request.
         wbErr = false;
         context.SetDefaultTheme("Blank", false);
         // When local storage is not supported, the context records the current URL itself.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the start sequence in a fixed order: standaloneStartupServer, then disabling the
      /// standard buttons, then applying the enable states, and finally Process, which runs with
      /// those states already in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// The form: each control that the pieces read or set, in the order that standaloneStartupServer reads
      /// them, captioned with its attribute's name; the messages, then the confirm and back buttons.
      /// </summary>
      protected void Draw( )
      {
         // The form is opened first and SendCloseFormHiddens closes it at the end, so every
         // control below lies inside the form.
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         // The title comes from lblTxttitulo_Caption, so the title text can be changed before Draw
         // runs.
         GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParDirArquivos", edtParDirArquivos_Internalname, 1);
         // The text is right-trimmed for both the value and the displayed text. The edit is always
         // visible, and edtParDirArquivos_Enabled alone decides whether it can be edited.
         GxWebStd.gx_single_line_edit( context, edtParDirArquivos_Internalname, StringUtil.RTrim( A246ParDirArquivos), StringUtil.RTrim( A246ParDirArquivos), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParDirArquivos_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParWebTipo", cmbParWebTipo_Internalname, 1);
         // The combo receives the short as a one-digit string; for example, 2 becomes "2". Its
         // enabled state comes from the combo object built in createObjects.
         GxWebStd.gx_combobox_ctrl1( context, cmbParWebTipo, cmbParWebTipo_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A994ParWebTipo), 1, 0)), 1, "", 0, "", "", "", 1, cmbParWebTipo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudaparwebtipo_Internalname, lblTxtajudaparwebtipo_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         // This label is clickable. Its event string fires the 'EDITARWS' event, and
         // lblTxteditarws_Visible decides whether it appears at all.
         GxWebStd.gx_label_ctrl( context, lblTxteditarws_Internalname, "Txteditarws", "", "", "", "'"+""+"'"+",false,"+"'"+"E\\'EDITARWS\\'."+"'", "", "TextBlock", 5, "", lblTxteditarws_Visible, 1, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParFusoHorario", cmbParFusoHorario_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParFusoHorario, cmbParFusoHorario_Internalname, StringUtil.RTrim( A552ParFusoHorario), 1, "", 0, "", "", "", 1, cmbParFusoHorario.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudafusohorario_Internalname, lblTxtajudafusohorario_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParExpLimite", edtParExpLimite_Internalname, 1);
         // ParExpLimite is shown with up to 5 digits; ParQtdDocRequisicao and ParQtdRangoAnular
         // follow with 4 and 7.
         GxWebStd.gx_single_line_edit( context, edtParExpLimite_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParExpLimite_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParQtdDocRequisicao", edtParQtdDocRequisicao_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParQtdDocRequisicao_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParQtdDocRequisicao_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParQtdRangoAnular", edtParQtdRangoAnular_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParQtdRangoAnular_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParQtdRangoAnular_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudaqtdanulacao_Internalname, lblTxtajudaqtdanulacao_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParValidacaoSincOffline", cmbParValidacaoSincOffline_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParValidacaoSincOffline, cmbParValidacaoSincOffline_Internalname, StringUtil.RTrim( A1561ParValidacaoSincOffline), 1, "", 0, "", "", "", 1, cmbParValidacaoSincOffline.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParIntCBD", cmbParIntCBD_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParIntCBD, cmbParIntCBD_Internalname, StringUtil.RTrim( A1546ParIntCBD), 1, "", 0, "", "", "", 1, cmbParIntCBD.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParNovosRecursosPELNORA130", cmbParNovosRecursosPELNORA130_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParNovosRecursosPELNORA130, cmbParNovosRecursosPELNORA130_Internalname, StringUtil.RTrim( A1655ParNovosRecursosPELNORA130), 1, "", 0, "", "", "", 1, cmbParNovosRecursosPELNORA130.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         // The three environment checkboxes show their booleans through BoolToStr, with "true" as
         // the checked value, and each takes its enabled state from its own checkbox object.
         DrawCaption( "ParAmbienteTesting", chkParAmbienteTesting_Internalname, 1);
         GxWebStd.gx_checkbox_ctrl( context, chkParAmbienteTesting_Internalname, StringUtil.BoolToStr( A1587ParAmbienteTesting), "", "", 1, chkParAmbienteTesting.Enabled, "true", "", "", "Attribute", "", "", "");
         DrawCaption( "ParAmbienteProducao", chkParAmbienteProducao_Internalname, 1);
         GxWebStd.gx_checkbox_ctrl( context, chkParAmbienteProducao_Internalname, StringUtil.BoolToStr( A1589ParAmbienteProducao), "", "", 1, chkParAmbienteProducao.Enabled, "true", "", "", "Attribute", "", "", "");
         DrawCaption( "ParAmbienteHomologacao", chkParAmbienteHomologacao_Internalname, 1);
         GxWebStd.gx_checkbox_ctrl( context, chkParAmbienteHomologacao_Internalname, StringUtil.BoolToStr( A1588ParAmbienteHomologacao), "", "", 1, chkParAmbienteHomologacao.Enabled, "true", "", "", "Attribute", "", "", "");
         // From here on, several captions take the control's Visible value, so hiding a control
         // also hides its label, because DrawCaption writes nothing for 0.
         DrawCaption( "ParLogRequisicoes", cmbParLogRequisicoes_Internalname, cmbParLogRequisicoes.Visible);
         GxWebStd.gx_combobox_ctrl1( context, cmbParLogRequisicoes, cmbParLogRequisicoes_Internalname, StringUtil.RTrim( A1510ParLogRequisicoes), 1, "", 0, "", "", "", cmbParLogRequisicoes.Visible, cmbParLogRequisicoes.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParMostraComunGCP", cmbParMostraComunGCP_Internalname, cmbParMostraComunGCP.Visible);
         // ParMostraComunGCP is a boolean shown in a combo, so its value passes through BoolToStr
         // first.
         GxWebStd.gx_combobox_ctrl1( context, cmbParMostraComunGCP, cmbParMostraComunGCP_Internalname, StringUtil.RTrim( StringUtil.BoolToStr( A1781ParMostraComunGCP)), 1, "", 0, "", "", "", cmbParMostraComunGCP.Visible, cmbParMostraComunGCP.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParIntervaloConsultaLicencia", edtParIntervaloConsultaLicencia_Internalname, edtParIntervaloConsultaLicencia_Visible);
         // ParIntervaloConsultaLicencia is shown with up to 3 digits, and its help label has a
         // separate visibility flag.
         GxWebStd.gx_single_line_edit( context, edtParIntervaloConsultaLicencia_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtParIntervaloConsultaLicencia_Visible, edtParIntervaloConsultaLicencia_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudaintconsulta_Internalname, lblTxtajudaintconsulta_Caption, "", "", "", "", "", "TextBlock", 0, "", lblTxtajudaintconsulta_Visible, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParDiaLimiteInactivaciones", edtParDiaLimiteInactivaciones_Internalname, edtParDiaLimiteInactivaciones_Visible);
         // The two day-limit edits, for inactivations and for activations, each have their own
         // visibility flag, as do their help labels.
         GxWebStd.gx_single_line_edit( context, edtParDiaLimiteInactivaciones_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtParDiaLimiteInactivaciones_Visible, edtParDiaLimiteInactivaciones_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxbajudadiainactvacion_Internalname, lblTxbajudadiainactvacion_Caption, "", "", "", "", "", "TextBlock", 0, "", lblTxbajudadiainactvacion_Visible, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParDiaLimiteActivaciones", edtParDiaLimiteActivaciones_Internalname, edtParDiaLimiteActivaciones_Visible);
         GxWebStd.gx_single_line_edit( context, edtParDiaLimiteActivaciones_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtParDiaLimiteActivaciones_Visible, edtParDiaLimiteActivaciones_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxbajudadiaactvacion_Internalname, lblTxbajudadiaactvacion_Caption, "", "", "", "", "", "TextBlock", 0, "", lblTxbajudadiaactvacion_Visible, 1, 1, "HLP_GALRORIO.htm");
         // The control label is always visible; only its caption can vary.
         GxWebStd.gx_label_ctrl( context, lblTxtcontrolemgt_Internalname, lblTxtcontrolemgt_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParRutDGI", edtParRutDGI_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParRutDGI_Internalname, StringUtil.RTrim( A225ParRutDGI), StringUtil.RTrim( A225ParRutDGI), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParRutDGI_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParRutDGITestes", edtParRutDGITestes_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParRutDGITestes_Internalname, StringUtil.RTrim( A1319ParRutDGITestes), StringUtil.RTrim( A1319ParRutDGITestes), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParRutDGITestes_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParFormatoV19", cmbParFormatoV19_Internalname, 1);
         // ParFormatoV19 is a text value and goes to its combo as it stands, only right-trimmed.
         GxWebStd.gx_combobox_ctrl1( context, cmbParFormatoV19, cmbParFormatoV19_Internalname, StringUtil.RTrim( A1649ParFormatoV19), 1, "", 0, "", "", "", 1, cmbParFormatoV19.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParAlgoritmoFirma", cmbParAlgoritmoFirma_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParAlgoritmoFirma, cmbParAlgoritmoFirma_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1637ParAlgoritmoFirma), 1, 0)), 1, "", 0, "", "", "", 1, cmbParAlgoritmoFirma.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParUICotizacion", edtParUICotizacion_Internalname, 1);
         // ParUICotizacion is shown with 4 decimals in 8 positions; for example, 5.25 shows as
         // "5.2500". This is the same form action 68 registers.
         GxWebStd.gx_single_line_edit( context, edtParUICotizacion_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4)), StringUtil.RTrim( StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParUICotizacion_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParValToleranciaMontos", edtParValToleranciaMontos_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParValToleranciaMontos_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2)), StringUtil.RTrim( StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParValToleranciaMontos_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudavalmontos_Internalname, lblTxtajudavalmontos_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParStatusDGI", cmbParStatusDGI_Internalname, 1);
         // ParStatusDGI and ParTipoActualizacionConector are shorts passed to their combos as
         // one-digit strings.
         GxWebStd.gx_combobox_ctrl1( context, cmbParStatusDGI, cmbParStatusDGI_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1537ParStatusDGI), 1, 0)), 1, "", 0, "", "", "", 1, cmbParStatusDGI.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudacomunicacao_Internalname, lblTxtajudacomunicacao_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "ParTipoActualizacionConector", cmbParTipoActualizacionConector_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParTipoActualizacionConector, cmbParTipoActualizacionConector_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1612ParTipoActualizacionConector), 1, 0)), 1, "", 0, "", "", "", 1, cmbParTipoActualizacionConector.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParFchHorActualizacionConector", edtParFchHorActualizacionConector_Internalname, edtParFchHorActualizacionConector_Visible);
         // Date-time values are written with TToC, using '/' for the date and ':' for the time,
         // and the same call fills both the value and the displayed text.
         GxWebStd.gx_single_line_edit( context, edtParFchHorActualizacionConector_Internalname, StringUtil.RTrim( context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 8, 0, 0, "/", ":", " ")), StringUtil.RTrim( context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 8, 0, 0, "/", ":", " ")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtParFchHorActualizacionConector_Visible, edtParFchHorActualizacionConector_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         // The same caption labels a second edit bound to the variable
         // AV35ParFchHorActualizacionConector. Each edit has its own visibility flag, so one can
         // be shown without the other.
         DrawCaption( "ParFchHorActualizacionConector", edtavParfchhoractualizacionconector_Internalname, edtavParfchhoractualizacionconector_Visible);
         GxWebStd.gx_single_line_edit( context, edtavParfchhoractualizacionconector_Internalname, StringUtil.RTrim( context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 8, 0, 0, "/", ":", " ")), StringUtil.RTrim( context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 8, 0, 0, "/", ":", " ")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtavParfchhoractualizacionconector_Visible, edtavParfchhoractualizacionconector_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         // This clickable label fires the 'AUTOMATICO DATA ATUALIZACAO CONECTOR' event, and
         // lblTxbautomatico_Visible decides whether it appears.
         GxWebStd.gx_label_ctrl( context, lblTxbautomatico_Internalname, "Txbautomatico", "", "", "", "'"+""+"'"+",false,"+"'"+"E\\'AUTOMATICO DATA ATUALIZACAO CONECTOR\\'."+"'", "", "TextBlock", 5, "", lblTxbautomatico_Visible, 1, 0, "HLP_GALRORIO.htm");
         // Txbeditar has no event string, so it only shows text; its visibility has its own flag.
         GxWebStd.gx_label_ctrl( context, lblTxbeditar_Internalname, "Txbeditar", "", "", "", "", "", "TextBlock", 0, "", lblTxbeditar_Visible, 1, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParActualizarCorreoReceptor", cmbParActualizarCorreoReceptor_Internalname, 1);
         GxWebStd.gx_combobox_ctrl1( context, cmbParActualizarCorreoReceptor, cmbParActualizarCorreoReceptor_Internalname, StringUtil.RTrim( A1594ParActualizarCorreoReceptor), 1, "", 0, "", "", "", 1, cmbParActualizarCorreoReceptor.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_GALRORIO.htm");
         DrawCaption( "ParActualizarCorreoIntervalo", edtParActualizarCorreoIntervalo_Internalname, 1);
         // ParActualizarCorreoIntervalo is shown with up to 4 digits, next to the correo update
         // combo it goes with.
         GxWebStd.gx_single_line_edit( context, edtParActualizarCorreoIntervalo_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParActualizarCorreoIntervalo_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxtajudaatucorreo_Internalname, lblTxtajudaatucorreo_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         DrawCaption( "Versao", edtavVersao_Internalname, 1);
         // Versao shows the variable AV21Versao, not an attribute, and edtavVersao_Enabled decides
         // whether it is editable.
         GxWebStd.gx_single_line_edit( context, edtavVersao_Internalname, StringUtil.RTrim( AV21Versao), StringUtil.RTrim( AV21Versao), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavVersao_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParVerConector", edtParVerConector_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParVerConector_Internalname, StringUtil.RTrim( A1084ParVerConector), StringUtil.RTrim( A1084ParVerConector), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParVerConector_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParFchHorActualizacionVersion", edtParFchHorActualizacionVersion_Internalname, 1);
         // The version and DGI sync timestamps are always visible; ParSincNubeFchHoraUlt alone has
         // a visibility flag.
         GxWebStd.gx_single_line_edit( context, edtParFchHorActualizacionVersion_Internalname, StringUtil.RTrim( context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 8, 0, 0, "/", ":", " ")), StringUtil.RTrim( context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 8, 0, 0, "/", ":", " ")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParFchHorActualizacionVersion_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParFchHorSncDGIRucEmisores", edtParFchHorSncDGIRucEmisores_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParFchHorSncDGIRucEmisores_Internalname, StringUtil.RTrim( context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 8, 0, 0, "/", ":", " ")), StringUtil.RTrim( context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 8, 0, 0, "/", ":", " ")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParFchHorSncDGIRucEmisores_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParSincNubeFchHoraUlt", edtParSincNubeFchHoraUlt_Internalname, edtParSincNubeFchHoraUlt_Visible);
         GxWebStd.gx_single_line_edit( context, edtParSincNubeFchHoraUlt_Internalname, StringUtil.RTrim( context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 8, 0, 0, "/", ":", " ")), StringUtil.RTrim( context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 8, 0, 0, "/", ":", " ")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtParSincNubeFchHoraUlt_Visible, edtParSincNubeFchHoraUlt_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParVerXSD", edtParVerXSD_Internalname, 1);
         GxWebStd.gx_single_line_edit( context, edtParVerXSD_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtParVerXSD_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         DrawCaption( "ParCodigo", edtParCodigo_Internalname, edtParCodigo_Visible);
         // The key is drawn last among the fields, with up to 10 digits and its own visibility
         // flag.
         GxWebStd.gx_single_line_edit( context, edtParCodigo_Internalname, StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0)), StringUtil.RTrim( StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0)), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtParCodigo_Visible, edtParCodigo_Enabled, 0, "text", "", 40, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_GALRORIO.htm");
         // Confirmar fires the EENTER event, and both its visible and its enabled state come from
         // fields.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", "", 5, "", "", "", "BtnEnter", bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", 2, "HLP_GALRORIO.htm");
         // Voltar runs bttBtnvoltar_Jsonclick on click and is always enabled; only its visibility
         // varies.
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Voltar", bttBtnvoltar_Jsonclick, 7, "", "", "", "BtnVoltar", bttBtnvoltar_Visible, 1, "standard", "", "", "", 1, "HLP_GALRORIO.htm");
         GxWebStd.gx_label_ctrl( context, lblTxbjavascript_Internalname, lblTxbjavascript_Caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 1, "HLP_GALRORIO.htm");
         // Writes the form's hidden fields and then closes the form.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Writes a line break and a label bound to the control's internal name, or nothing when
      /// visible is 0; any other value writes the label. For example, ("ParRutDGI", "X", 1) writes
      /// &lt;br/&gt;&lt;label for="X"&gt;ParRutDGI&lt;/label&gt;.
      /// </summary>
      protected void DrawCaption( string caption ,
                                  string controlname ,
                                  int visible )
      {
         if ( visible == 0 )
         {
            return  ;
         }
         context.WriteHtmlText( "<br/><label for=\""+controlname+"\">"+caption+"</label> ") ;
      }
   }

}
