/*
 * Serves a web form for one general-parameters record, identified by the key ParCodigo and opened
 * in a mode (Gx_mode). Either constructor wires up the context and three named data stores, and
 * execute can preset the key and mode before running the request. webExecute builds the form
 * controls and then calls INITTRN. INITTRN looks at the first request parameter and either hands
 * the request to one Ajax handler and stops, or does the normal page setup. When no error is set
 * and the request is not an Ajax call, a master page is loaded to render the page. cleanup runs at
 * the end of every path.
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
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      public galrorio( )
      {
         // Used when the page is the entry point: it creates its own context, loads the data
         // stores into it and marks itself as main, so the theme is set here as well.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors look up the same three data stores by name, so the fields are set
         // however the page is built.
         dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object already owns the request: the caller's context is reused and
      /// IsMain is false, so no data stores are loaded and no theme is set here.
      /// </summary>
      public galrorio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The key and mode are stored before the page runs. In a non-Ajax request INITTRN reads them
      /// again from the request parameters and overwrites them, and Mode is skipped only when the
      /// first parameter is "viewer".
      /// </summary>
      public void execute( long aP0_ParCodigo ,
                           string aP1_Gx_mode )
      {
         this.A224ParCodigo = aP0_ParCodigo;
         this.Gx_mode = aP1_Gx_mode;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Marks the page as non-static and then runs the same web pipeline as a direct HTTP
         // request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the combobox and checkbox objects for the form's list and flag fields. webExecute
      /// calls this first, so the controls exist before initialize and INITTRN use them.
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
         cmbParHabilitaLogsElastic = new GXCombobox();
         cmbParNivelLogsElastic = new GXCombobox();
         cmbParGoogleAnalAtivado = new GXCombobox();
         cmbParSsoGoogle = new GXCombobox();
         cmbParSsoGoogleUsuarios = new GXCombobox();
         cmbParVersaoRECAPTCHA = new GXCombobox();
         cmbParBlkTransient = new GXCombobox();
         cmbParBlkPermanent = new GXCombobox();
         cmbParBlkUndetermined = new GXCombobox();
         cmbParTipoActualizacionConector = new GXCombobox();
         cmbParActualizarCorreoReceptor = new GXCombobox();
         cmbParDGIFueraServicio = new GXCombobox();
         cmbParStatusDGI = new GXCombobox();
         cmbParFormatoV21 = new GXCombobox();
         cmbParFormatoV221 = new GXCombobox();
         cmbParFormatoV232 = new GXCombobox();
         cmbParFormatoV233 = new GXCombobox();
         cmbParFormatoV24 = new GXCombobox();
         cmbParFormatoV25 = new GXCombobox();
         cmbParAlgoritmoFirma = new GXCombobox();
         cmbParConManualVerDGI = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The order matters: controls first, then field initialization, then request routing.
         // INITTRN can set GxWebError or switch on Ajax call mode, and the checks below depend on
         // both.
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // Ajax action handlers in INITTRN switch on Ajax call mode and return early, so only
         // ordinary page and event requests reach the master page.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            /* Using coded master page */
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run an Ajax request, one of two things happens. If no
            // redirect is pending, the JSON response is written. Otherwise headers are rendered
            // and the client is sent to context.wjLoc, which INITTRN clears before any event runs.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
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
         // Runs on every path, including after errors and early returns from INITTRN.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      protected void INITTRN( )
      {
         // Properties are initialized before any branch below reads or assigns fields.
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is read under the name ParCodigo and then decrypted. A copy of the
         // raw value is kept so it can be restored for plain page requests.
         gxfirstwebparm = GetFirstPar( "ParCodigo");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Each action branch below follows the same pattern. It reads its named parameters,
         // echoes them to the client with AssignAttri, and switches on Ajax call mode. It then
         // validates the call: on failure it sets GxWebError to 1 and returns, otherwise it runs
         // its handler and returns. The parameters are parsed before the validation.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action124") == 0 )
         {
            // NumberUtil.Val parses with "." as the decimal separator. LTrimStr with 10 and 2
            // formats the value to two decimals with leading spaces trimmed, so 3.5 is echoed as
            // "3.50".
            AV46NumeroVersao = NumberUtil.Val( GetPar( "NumeroVersao"), ".");
            AssignAttri("", false, "AV46NumeroVersao", StringUtil.LTrimStr( AV46NumeroVersao, 10, 2));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_124_0G31 ( AV46NumeroVersao) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action125") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_125_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action126") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_126_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action127") == 0 )
         {
            // The parsed number is cast to short and echoed with length 1 and no decimals, so only
            // single-digit values keep their full text.
            A994ParWebTipo = (short)(NumberUtil.Val( GetPar( "ParWebTipo"), "."));
            AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_127_0G31 ( A994ParWebTipo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action128") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_128_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action129") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_129_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action130") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_130_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action131") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_131_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action132") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_132_0G31 ( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action134") == 0 )
         {
            // This action collects the mode, the key and several field values and passes them all
            // to one handler. The key is parsed as a long.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A224ParCodigo = (long)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
            AssignAttri("", false, "A224ParCodigo", StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0));
            // The signed token is rebuilt with the same "ZZZZZZZZZ9" picture as in the plain page
            // path, so a given key gives the same formatted text in both places.
            GxWebStd.gx_hidden_field( context, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
            A1081ParUICotizacion = NumberUtil.Val( GetPar( "ParUICotizacion"), ".");
            // The n-prefixed companion flag of each field is cleared whenever a value is read into
            // that field from the request.
            n1081ParUICotizacion = false;
            AssignAttri("", false, "A1081ParUICotizacion", StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4));
            A1637ParAlgoritmoFirma = (short)(NumberUtil.Val( GetPar( "ParAlgoritmoFirma"), "."));
            AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            A2186ParFormatoV221 = GetPar( "ParFormatoV221");
            AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
            A1656ParValToleranciaMontos = NumberUtil.Val( GetPar( "ParValToleranciaMontos"), ".");
            AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
            A552ParFusoHorario = GetPar( "ParFusoHorario");
            n552ParFusoHorario = false;
            AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_134_0G31 ( Gx_mode, A224ParCodigo, A1081ParUICotizacion, A1637ParAlgoritmoFirma, A2186ParFormatoV221, A1656ParValToleranciaMontos, A552ParFusoHorario) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action135") == 0 )
         {
            // Only the mode and one text field are passed to this handler. Text values are taken
            // as they are, with no numeric parsing.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A2066ParDGIFueraServicio = GetPar( "ParDGIFueraServicio");
            AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_135_0G31 ( Gx_mode, A2066ParDGIFueraServicio) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action136") == 0 )
         {
            AV25TarAtiva = GetPar( "TarAtiva");
            AssignAttri("", false, "AV25TarAtiva", AV25TarAtiva);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_136_0G31 ( AV25TarAtiva) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel48_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel49_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel50_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel51_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel52_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel53_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel72_") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_140") == 0 )
         {
            // Each gxLoad_ branch takes one long key from its own named parameter and passes it to
            // the matching gxLoad_ method after validation.
            A822ParWsvInvFirma = (long)(NumberUtil.Val( GetPar( "ParWsvInvFirma"), "."));
            AssignAttri("", false, "A822ParWsvInvFirma", StringUtil.LTrimStr( (decimal)(A822ParWsvInvFirma), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_140( A822ParWsvInvFirma) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_141") == 0 )
         {
            A820ParWsvDorraVia = (long)(NumberUtil.Val( GetPar( "ParWsvDorraVia"), "."));
            AssignAttri("", false, "A820ParWsvDorraVia", StringUtil.LTrimStr( (decimal)(A820ParWsvDorraVia), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_141( A820ParWsvDorraVia) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_142") == 0 )
         {
            A1008ParWsvInvWeb = (long)(NumberUtil.Val( GetPar( "ParWsvInvWeb"), "."));
            // As with the other loaders, the key is parsed the same way, and this field also
            // clears its companion n-flag.
            n1008ParWsvInvWeb = false;
            AssignAttri("", false, "A1008ParWsvInvWeb", StringUtil.LTrimStr( (decimal)(A1008ParWsvInvWeb), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_142( A1008ParWsvInvWeb) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the action branches, the event branches do not return. After validation they
            // read the first parameter again, without decrypting it, and go on into the shared
            // setup below.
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
            if ( ! this.IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Full-Ajax events skip setAjaxEventMode but otherwise follow the same path as
            // gxajaxEvt.
            gxfirstwebparm = GetFirstPar( "ParCodigo");
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( toggleJsOutput )
         {
         }
         // The site key set here is the key used to decrypt the query string just below.
         GXKey = Crypto.GetSiteKey( );
         // Query-string decryption only happens for ordinary requests: the query string must be
         // non-empty, no error may be set, and the request must not be in Ajax call or full-Ajax
         // mode.
         if ( ( StringUtil.StrCmp(context.GetRequestQueryString(), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey );
            // The decrypted text is accepted only if two things hold. Its last 6 characters must
            // equal the 6-character checksum of everything before them, and it must start with the
            // page name.
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "galrorio.aspx")), "galrorio.aspx") == 0 ) )
            {
               // Drops the 6 checksum characters and the 12-character "galrorio.aspx" prefix. For a
               // 30-character decrypted string, the checksum covers the first 24 characters, and
               // the last 12 of those become the query string.
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "galrorio.aspx"))));
            }
            else
            {
               // When either check fails, the request gets a 403 status, a small HTML body and a
               // log entry. GxWebError is set, so webExecute skips the master page.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         // Ordinary requests re-read the first parameter and take the record key from it. They
         // also take the mode from the Mode parameter unless the first parameter is "viewer".
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            // entryPointCalled is cleared right away and this branch only runs outside the Ajax
            // modes, so the inner condition holds whenever this block is reached.
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ParCodigo");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! (entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( )) )
            {
               // The key is parsed from the first parameter as a decimal with "." separator and
               // then cast to long. This replaces any value set through execute.
               A224ParCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "A224ParCodigo", StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0));
               // The formatted key is signed and written as the hidden field gxhash_PARCODIGO, so
               // the page carries a signed copy of the key it was opened with.
               GxWebStd.gx_hidden_field( context, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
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
         // The JavaScript output state is read again before init_web_controls, because the
         // branches above may have changed the mode.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta tag is added only for non-SPA requests whose context exposes
            // metadata. The description tag below is added on every request that gets this far.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Parámetros Generales", 0) ;
         // The redirect target, user-return and handled flags are reset before any event handling,
         // so webExecute's WillRedirect check reflects only this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the files-directory field, and only on full page loads, so
            // Ajax responses do not move the focus.
            GX_FocusControl = edtParDirArquivos_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Blank", false);
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // Without local storage support, the current URL is pushed onto the context so it can
            // be tracked on the server.
            context.PushCurrentUrl();
         }
      }
   }

}
