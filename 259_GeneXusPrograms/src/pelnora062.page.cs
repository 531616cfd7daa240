/*
 * Serves the company's printing-settings page: it routes the request, reads the settings into page
 * variables, draws them as one table of captioned combos and fields, and lists the printers in a
 * grid. A request enters at webExecute, which creates the combos, initializes, routes Ajax calls
 * in INITWEB and hands drawing to the master page; ExecuteStartEvent then runs START8G2, which
 * reads the posted values. EVT8G2 dispatches posted events, and WB8G0 writes the form. The AV
 * variables carry settings from the Start routine to the drawing. The grid index pair
 * nGXsfl_342_idx and sGXsfl_342_idx is shared by Load, row sending and the posted-row check, so
 * all three must move both together.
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
   /// Impresión, the company's printing settings, which the control panel (pelnora020) opens: the
   /// pieces that stand in no part, written after the built pages (pelnora024, pelnora073) from the
   /// page's own pieces beside it (the posted values STRUP8G0 reads, the combos init_web_controls
   /// fills, the cursors initialize binds, the event metadata). Its events stand in no part: Start
   /// reads what the page's cursors show (the company's settings, H008G3), Refresh the printing
   /// task's interval (H008G4), Load sends the printer's row; the other events' code stands in no
   /// part, and each of them answers with a message naming itself (EventMissing).
   /// </summary>
   public partial class pelnora062 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: builds its own context, so it loads the data stores before asking
      /// for "Default", and marks itself main.
      /// </summary>
      public pelnora062( )
      {
         context = ( IGxContext )( new GxContext( ));
         // Must run before GetDataStore below, or the "Default" store would not be registered in
         // this new context.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor: borrows the caller's context and does not load data stores or set a
      /// theme, so the caller's context must already hold the "Default" store.
      /// </summary>
      public pelnora062( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page directly; it clears the static flag and then runs the full web cycle.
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
      /// Every combo that WB8G0 draws and whose CurrentValue Combo sets must exist here; a combo
      /// left out would be null when the form is written.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEmpimpparceiro = new GXCombobox();
         cmbavEmpimpcotacao = new GXCombobox();
         cmbavEmpimpmedpagamento = new GXCombobox();
         cmbavEmpimpdestacaradenda = new GXCombobox();
         cmbavEmpimpformatodecimales = new GXCombobox();
         cmbavEmpimpsinaldescrec = new GXCombobox();
         cmbavEmpimpcfeinfadicional = new GXCombobox();
         cmbavEmpimpemiinfadicional = new GXCombobox();
         cmbavEmpimprcpinfadirecep = new GXCombobox();
         cmbavEmpimpcfeitedescricao = new GXCombobox();
         cmbavEmpimpiteretpercinfoadicional = new GXCombobox();
         cmbavEmpimpindfaturacaonofacturable = new GXCombobox();
         cmbavEmpimprcpenddstentrega = new GXCombobox();
         cmbavEmpimpqtdpreservico = new GXCombobox();
         cmbavEmpimppreunitservico = new GXCombobox();
         cmbavFormatoimpressao = new GXCombobox();
         cmbavEmpimpfonte = new GXCombobox();
         cmbavEmpimpcolcodigo = new GXCombobox();
         cmbavEmpimpindfaturacao = new GXCombobox();
         cmbavEmpimpquaindfaturacao = new GXCombobox();
         cmbavEmpimpmontototal = new GXCombobox();
         cmbavEmpimpdesrecitens = new GXCombobox();
         cmbavEmpimpdtavencae = new GXCombobox();
         cmbavEmpimpdadosemissor = new GXCombobox();
         cmbavEmpimpsubtottopohoja = new GXCombobox();
         cmbavEmpimpdescrecacimanetohoja = new GXCombobox();
         cmbavEmpimppercivaa4 = new GXCombobox();
         cmbavEmpimpdadosemissora5 = new GXCombobox();
         cmbavEmpimpmontototala5 = new GXCombobox();
         cmbavEmpimpsubtottopoa5 = new GXCombobox();
         cmbavEmpimpdescrecacimanetoa5 = new GXCombobox();
         cmbavEmpimpcolcodigoa5 = new GXCombobox();
         cmbavEmpimpadendaabajotot = new GXCombobox();
         cmbavEmpimpvalorpesovuelto = new GXCombobox();
         cmbavEmpimprollocodigo = new GXCombobox();
         cmbavEmpimpsubtottoporollo110 = new GXCombobox();
         cmbavEmpimpdescrecacimanetorollo110 = new GXCombobox();
         cmbavEmpimppercivarollo = new GXCombobox();
         cmbavUtilizarimpressaoauto = new GXCombobox();
         cmbavTipoimpressaotela = new GXCombobox();
         cmbavEmpimptipo = new GXCombobox();
      }

      /// <summary>
      /// Routes the request by its first parameter, which is read and decrypted only when no
      /// parameters have been taken yet (nGotPars 0). Any routed call that fails IsValidAjaxCall
      /// sets GxWebError to 1 and returns, which stops the start event and content rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Keeps the raw value so that a plain page request can restore it after decryption.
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
               // A dynamic call consumes the next parameter as its target and ends the routing
               // here.
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Grid1") == 0 )
            {
               // Reads the grid's row count and current index from the posted values; the (int)
               // cast truncates, so a posted "3.9" becomes 3 and "7" stays 7.
               nRC_GXsfl_342 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_342"), "."), 18, MidpointRounding.ToEven));
               nGXsfl_342_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_342_idx"), "."), 18, MidpointRounding.ToEven));
               sGXsfl_342_idx = GetPar( "sGXsfl_342_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Builds one new grid row for the client and stops, without drawing the page.
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An Ajax event sets event mode and then takes the following parameter as the real
               // first one.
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
               // A full-Ajax event skips setting event mode but, like the Ajax event, moves on to
               // the next parameter.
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
               // For a plain request, the undecrypted first parameter is put back so later code
               // sees it as posted.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage support, the current URL is pushed on the context's stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: the combos must exist and the page must be initialized before INITWEB
      /// reads parameters. Non-Ajax calls go through the master page, which draws this page inside
      /// itself. cleanup runs on every path.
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
            // After the master page runs, an error-free Ajax request answers with JSON, or, when a
            // redirect is pending, with headers and the redirect.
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
      /// PA8G2 always runs; START8G2 runs only for a normal, error-free request. The return value
      /// is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA8G2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8G2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the head and the form's opening. The BASE tag is written only when sDynURL is
      /// non-empty, and the master's styles are added only when the page is not wrapped (nGXWrapped
      /// other than 1).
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, the body starts fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora062.aspx") + "\">");
         // These three hidden fields carry the posted event's name, grid and row, which EVT8G2
         // reads back with cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input placed first in the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Fetches the site key into GXKey for the hashes and encryption written after it.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The grid's row count and paging state and the variables the events take in (the metadata's iparms).</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Row count as plain digits, up to 8 wide with no decimals: 12 rows gives "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_342", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_342), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMENSAGEM", AV13Mensagem);
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV74isNuvem);
         // The include, alter and delete flags go out as one digit each (0 or 1 from pnuc002).
         GxWebStd.gx_hidden_field( context, "vOBJUSRINCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30ObjUsrIncluir), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOBJUSREXCLUIR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32ObjUsrExcluir), 1, 0, ",", "")));
         // Grid paging state, so the next request resumes at the same first record and end-of-data
         // flag.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
      }

      /// <summary>
      /// Closes the form: the page's hiddens and focus control first, then the Ajax key, the
      /// security token, the component objects, the server commands and the state, all inside the
      /// form. The scripts are added after &lt;/form&gt;.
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
      /// Wraps the content in a div classed from the form class plus "-fx"; a blank class falls
      /// back to "Form", giving "gx-ct-body Form-fx". Ajax calls and errors write nothing here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE8G2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT8G2( ) ;
      }

      /// <summary>
      /// True to match the data-HasEnter="true" that RenderHtmlOpenForm writes on the body.
      /// </summary>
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
         return formatLink("pelnora062.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA062" ;
      }

      public override string GetPgmdesc( )
      {
         return "Impresión" ;
      }

      /// <summary>
      /// Resets the drawing state so WB8G0 draws the form from the start, then clears pending
      /// redirects, user returns and the handled flag. STRUP8G0 runs last to read the posted
      /// values. The generator meta is added only for non-SPA requests that expose metadata.
      /// </summary>
      protected void START8G2( )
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
         Form.Meta.addItem("description", "Impresión", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP8G0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, in that order, so the events see the values STRUP8G0 has
      /// read.
      /// </summary>
      protected void WS8G2( )
      {
         START8G2( ) ;
         EVT8G2( ) ;
      }

      /// <summary>
      /// Runs the posted event: the buttons' and combos' events by name (the metadata's handlers),
      /// a grid row's Editar or Excluir with the row's keys read back and checked against its hash.
      /// </summary>
      protected void EVT8G2( )
      {
         // Events are read only from POST requests, and not at all when a redirect is pending, the
         // user has returned, or an error occurred.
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
                  // The first character is the event type. "M" events are skipped, and "E" events
                  // are handled below. For example, "EENTER." becomes type "E" with the rest
                  // "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing "." marks a page event: "ENTER." is trimmed to "ENTER" and
                        // matched by name. Names that match nothing run no handler but still set
                        // wbHandled.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           context.wbHandled = 1;
                           // Runs before any handler, both here and for grid events.
                           dynload_actions( ) ;
                           if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              E118G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VUTILIZARIMPRESSAOAUTO.CLICK") == 0 )
                           {
                              E128G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VTIPOIMPRESSAOTELA.CLICK") == 0 )
                           {
                              E138G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADICIONAR'") == 0 )
                           {
                              E148G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VEMPIMPPARCEIRO.CLICK") == 0 )
                           {
                              E158G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VFORMATOIMPRESSAO.CLICK") == 0 )
                           {
                              E168G2 ();
                           }
                        }
                        else
                        {
                           // Grid events end in a 4-digit row number. For "VEDITAR.CLICK.0003",
                           // the type becomes "0003" and sEvt becomes "VEDITAR.CLICK.", which the
                           // prefix test matches.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "VEDITAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) )
                           {
                              // The row number becomes the grid index: "0003" gives 3, padded back
                              // to "0003" so that the row controls' names match that row.
                              nGXsfl_342_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_342_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_342_idx), 4, 0), 4, "0");
                              SubsflControlProps_3422( ) ;
                              // Reads the row's posted values under the row-suffixed names just
                              // set, such as "IMPAPELIDO_0003".
                              AV28Editar = cgiGet( edtavEditar_Internalname);
                              AV34Excluir = cgiGet( edtavExcluir_Internalname);
                              A845ImpApelido = cgiGet( edtImpApelido_Internalname);
                              A837ImpNome = cgiGet( edtImpNome_Internalname);
                              // The posted nickname and name are checked against the row's hash;
                              // if GxWebError is set, the method returns before either handler
                              // runs.
                              CheckSecurityRow8G342( sGXsfl_342_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // Drops the trailing "." so the name compares as "VEDITAR.CLICK".
                              // Any other name that passed the prefix test goes to the Excluir
                              // handler.
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              if ( StringUtil.StrCmp(sEvt, "VEDITAR.CLICK") == 0 )
                              {
                                 E218G2 ();
                              }
                              else
                              {
                                 E208G2 ();
                              }
                           }
                        }
                     }
                     // Set for every non-"M" event, whether or not a handler matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Start: the user's rights on the page and the session's globals, as the control panel's
      /// other pages start (pelnora024: pnuc002 with the page's name, the four flags this page
      /// declares and takes in; no right to look sends to pelnora004), then the company's printing
      /// settings (H008G3) into the page's variables, a null column keeping the default that
      /// initialize gives. The printing type (EmpImpTipo: 0 "No imprimir", 1-3 the screen's types)
      /// shows as "use automatic printing" and the screen type, whose lists hold the same codes.
      /// </summary>
      protected void E178G2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Gets the four rights for this page's name; Consultar decides access below.
         new pnuc002(context ).execute(  AV94Pgmname, out  AV29ObjUsrConsultar, out  AV30ObjUsrIncluir, out  AV31ObjUsrAlterar, out  AV32ObjUsrExcluir) ;
         // With no right to look, the page calls pelnora004 with "1" and the page's name in an
         // encrypted, checksummed query, and blocks the form.
         if ( 0 == AV29ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV94Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Fills the session globals by reference; the company code used by both cursors comes
         // from here.
         new pnuc004(context ).execute(  2, ref  AV11VariaveisGlobais) ;
         /* Using cursor H008G3 */
         pr_default.execute(1, new Object[] {AV11VariaveisGlobais.gxTpr_Codigoempresa});
         if ( pr_default.getStatus(1) != 101 )
         {
            A1EmpCodigo = H008G3_A1EmpCodigo[0];
            AV38FormatoImpressao = H008G3_A1171EmpImpNvoFormato[0];
            AV36EmpImpColCodigo = H008G3_A1172EmpImpColCodigo[0];
            AV37EmpImpIndFaturacao = H008G3_A1173EmpImpIndFaturacao[0];
            AV93EmpImpQuaIndFaturacao = Setting( H008G3_A2542EmpImpQuaIndFaturacao, H008G3_n2542EmpImpQuaIndFaturacao, AV93EmpImpQuaIndFaturacao);
            // A null printing type keeps the current AV8EmpImpTipo instead of taking the column's
            // value.
            AV8EmpImpTipo = (short)(H008G3_n840EmpImpTipo[0] ? AV8EmpImpTipo : H008G3_A840EmpImpTipo[0]);
            AV92EmpImpColCodigoA5 = Setting( H008G3_A2434EmpImpColCodigoA5, H008G3_n2434EmpImpColCodigoA5, AV92EmpImpColCodigoA5);
            AV40EmpImpParceiro = H008G3_A1205EmpImpParceiro[0];
            AV41EmpImpParSoftware = Setting( H008G3_A1206EmpImpParSoftware, H008G3_n1206EmpImpParSoftware, AV41EmpImpParSoftware);
            AV42EmpImpSitio = Setting( H008G3_A1207EmpImpSitio, H008G3_n1207EmpImpSitio, AV42EmpImpSitio);
            AV43EmpImpEmail = Setting( H008G3_A1208EmpImpEmail, H008G3_n1208EmpImpEmail, AV43EmpImpEmail);
            AV44EmpBase64PDF = Setting( H008G3_A864EmpBase64PDF, H008G3_n864EmpBase64PDF, AV44EmpBase64PDF);
            AV56EmpImpDadosEmissor = H008G3_A1437EmpImpDadosEmissor[0];
            AV57EmpImpCotacao = Setting( H008G3_A1449EmpImpCotacao, H008G3_n1449EmpImpCotacao, AV57EmpImpCotacao);
            AV58EmpImpMontoTotal = Setting( H008G3_A1450EmpImpMontoTotal, H008G3_n1450EmpImpMontoTotal, AV58EmpImpMontoTotal);
            AV59EmpImpDtaVenCAE = Setting( H008G3_A1492EmpImpDtaVenCAE, H008G3_n1492EmpImpDtaVenCAE, AV59EmpImpDtaVenCAE);
            AV61EmpImpDesRecItens = H008G3_A1548EmpImpDesRecItens[0];
            AV62EmpImpFonte = Setting( H008G3_A1550EmpImpFonte, H008G3_n1550EmpImpFonte, AV62EmpImpFonte);
            AV63EmpImpPercIVARollo = Setting( H008G3_A1557EmpImpPercIVARollo, H008G3_n1557EmpImpPercIVARollo, AV63EmpImpPercIVARollo);
            AV64EmpImpMedPagamento = Setting( H008G3_A1617EmpImpMedPagamento, H008G3_n1617EmpImpMedPagamento, AV64EmpImpMedPagamento);
            AV66EmpImpDescRecAcimaNetoHoja = Setting( H008G3_A1619EmpImpDescRecAcimaNetoHoja, H008G3_n1619EmpImpDescRecAcimaNetoHoja, AV66EmpImpDescRecAcimaNetoHoja);
            AV68EmpImpDescRecAcimaNetoRollo110 = Setting( H008G3_A1621EmpImpDescRecAcimaNetoRollo110, H008G3_n1621EmpImpDescRecAcimaNetoRollo110, AV68EmpImpDescRecAcimaNetoRollo110);
            AV65EmpImpSubTotTopoHoja = Setting( H008G3_A1618EmpImpSubTotTopoHoja, H008G3_n1618EmpImpSubTotTopoHoja, AV65EmpImpSubTotTopoHoja);
            AV67EmpImpSubTotTopoRollo110 = Setting( H008G3_A1620EmpImpSubTotTopoRollo110, H008G3_n1620EmpImpSubTotTopoRollo110, AV67EmpImpSubTotTopoRollo110);
            AV69EmpImpDestacarAdenda = Setting( H008G3_A1626EmpImpDestacarAdenda, H008G3_n1626EmpImpDestacarAdenda, AV69EmpImpDestacarAdenda);
            AV70EmpImpAdendaAbajoTot = H008G3_A1631EmpImpAdendaAbajoTot[0];
            AV76EmpImpValorPesoVuelto = H008G3_A2187EmpImpValorPesoVuelto[0];
            AV71EmpImpMontoTotalA5 = H008G3_A1638EmpImpMontoTotalA5[0];
            AV72EmpImpSubTotTopoA5 = H008G3_A1639EmpImpSubTotTopoA5[0];
            AV73EmpImpDescRecAcimaNetoA5 = H008G3_A1640EmpImpDescRecAcimaNetoA5[0];
            AV75EmpImpDadosEmissorA5 = H008G3_A1694EmpImpDadosEmissorA5[0];
            AV78EmpImpPercIVAA4 = Setting( H008G3_A2225EmpImpPercIVAA4, H008G3_n2225EmpImpPercIVAA4, AV78EmpImpPercIVAA4);
            AV79EmpImpQtdPreServico = Setting( H008G3_A2282EmpImpQtdPreServico, H008G3_n2282EmpImpQtdPreServico, AV79EmpImpQtdPreServico);
            AV89EmpImpPreUnitServico = Setting( H008G3_A2370EmpImpPreUnitServico, H008G3_n2370EmpImpPreUnitServico, AV89EmpImpPreUnitServico);
            AV90EmpImpIndFaturacaoNoFacturable = Setting( H008G3_A2371EmpImpIndFaturacaoNoFacturable, H008G3_n2371EmpImpIndFaturacaoNoFacturable, AV90EmpImpIndFaturacaoNoFacturable);
            AV91EmpImpRcpEndDstEntrega = Setting( H008G3_A2372EmpImpRcpEndDstEntrega, H008G3_n2372EmpImpRcpEndDstEntrega, AV91EmpImpRcpEndDstEntrega);
            AV80EmpImpCfeInfAdicional = Setting( H008G3_A2286EmpImpCFEInfAdicional, H008G3_n2286EmpImpCFEInfAdicional, AV80EmpImpCfeInfAdicional);
            AV81EmpImpEmiInfAdicional = Setting( H008G3_A2287EmpImpEmiInfAdicional, H008G3_n2287EmpImpEmiInfAdicional, AV81EmpImpEmiInfAdicional);
            AV82EmpImpRcpInfAdiRecep = Setting( H008G3_A2288EmpImpRcpInfAdiRecep, H008G3_n2288EmpImpRcpInfAdiRecep, AV82EmpImpRcpInfAdiRecep);
            AV84EmpImpCFEIteDescricao = Setting( H008G3_A2290EmpImpCFEIteDescricao, H008G3_n2290EmpImpCFEIteDescricao, AV84EmpImpCFEIteDescricao);
            AV83EmpImpIteRetPercInfoAdicional = Setting( H008G3_A2289EmpImpIteRetPercInfoAdicional, H008G3_n2289EmpImpIteRetPercInfoAdicional, AV83EmpImpIteRetPercInfoAdicional);
            AV85EmpImpRolloCodigo = Setting( H008G3_A2291EmpImpRolloCodigo, H008G3_n2291EmpImpRolloCodigo, AV85EmpImpRolloCodigo);
            AV87EmpImpSinalDescRec = Setting( H008G3_A2293EmpImpSinalDescRec, H008G3_n2293EmpImpSinalDescRec, AV87EmpImpSinalDescRec);
            AV86EmpImpFormatoDecimales = Setting( H008G3_A2292EmpImpFormatoDecimales, H008G3_n2292EmpImpFormatoDecimales, AV86EmpImpFormatoDecimales);
            // The one stored type feeds two controls. For example, type 2 gives "S" and screen
            // type 2, while type 0 gives "N" and leaves the screen type unchanged.
            AV22UtilizarImpressaoAuto = ( ( AV8EmpImpTipo > 0 ) ? "S" : "N");
            if ( AV8EmpImpTipo > 0 )
            {
               AV24TipoImpressaoTela = AV8EmpImpTipo;
            }
         }
         // Closes cursor 1 on both paths, whether or not a row was found.
         pr_default.close(1);
      }

      /// <summary>A nullable setting's value, or the page's default where the column is null.</summary>
      static string Setting( string[] value, bool[] isNull, string byDefault )
      {
         return isNull[0] ? byDefault : value[0] ;
      }

      /// <summary>
      /// Refresh: the interval of the company's printing task (H008G4), which the page shows only as
      /// text. Which panels the choices show (the metadata's outputs) stands in no part, so the page
      /// keeps every panel as drawn.
      /// </summary>
      protected void E188G2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         /* Using cursor H008G4 */
         pr_default.execute(2, new Object[] {AV11VariaveisGlobais.gxTpr_Codigoempresa});
         // Cursor 2, keyed by the same company code. With no row (101), the interval text keeps
         // its previous value.
         if ( pr_default.getStatus(2) != 101 )
         {
            A861TarAtiva = H008G4_A861TarAtiva[0];
            A860TarTipo = H008G4_A860TarTipo[0];
            A859TarEmpCodigo = H008G4_A859TarEmpCodigo[0];
            A862TarIntervalo = H008G4_A862TarIntervalo[0];
            // Only the interval reaches the page, as text of up to 10 digits with no decimals: 15
            // becomes "15". AssignAttri sends the new value to the client on Ajax responses.
            AV46TarIntervaloStr = StringUtil.LTrimStr( (decimal)(A862TarIntervalo), 10, 0);
            AssignAttri("", false, "AV46TarIntervaloStr", AV46TarIntervaloStr);
         }
         pr_default.close(2);
      }

      /// <summary>Load: sends the printer's row with its signed keys, then moves to the next row.</summary>
      protected void E198G2( )
      {
         /* Load Routine */
         sendrow_3422( ) ;
         sendsecurityrow_3422( ) ;
         // Moves to the next row. On the last page, passing the records-per-page count wraps back
         // to 1: with 10 per page, index 10 goes to 1; elsewhere it goes to 11.
         nGXsfl_342_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_342_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_342_idx+1);
         // Four digits, zero-padded: 7 gives "0007", the suffix every row control name uses.
         sGXsfl_342_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_342_idx), 4, 0), 4, "0");
         SubsflControlProps_3422( ) ;
      }

      /// <summary>
      /// The page's message for an event whose code stands in no part: the event is named, and
      /// nothing is saved or changed.
      /// </summary>
      protected void EventMissing( string handler )
      {
         // The handlers only set this message; no setting or printer changes through them.
         lblTxtmensagem_Caption = "pelnora062: the event "+handler+" stands in no part; nothing was changed";
         // Sends the caption to the client, so an Ajax event shows the message without a full
         // redraw.
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      protected void E118G2( )
      {
         // The Enter event, posted by Salvar as "EENTER.", ends here with the message only.
         EventMissing( "Enter (E118G2, saving the settings)");
      }

      protected void E128G2( )
      {
         EventMissing( "VUTILIZARIMPRESSAOAUTO.CLICK (E128G2)");
      }

      protected void E138G2( )
      {
         EventMissing( "VTIPOIMPRESSAOTELA.CLICK (E138G2)");
      }

      protected void E148G2( )
      {
         EventMissing( "'ADICIONAR' (E148G2, a new printer)");
      }

      protected void E158G2( )
      {
         EventMissing( "VEMPIMPPARCEIRO.CLICK (E158G2)");
      }

      protected void E168G2( )
      {
         EventMissing( "VFORMATOIMPRESSAO.CLICK (E168G2)");
      }

      protected void E208G2( )
      {
         // The nickname is the one EVT8G2 read from the posted row; RTrim drops the trailing
         // padding before it goes into the message.
         EventMissing( "VEXCLUIR.CLICK (E208G2, deleting printer "+StringUtil.RTrim( A845ImpApelido)+")");
      }

      protected void E218G2( )
      {
         EventMissing( "VEDITAR.CLICK (E218G2, editing printer "+StringUtil.RTrim( A845ImpApelido)+")");
      }

      /// <summary>
      /// The form: the message, every setting in the order STRUP8G0 reads them (each captioned with
      /// its variable's name, the setting panels the metadata shows and hides drawn as their
      /// tables), Salvar (Enter), then the printers' panel: its list and the 'ADICIONAR' link above
      /// the grid. After the grid's rows (wbEnd): the grid's end and Volver.
      /// </summary>
      protected void WB8G0( )
      {
         // On Ajax requests the HTML is suppressed, because the response is JSON.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the form draw once per request: sendrow_3422 calls WB8G0 for every row,
         // and only the first call writes the form.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and form opening, since the master page does
            // not.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA062.htm");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The partner combo fires its click event; its software, e-mail and site fields sit in
            // the panel just below it.
            Combo( "EmpImpParceiro", cmbavEmpimpparceiro, cmbavEmpimpparceiro_Internalname, AV40EmpImpParceiro, "VEMPIMPPARCEIRO.CLICK");
            Panel( tblTblimpparceiro_Internalname, tblTblimpparceiro_Visible);
            Edit( "EmpImpParSoftware", edtavEmpimpparsoftware_Internalname, AV41EmpImpParSoftware, 1);
            Edit( "EmpImpEmail", edtavEmpimpemail_Internalname, AV43EmpImpEmail, 1);
            Edit( "EmpImpSitio", edtavEmpimpsitio_Internalname, AV42EmpImpSitio, 1);
            PanelEnd( );
            Combo( "EmpImpCotacao", cmbavEmpimpcotacao, cmbavEmpimpcotacao_Internalname, AV57EmpImpCotacao, "");
            Combo( "EmpImpMedPagamento", cmbavEmpimpmedpagamento, cmbavEmpimpmedpagamento_Internalname, AV64EmpImpMedPagamento, "");
            Combo( "EmpImpDestacarAdenda", cmbavEmpimpdestacaradenda, cmbavEmpimpdestacaradenda_Internalname, AV69EmpImpDestacarAdenda, "");
            Combo( "EmpImpFormatoDecimales", cmbavEmpimpformatodecimales, cmbavEmpimpformatodecimales_Internalname, AV86EmpImpFormatoDecimales, "");
            Combo( "EmpImpSinalDescRec", cmbavEmpimpsinaldescrec, cmbavEmpimpsinaldescrec_Internalname, AV87EmpImpSinalDescRec, "");
            Combo( "EmpImpCfeInfAdicional", cmbavEmpimpcfeinfadicional, cmbavEmpimpcfeinfadicional_Internalname, AV80EmpImpCfeInfAdicional, "");
            Combo( "EmpImpEmiInfAdicional", cmbavEmpimpemiinfadicional, cmbavEmpimpemiinfadicional_Internalname, AV81EmpImpEmiInfAdicional, "");
            Combo( "EmpImpRcpInfAdiRecep", cmbavEmpimprcpinfadirecep, cmbavEmpimprcpinfadirecep_Internalname, AV82EmpImpRcpInfAdiRecep, "");
            Combo( "EmpImpCFEIteDescricao", cmbavEmpimpcfeitedescricao, cmbavEmpimpcfeitedescricao_Internalname, AV84EmpImpCFEIteDescricao, "");
            Combo( "EmpImpIteRetPercInfoAdicional", cmbavEmpimpiteretpercinfoadicional, cmbavEmpimpiteretpercinfoadicional_Internalname, AV83EmpImpIteRetPercInfoAdicional, "");
            Combo( "EmpImpIndFaturacaoNoFacturable", cmbavEmpimpindfaturacaonofacturable, cmbavEmpimpindfaturacaonofacturable_Internalname, AV90EmpImpIndFaturacaoNoFacturable, "");
            Combo( "EmpImpRcpEndDstEntrega", cmbavEmpimprcpenddstentrega, cmbavEmpimprcpenddstentrega_Internalname, AV91EmpImpRcpEndDstEntrega, "");
            Combo( "EmpImpQtdPreServico", cmbavEmpimpqtdpreservico, cmbavEmpimpqtdpreservico_Internalname, AV79EmpImpQtdPreServico, "");
            Combo( "EmpImpPreUnitServico", cmbavEmpimppreunitservico, cmbavEmpimppreunitservico_Internalname, AV89EmpImpPreUnitServico, "");
            // The format combo fires its click event. The font panel follows, and the column,
            // billing-indicator and other panels come after it.
            Combo( "FormatoImpressao", cmbavFormatoimpressao, cmbavFormatoimpressao_Internalname, AV38FormatoImpressao, "VFORMATOIMPRESSAO.CLICK");
            Panel( tblTbtamrep_Internalname, tblTbtamrep_Visible);
            Combo( "EmpImpFonte", cmbavEmpimpfonte, cmbavEmpimpfonte_Internalname, AV62EmpImpFonte, "");
            PanelEnd( );
            Panel( tblTblempimpcolcodigo_Internalname, tblTblempimpcolcodigo_Visible);
            Combo( "EmpImpColCodigo", cmbavEmpimpcolcodigo, cmbavEmpimpcolcodigo_Internalname, AV36EmpImpColCodigo, "");
            PanelEnd( );
            Panel( tblTblempimpindfaturacao_Internalname, tblTblempimpindfaturacao_Visible);
            Combo( "EmpImpIndFaturacao", cmbavEmpimpindfaturacao, cmbavEmpimpindfaturacao_Internalname, AV37EmpImpIndFaturacao, "");
            PanelEnd( );
            Panel( tblTblempimpquadroindfaturacao_Internalname, tblTblempimpquadroindfaturacao_Visible);
            Combo( "EmpImpQuaIndFaturacao", cmbavEmpimpquaindfaturacao, cmbavEmpimpquaindfaturacao_Internalname, AV93EmpImpQuaIndFaturacao, "");
            PanelEnd( );
            Panel( tblTbmontototal_Internalname, tblTbmontototal_Visible);
            Combo( "EmpImpMontoTotal", cmbavEmpimpmontototal, cmbavEmpimpmontototal_Internalname, AV58EmpImpMontoTotal, "");
            PanelEnd( );
            Panel( tblTbdescrecitens_Internalname, tblTbdescrecitens_Visible);
            Combo( "EmpImpDesRecItens", cmbavEmpimpdesrecitens, cmbavEmpimpdesrecitens_Internalname, AV61EmpImpDesRecItens, "");
            PanelEnd( );
            Panel( tblTbdtavencae_Internalname, tblTbdtavencae_Visible);
            Combo( "EmpImpDtaVenCAE", cmbavEmpimpdtavencae, cmbavEmpimpdtavencae_Internalname, AV59EmpImpDtaVenCAE, "");
            PanelEnd( );
            Panel( tblTbdadosemissor_Internalname, tblTbdadosemissor_Visible);
            Combo( "EmpImpDadosEmissor", cmbavEmpimpdadosemissor, cmbavEmpimpdadosemissor_Internalname, AV56EmpImpDadosEmissor, "");
            PanelEnd( );
            Panel( tblTblimpsubtottopohoja_Internalname, tblTblimpsubtottopohoja_Visible);
            Combo( "EmpImpSubTotTopoHoja", cmbavEmpimpsubtottopohoja, cmbavEmpimpsubtottopohoja_Internalname, AV65EmpImpSubTotTopoHoja, "");
            PanelEnd( );
            Panel( tblTbimpdescarribaindfachoja_Internalname, tblTbimpdescarribaindfachoja_Visible);
            Combo( "EmpImpDescRecAcimaNetoHoja", cmbavEmpimpdescrecacimanetohoja, cmbavEmpimpdescrecacimanetohoja_Internalname, AV66EmpImpDescRecAcimaNetoHoja, "");
            PanelEnd( );
            Combo( "EmpImpPercIVAA4", cmbavEmpimppercivaa4, cmbavEmpimppercivaa4_Internalname, AV78EmpImpPercIVAA4, "");
            Combo( "EmpImpDadosEmissorA5", cmbavEmpimpdadosemissora5, cmbavEmpimpdadosemissora5_Internalname, AV75EmpImpDadosEmissorA5, "");
            Combo( "EmpImpMontoTotalA5", cmbavEmpimpmontototala5, cmbavEmpimpmontototala5_Internalname, AV71EmpImpMontoTotalA5, "");
            Combo( "EmpImpSubTotTopoA5", cmbavEmpimpsubtottopoa5, cmbavEmpimpsubtottopoa5_Internalname, AV72EmpImpSubTotTopoA5, "");
            Combo( "EmpImpDescRecAcimaNetoA5", cmbavEmpimpdescrecacimanetoa5, cmbavEmpimpdescrecacimanetoa5_Internalname, AV73EmpImpDescRecAcimaNetoA5, "");
            Combo( "EmpImpColCodigoA5", cmbavEmpimpcolcodigoa5, cmbavEmpimpcolcodigoa5_Internalname, AV92EmpImpColCodigoA5, "");
            Combo( "EmpImpAdendaAbajoTot", cmbavEmpimpadendaabajotot, cmbavEmpimpadendaabajotot_Internalname, AV70EmpImpAdendaAbajoTot, "");
            Combo( "EmpImpValorPesoVuelto", cmbavEmpimpvalorpesovuelto, cmbavEmpimpvalorpesovuelto_Internalname, AV76EmpImpValorPesoVuelto, "");
            Combo( "EmpImpRolloCodigo", cmbavEmpimprollocodigo, cmbavEmpimprollocodigo_Internalname, AV85EmpImpRolloCodigo, "");
            // This panel nests two panels, so two PanelEnd calls close it, at the inner and outer
            // levels.
            Panel( tblTblconfrollo11cm_Internalname, tblTblconfrollo11cm_Visible);
            Panel( tblTblimpsubtottopo11cm_Internalname, tblTblimpsubtottopo11cm_Visible);
            Combo( "EmpImpSubTotTopoRollo110", cmbavEmpimpsubtottoporollo110, cmbavEmpimpsubtottoporollo110_Internalname, AV67EmpImpSubTotTopoRollo110, "");
            PanelEnd( );
            Panel( tblTbimpdescarribaindfac11cm_Internalname, tblTbimpdescarribaindfac11cm_Visible);
            Combo( "EmpImpDescRecAcimaNetoRollo110", cmbavEmpimpdescrecacimanetorollo110, cmbavEmpimpdescrecacimanetorollo110_Internalname, AV68EmpImpDescRecAcimaNetoRollo110, "");
            PanelEnd( );
            PanelEnd( );
            Combo( "EmpImpPercIVARollo", cmbavEmpimppercivarollo, cmbavEmpimppercivarollo_Internalname, AV63EmpImpPercIVARollo, "");
            Combo( "UtilizarImpressaoAuto", cmbavUtilizarimpressaoauto, cmbavUtilizarimpressaoauto_Internalname, AV22UtilizarImpressaoAuto, "VUTILIZARIMPRESSAOAUTO.CLICK");
            // The screen type goes out as one digit: 2 becomes "2", matching the combo's codes.
            Combo( "TipoImpressaoTela", cmbavTipoimpressaotela, cmbavTipoimpressaotela_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV24TipoImpressaoTela), 1, 0)), "VTIPOIMPRESSAOTELA.CLICK");
            Panel( tblTblintervalotarefa_Internalname, tblTblintervalotarefa_Visible);
            // The interval field is enabled or read-only by edtavTarintervalostr_Enabled.
            Edit( "TarIntervaloStr", edtavTarintervalostr_Internalname, AV46TarIntervaloStr, edtavTarintervalostr_Enabled);
            PanelEnd( );
            Panel( tblTblaux_Internalname, tblTblaux_Visible);
            // The raw printing type is drawn in its own panel beside the two controls derived from
            // it.
            Combo( "EmpImpTipo", cmbavEmpimptipo, cmbavEmpimptipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpImpTipo), 1, 0)), "");
            PanelEnd( );
            context.WriteHtmlText( "</tbody></table>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtjs_Internalname, lblTxtjs_Caption, "", "", lblTxtjs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA062.htm");
            // Salvar posts "EENTER.", which EVT8G2 routes to E118G2.
            GxWebStd.gx_button_ctrl( context, bttBtnsalvar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(342), 3, 0)+",null);", "Salvar", bttBtnsalvar_Jsonclick, 5, "Salvar", "", "", "btn-primario", bttBtnsalvar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA062.htm");
            GxWebStd.gx_table_start( context, tblTbllistaimpressoras_Internalname, tblTbllistaimpressoras_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTbllistaimpressoras_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxblistaimpressoras_Internalname, "Txblistaimpressoras", "", "", lblTxblistaimpressoras_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxblistaimpressoras_Visible, 1, 0, 0, "HLP_PELNORA062.htm");
            // The escaped quotes produce the event 'ADICIONAR', which EVT8G2 matches with its
            // quotes included.
            GxWebStd.gx_label_ctrl( context, lblTxbaddimpressora_Internalname, "Adicionar", "", "", lblTxbaddimpressora_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR\\'."+"'", "", "", 5, "", lblTxbaddimpressora_Visible, 1, 0, 0, "HLP_PELNORA062.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The grid follows the page's wrapping, which decides whether it writes its own HTML
            // table.
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl342( ) ;
         }
         // The grid's closing part runs only when wbEnd holds the grid id 342, and it resets wbEnd
         // so it runs once.
         if ( wbEnd == 342 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid closes the table and div that StartGridControl342 opened.
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // An unwrapped grid writes a placeholder div and sends its content with the Ajax
                  // response.
                  context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
                  // Full grid data goes into the page only on plain requests; Ajax and SPA
                  // requests get just the values field below.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
                  }
               }
            }
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Volver posts "ECANCEL.".
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(342), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA062.htm");
         }
         // Set last, so that later calls, one per row, skip the form.
         wbLoad = true;
      }

      /// <summary>One setting's row: its caption and its combo (firing its click event where the metadata has one).</summary>
      void Combo( string caption, GXCombobox combo, string name, string value, string clickEvent )
      {
         context.WriteHtmlText( "<tr><td>") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlText( "</td><td>") ;
         // A named event becomes, for example, "'EVEMPIMPPARCEIRO.CLICK.'", the form EVT8G2
         // expects. With no event, the combo gets "''" and event type 0 instead of 5.
         string evt = String.IsNullOrEmpty( clickEvent) ? "''" : "'"+"E"+clickEvent+"."+"'";
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", ( String.IsNullOrEmpty( clickEvent) ? 0 : 5), "'"+""+"'"+",false,"+evt, "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA062.htm");
         // Set after drawing, so the combo's kept value matches what was just sent.
         combo.CurrentValue = value;
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Edit( string caption, string name, string value, int enabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlText( "</td><td>") ;
         // The value is formatted with an empty picture and right-trimmed for display. enabled 0
         // draws the field read-only.
         GxWebStd.gx_single_line_edit( context, name, value, StringUtil.RTrim( context.localUtil.Format( value, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA062.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>A panel that the metadata shows and hides: a table in the settings' next row.</summary>
      void Panel( string name, int visible )
      {
         // Opens a full-width row containing a table drawn with the given visibility. Each Panel
         // needs exactly one PanelEnd, or the settings table's rows nest wrongly.
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         GxWebStd.gx_table_start( context, name, name, "", "Table", 0, "", "", 1, 2, "", "", "", visible);
         context.WriteHtmlText( "<tbody>") ;
      }

      void PanelEnd( )
      {
         context.WriteHtmlText( "</tbody></table></td></tr>") ;
      }

      /// <summary>The printers' grid and its header: Editar, Excluir, the nickname and the name.</summary>
      protected void StartGridControl342( )
      {
         // Header cells are written only for a wrapped grid; the two blank titles head the Editar
         // and Excluir columns.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"342\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, "", "", "", subGrid1_Visible);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string title in new[] {"", "", "ImpApelido", "ImpNome"} )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
      }

      /// <summary>Gives the row controls the current row's names (e.g. "IMPAPELIDO_0007").</summary>
      protected void SubsflControlProps_3422( )
      {
         // For example, index "0007" gives "vEDITAR_0007", "vEXCLUIR_0007", "IMPAPELIDO_0007" and
         // "IMPNOME_0007".
         edtavEditar_Internalname = "vEDITAR_"+sGXsfl_342_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_342_idx;
         edtImpApelido_Internalname = "IMPAPELIDO_"+sGXsfl_342_idx;
         edtImpNome_Internalname = "IMPNOME_"+sGXsfl_342_idx;
      }

      /// <summary>Adds the current printer as a grid row: Editar and Excluir (their click events), the nickname and the name.</summary>
      protected void sendrow_3422( )
      {
         // The names must be set before the row's columns are added, since each column is keyed by
         // name.
         SubsflControlProps_3422( ) ;
         // Makes sure the form and the grid's start are written before the first row; later calls
         // draw nothing.
         WB8G0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Every row gets the same class, "Grid tab_masterOdd".
         subGrid1_Linesclass = subGrid1_Class+"Odd";
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" gxrow=\""+sGXsfl_342_idx+"\">") ;
         }
         // The row's suffix rides on the event: "EVEDITAR.CLICK.0003" comes back to EVT8G2 as row
         // 3.
         RowEdit( edtavEditar_Internalname, AV28Editar, "'"+""+"'"+",false,"+"'"+"EVEDITAR.CLICK."+sGXsfl_342_idx+"'", 1, edtavEditar_Enabled, 5);
         RowEdit( edtavExcluir_Internalname, AV34Excluir, "'"+""+"'"+",false,"+"'"+"EVEXCLUIR.CLICK."+sGXsfl_342_idx+"'", edtavExcluir_Visible, edtavExcluir_Enabled, 5);
         // Nickname and name fire no event (type 0).
         RowEdit( edtImpApelido_Internalname, A845ImpApelido, "'"+""+"'"+",false,"+"''", 1, edtImpApelido_Enabled, 0);
         RowEdit( edtImpNome_Internalname, A837ImpNome, "'"+""+"'"+",false,"+"''", 1, edtImpNome_Enabled, 0);
         send_integrity_lvl_hashes8G2( ) ;
         Grid1Container.AddRow(Grid1Row);
         // The row count follows the last index sent, and SendCloseFormHiddens posts it back as
         // nRC_GXsfl_342.
         nRC_GXsfl_342 = nGXsfl_342_idx;
      }

      void RowEdit( string name, string value, string evt, int visible, int enabled, int evtType )
      {
         // Only a wrapped grid writes its own cell tag.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         ROClassString = "Attribute";
         // Adds the column as an edit of 20 characters in grid 342, with its visibility, its
         // enabled flag and event type (5 clickable, 0 plain).
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,StringUtil.RTrim( value),(string)"",evt,(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)visible,(int)enabled,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)500,(short)0,(short)0,(short)342,(short)evtType,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// The row's signed keys (hsh_342_NNNN): the nickname and the name, salted with the grid, the
      /// row and the page, as CheckSecurityRow8G342 builds them again from the posted row.
      /// </summary>
      protected void sendsecurityrow_3422( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to its grid, row and page: row 3 gives "hsh_342_0003PELNORA062".
         // Each value is formatted and right-trimmed as CheckSecurityRow8G342 must rebuild it.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"342"+"_"+sGXsfl_342_idx+"PELNORA062");
         forbiddenHiddens.Add("ImpApelido", StringUtil.RTrim( context.localUtil.Format( A845ImpApelido, "")));
         forbiddenHiddens.Add("ImpNome", StringUtil.RTrim( context.localUtil.Format( A837ImpNome, "")));
         // Stored as "hsh_342_0003" for row 3. Any change to how the nickname or name is formatted
         // here must be made in the posted-row check too, or every Editar and Excluir stops at
         // GxWebError.
         GxWebStd.gx_hidden_field( context, "hsh"+"_"+"342"+"_"+sGXsfl_342_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
      }

      protected void init_default_properties( )
      {
         // These are the ids written into the HTML; posted values come back under them, so
         // renaming one changes what STRUP8G0 and EVT8G2 read.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         divS3_Internalname = "S3";
         divS6_Internalname = "S6";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxtjs_Internalname = "TXTJS";
         subGrid1_Internalname = "GRID1";
         // Row controls start without a suffix; SubsflControlProps_3422 adds the row number before
         // each row.
         edtavEditar_Internalname = "vEDITAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtImpApelido_Internalname = "IMPAPELIDO";
         edtImpNome_Internalname = "IMPNOME";
         cmbavEmpimpparceiro_Internalname = "vEMPIMPPARCEIRO";
         tblTblaux_Internalname = "TBLAUX";
         tblTbdtavencae_Internalname = "TBDTAVENCAE";
         edtavTarintervalostr_Internalname = "vTARINTERVALOSTR";
         edtavEmpimpparsoftware_Internalname = "vEMPIMPPARSOFTWARE";
         edtavEmpimpemail_Internalname = "vEMPIMPEMAIL";
         edtavEmpimpsitio_Internalname = "vEMPIMPSITIO";
         cmbavEmpimpcotacao_Internalname = "vEMPIMPCOTACAO";
         cmbavEmpimpmedpagamento_Internalname = "vEMPIMPMEDPAGAMENTO";
         cmbavEmpimpdestacaradenda_Internalname = "vEMPIMPDESTACARADENDA";
         cmbavEmpimpformatodecimales_Internalname = "vEMPIMPFORMATODECIMALES";
         cmbavEmpimpsinaldescrec_Internalname = "vEMPIMPSINALDESCREC";
         cmbavEmpimpcfeinfadicional_Internalname = "vEMPIMPCFEINFADICIONAL";
         cmbavEmpimpemiinfadicional_Internalname = "vEMPIMPEMIINFADICIONAL";
         cmbavEmpimprcpinfadirecep_Internalname = "vEMPIMPRCPINFADIRECEP";
         cmbavEmpimpcfeitedescricao_Internalname = "vEMPIMPCFEITEDESCRICAO";
         cmbavEmpimpiteretpercinfoadicional_Internalname = "vEMPIMPITERETPERCINFOADICIONAL";
         cmbavEmpimpindfaturacaonofacturable_Internalname = "vEMPIMPINDFATURACAONOFACTURABLE";
         cmbavEmpimprcpenddstentrega_Internalname = "vEMPIMPRCPENDDSTENTREGA";
         cmbavEmpimpqtdpreservico_Internalname = "vEMPIMPQTDPRESERVICO";
         cmbavEmpimppreunitservico_Internalname = "vEMPIMPPREUNITSERVICO";
         cmbavFormatoimpressao_Internalname = "vFORMATOIMPRESSAO";
         cmbavEmpimpfonte_Internalname = "vEMPIMPFONTE";
         cmbavEmpimpcolcodigo_Internalname = "vEMPIMPCOLCODIGO";
         cmbavEmpimpindfaturacao_Internalname = "vEMPIMPINDFATURACAO";
         cmbavEmpimpquaindfaturacao_Internalname = "vEMPIMPQUAINDFATURACAO";
         cmbavEmpimpmontototal_Internalname = "vEMPIMPMONTOTOTAL";
         cmbavEmpimpdesrecitens_Internalname = "vEMPIMPDESRECITENS";
         cmbavEmpimpdtavencae_Internalname = "vEMPIMPDTAVENCAE";
         cmbavEmpimpdadosemissor_Internalname = "vEMPIMPDADOSEMISSOR";
         cmbavEmpimpsubtottopohoja_Internalname = "vEMPIMPSUBTOTTOPOHOJA";
         cmbavEmpimpdescrecacimanetohoja_Internalname = "vEMPIMPDESCRECACIMANETOHOJA";
         cmbavEmpimppercivaa4_Internalname = "vEMPIMPPERCIVAA4";
         cmbavEmpimpdadosemissora5_Internalname = "vEMPIMPDADOSEMISSORA5";
         cmbavEmpimpmontototala5_Internalname = "vEMPIMPMONTOTOTALA5";
         cmbavEmpimpsubtottopoa5_Internalname = "vEMPIMPSUBTOTTOPOA5";
         cmbavEmpimpdescrecacimanetoa5_Internalname = "vEMPIMPDESCRECACIMANETOA5";
         cmbavEmpimpcolcodigoa5_Internalname = "vEMPIMPCOLCODIGOA5";
         cmbavEmpimpadendaabajotot_Internalname = "vEMPIMPADENDAABAJOTOT";
         cmbavEmpimpvalorpesovuelto_Internalname = "vEMPIMPVALORPESOVUELTO";
         cmbavEmpimprollocodigo_Internalname = "vEMPIMPROLLOCODIGO";
         cmbavEmpimpsubtottoporollo110_Internalname = "vEMPIMPSUBTOTTOPOROLLO110";
         cmbavEmpimpdescrecacimanetorollo110_Internalname = "vEMPIMPDESCRECACIMANETOROLLO110";
         cmbavEmpimppercivarollo_Internalname = "vEMPIMPPERCIVAROLLO";
         cmbavUtilizarimpressaoauto_Internalname = "vUTILIZARIMPRESSAOAUTO";
         cmbavTipoimpressaotela_Internalname = "vTIPOIMPRESSAOTELA";
         cmbavEmpimptipo_Internalname = "vEMPIMPTIPO";
         bttBtnsalvar_Internalname = "BTNSALVAR";
         lblTxbaddimpressora_Internalname = "TXBADDIMPRESSORA";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTxbajuda_Internalname = "TXBAJUDA";
         lblTxbajuda2_Internalname = "TXBAJUDA2";
         lblTxbajuda3_Internalname = "TXBAJUDA3";
         lblTxbajuda4_Internalname = "TXBAJUDA4";
         lblTxbajudamdpago_Internalname = "TXBAJUDAMDPAGO";
         lblTxbajudaquaind_Internalname = "TXBAJUDAQUAIND";
         lblTxtajudaimpresion_Internalname = "TXTAJUDAIMPRESION";
         lblTxtajudatarefasagendadas_Internalname = "TXTAJUDATAREFASAGENDADAS";
         tblTblempimpcolcodigo_Internalname = "TBLEMPIMPCOLCODIGO";
         tblTblempimpindfaturacao_Internalname = "TBLEMPIMPINDFATURACAO";
         tblTbmontototal_Internalname = "TBMONTOTOTAL";
         tblTbdescrecitens_Internalname = "TBDESCRECITENS";
         tblTbtamrep_Internalname = "TBTAMREP";
         tblTbdadosemissor_Internalname = "TBDADOSEMISSOR";
         tblTblimpsubtottopohoja_Internalname = "TBLIMPSUBTOTTOPOHOJA";
         tblTbimpdescarribaindfachoja_Internalname = "TBIMPDESCARRIBAINDFACHOJA";
         tblTblconfrollo11cm_Internalname = "TBLCONFROLLO11CM";
         tblTblimpsubtottopo11cm_Internalname = "TBLIMPSUBTOTTOPO11CM";
         tblTbimpdescarribaindfac11cm_Internalname = "TBIMPDESCARRIBAINDFAC11CM";
         tblTblimpparceiro_Internalname = "TBLIMPPARCEIRO";
         tblTbllistaimpressoras_Internalname = "TBLLISTAIMPRESSORAS";
         tblTblintervalotarefa_Internalname = "TBLINTERVALOTAREFA";
         lblTxblistaimpressoras_Internalname = "TXBLISTAIMPRESSORAS";
         tblTblempimpquadroindfaturacao_Internalname = "TBLEMPIMPQUADROINDFATURACAO";
         tblTable1_Internalname = "TABLE1";
         tblTable3_Internalname = "TABLE3";
         cellCella5_Internalname = "CELLA5";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         tblTable4_Internalname = "TABLE4";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         tblTable2_Internalname = "TABLE2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTblconfimpressao_Internalname = "TBLCONFIMPRESSAO";
         lblTxtconfimpressao_Internalname = "TXTCONFIMPRESSAO";
         tblTblpercivarollo_Internalname = "TBLPERCIVAROLLO";
         lblTxtpercivarollo_Internalname = "TXTPERCIVAROLLO";
         tblTblconfrollo_Internalname = "TBLCONFROLLO";
         lblTxtconfrollo_Internalname = "TXTCONFROLLO";
         lblTxbimparriba11cm_Internalname = "TXBIMPARRIBA11CM";
         lblTxtpercivarollo2_Internalname = "TXTPERCIVAROLLO2";
         lblTxtconfrollo11cm_Internalname = "TXTCONFROLLO11CM";
         tblTblimpsubtottopo11cm3_Internalname = "TBLIMPSUBTOTTOPO11CM3";
         lblTxtvalorpesovuelto_Internalname = "TXTVALORPESOVUELTO";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         tblTblimpsubtottopo11cm2_Internalname = "TBLIMPSUBTOTTOPO11CM2";
         lblTxtadendaabajotot_Internalname = "TXTADENDAABAJOTOT";
         tblTblconfrollo11cm2_Internalname = "TBLCONFROLLO11CM2";
         lblTxtconfrollotodos_Internalname = "TXTCONFROLLOTODOS";
         tblTbimpdescarribaindfachoja2_Internalname = "TBIMPDESCARRIBAINDFACHOJA2";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         lblTextblock38_Internalname = "TEXTBLOCK38";
         tblTblimpsubtottopohoja2_Internalname = "TBLIMPSUBTOTTOPOHOJA2";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         tblTbmontototal2_Internalname = "TBMONTOTOTAL2";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         tblTbdadosemissor2_Internalname = "TBDADOSEMISSOR2";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         tblTable6_Internalname = "TABLE6";
         lblTxtconfhoja2_Internalname = "TXTCONFHOJA2";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         lblTxtpercivarollo3_Internalname = "TXTPERCIVAROLLO3";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock34_Internalname = "TEXTBLOCK34";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         tblTblempimpnvoformato_Internalname = "TBLEMPIMPNVOFORMATO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         tblTable5_Internalname = "TABLE5";
         lblTxtconfhoja_Internalname = "TXTCONFHOJA";
         tblTable7_Internalname = "TABLE7";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         lblTextblock35_Internalname = "TEXTBLOCK35";
         tblTblconfiggeral2_Internalname = "TBLCONFIGGERAL2";
         lblTxtconfgeralhoja_Internalname = "TXTCONFGERALHOJA";
         tblTbadendadestacada_Internalname = "TBADENDADESTACADA";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         lblTextblock32_Internalname = "TEXTBLOCK32";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         lblTextblock36_Internalname = "TEXTBLOCK36";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         tblTbcotacao2_Internalname = "TBCOTACAO2";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         tblTbcotacao_Internalname = "TBCOTACAO";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         tblTblempimpindfaturacao2_Internalname = "TBLEMPIMPINDFATURACAO2";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         tblTblconfiggeral_Internalname = "TBLCONFIGGERAL";
         lblTxtconfgeral_Internalname = "TXTCONFGERAL";
         tblTable12_Internalname = "TABLE12";
         divChm_pag_Internalname = "CHM_PAG";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the theme, the control ids and the starting look. Every panel and the Salvar,
      /// Adicionar and Excluir controls start visible, and nothing shown here turns them off.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         // The grid class is also the base of the row class that sendrow_3422 builds.
         subGrid1_Class = "Grid tab_master";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Visible = 1;
         edtavExcluir_Visible = 1;
         bttBtnsalvar_Visible = 1;
         lblTxbaddimpressora_Visible = 1;
         lblTxblistaimpressoras_Visible = 1;
         tblTbllistaimpressoras_Visible = 1;
         tblTblintervalotarefa_Visible = 1;
         tblTblimpparceiro_Visible = 1;
         tblTblempimpcolcodigo_Visible = 1;
         tblTblempimpindfaturacao_Visible = 1;
         tblTblempimpquadroindfaturacao_Visible = 1;
         tblTbmontototal_Visible = 1;
         tblTbdescrecitens_Visible = 1;
         tblTbtamrep_Visible = 1;
         tblTbdadosemissor_Visible = 1;
         tblTblimpsubtottopohoja_Visible = 1;
         tblTbimpdescarribaindfachoja_Visible = 1;
         tblTblconfrollo11cm_Visible = 1;
         tblTblimpsubtottopo11cm_Visible = 1;
         tblTbimpdescarribaindfac11cm_Visible = 1;
         Form.Caption = "Impresión";
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The form's script list is read from index 1 through its count: with two scripts, items
         // 1 and 2 are added.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121509000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Added after the form closes, with the page's own script last.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora062.js", "?2026121509000000", false, true);
      }

      /// <summary>
      /// The grid index starts at row 1, and its string form "0001" must stay in step with it; Load
      /// and EVT8G2 always update both together.
      /// </summary>
      private int nGXsfl_342_idx=1 ;
      private string sGXsfl_342_idx="0001" ;
      private bool bGXsfl_342_Refreshing=false ;
   }
}
