/*
 * Serves a web page that lists batches in a grid, with filters for code, receptor ID, creation
 * dates and status, a pager, and actions applied to the ticked rows. A request enters through
 * execute or webExecute. These create the controls, initialize, and read the first parameter in
 * INITWEB to pick dynamic call, ajax event or full page mode. Outside ajax call mode they hand
 * this object to the master page as its data area before running it. Posted events are decoded in
 * EVTF02 from the hidden _EventName field written by RenderHtmlOpenForm, while WBF00 draws the
 * view and counts the grid rows. Per-row control names live in shared fields that RowNames
 * rewrites for each four-digit row index, and the grid row count and an integrity hash over the
 * page total make a round trip through hidden fields written by SendCloseFormHiddens.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of zaltarex (Mantenimiento de Lote) that stand in no part: its main piece, page
   /// cycle, drawing, grid rows, its routine S132 (whether a row is ticked) and its declarations, written after
   /// its own pieces.
   /// </summary>
   public partial class zaltarex : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone page with a fresh context. The data stores are loaded into that
      /// context first, so the "Logs" and "Default" lookups that follow find them; the page then
      /// marks itself as the main object and sets the "Blank" theme.
      /// </summary>
      public zaltarex( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds the page on a context owned by the caller, so it neither loads data stores nor sets
      /// a theme. It only looks up the "Logs" and "Default" stores from that context and marks
      /// itself as not main.
      /// </summary>
      public zaltarex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; it only forwards to ExecutePrivate, which runs the full web cycle.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Clears isStatic before running the request cycle through webExecute.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five combos and the row checkbox. webExecute calls this first, before
      /// initialize and INITWEB, so every later step finds the control objects in place rather than
      /// null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFillotsituacao = new GXCombobox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbavLotsituacao = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavNovolotsituacao = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Properties are set before any parameter is read, and parameters are parsed only when
         // none were taken yet, that is, when nGotPars is zero.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw first parameter is kept in gxfirstwebparm_bkp before decryption, because the
            // plain request branch below puts it back.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is validated, answered by dyncall with the next parameter, and
            // ends here. An invalid call sets GxWebError to 1 and returns, which stops later
            // rendering.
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
               // An ajax event switches to event mode, is validated, and then advances
               // gxfirstwebparm to the next parameter.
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
               // A full ajax event is validated the same way, but unlike the branch above it sets
               // no mode before advancing to the next parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Any other first parameter means a plain request. It is validated with false
               // instead of true, and on success the undecrypted parameter saved above is
               // restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context reports no local storage support, the current URL is pushed to the
         // context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: controls must exist before initialize, and INITWEB needs initialized
         // properties and may switch to ajax call mode or set GxWebError.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In ajax call mode nothing is rendered here; the master page is skipped and only cleanup
         // runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with this page's context, then
            // given this page as its data area before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // For an error-free ajax request, output is re-enabled and the JSON response is
            // written. When a redirect is pending instead, output is disabled again, headers are
            // written, and the redirect and queued ajax commands are sent.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path that reaches the end of webExecute, including requests where INITWEB
         // flagged an error.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAF02 does its setup only once per instance. The return value is 1 in ajax call mode
         // and 0 otherwise, and STARTF02 runs only for a non-ajax request without an error.
         PAF02( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTF02( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title comes from the form caption, and a BASE element is written only when sDynURL
         // is not empty.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // In wrapped mode (nGXWrapped is 1) the master page styles are skipped. The same test
         // below also leaves out the form element and its hidden event fields.
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The framework scripts carry the build number as a query string and the configuration
         // script carries the cache invalidation token, so a new build or token makes browsers
         // fetch fresh copies.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The data-HasEnter and data-Skiponenter attributes are added only when not wrapped. Both
         // are false, which matches HasEnterEvent.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
         context.WriteHtmlText( "<body ") ;
         // Body colours come from the form. A back colour and a text colour become
         // "background-color:X;color:Y;", with each converted by BuildHTMLColor.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            // The form posts back to zaltarex.aspx. The three hidden fields written next are the
            // ones EVTF02 reads to learn which event, grid and row were fired.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("zaltarex.aspx") + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // The hash input is the salt entry plus the page total formatted with an 18-character
         // picture, so the hidden "hsh" value changes whenever AV35TotalPaginas changes. It is
         // hashed with the site key through GetEncryptedHash.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"ZALTAREX");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         // The integrity hash is written first, then the grid row count that S132 parses back on
         // the next post. Counts are written with NToC and trimmed on the left, so a row count of
         // 12 is sent as "12".
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_72", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_72), 8, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "vTOTALCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34TotalCFE), 18, 0, ",", "")));
         // The boolean set by S132 and the program name also travel as hidden fields, along with
         // the grid record count.
         GxWebStd.gx_boolean_hidden_field( context, "vISTEMCFESELECIONADO", AV24isTemCFESelecionado);
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV76Pgmname));
         GxWebStd.gx_hidden_field( context, "subGrdlote_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden fields, focus control, ajax key, security token, component objects, server
         // commands and state are all written inside the form before it closes. The form end tag
         // is written only when not wrapped, and the scripts come after it.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a non-ajax, error-free request gets a body. The wrapper div class is "gx-ct-body "
         // plus the form class plus "-fx", so an empty class gives "gx-ct-body Form-fx" and a
         // class "Main" gives "gx-ct-body Main-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEF02( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled only by EVTF02.
         EVTF02( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // There is no Enter event, consistent with data-HasEnter="false" on the body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("zaltarex.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "ZALTAREX" ;
      }

      public override string GetPgmdesc( )
      {
         return "Lote" ;
      }

      protected void STARTF02( )
      {
         // Resets the per-request drawing state. wbLoad false lets WBF00 draw the upper part
         // again, wbEnd and wbStart are zeroed, and the redirect location, user return and handled
         // flags on the context are cleared before STRUPF00 runs.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Lote", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPF00( ) ;
      }

      protected void WSF02( )
      {
         // Runs the start step and then event dispatch in that order, so events see the state
         // STARTF02 reset.
         STARTF02( ) ;
         EVTF02( ) ;
      }

      protected void EVTF02( )
      {
         // Events are taken only from a POST, and only when no redirect is pending, the user has
         // not returned, and no error was flagged.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // _EventName starts with a one-letter type and the rest is the name. Only type "E"
               // is handled, and an empty name does nothing.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Grid row click: the name is the 21 characters "VBTNCFSLOTEHTML.CLICK"
                     // followed by a four-digit row. So "EVBTNCFSLOTEHTML.CLICK0003" selects row
                     // 3, sGXsfl_72_idx becomes "0003", and the row's code and token are read from
                     // vGRIDLOTCODIGO_0003 and vGRIDLOTTOKEN_0003.
                     if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VBTNCFSLOTEHTML.CLICK") == 0 )
                     {
                        nGXsfl_72_idx = (int)(NumberUtil.Val( StringUtil.Right( sEvt, 4), "."));
                        sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
                        SubsflControlProps_722( ) ;
                        AV55GridLotCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridlotcodigo_Internalname), ",", "."));
                        AV48GridLotToken = cgiGet( edtavGridlottoken_Internalname);
                        // The row check runs after the row values are read. If it sets GxWebError,
                        // E26F02 is skipped and wbHandled stays unset.
                        CheckSecurityRowF072( sGXsfl_72_idx) ;
                        if ( GxWebError != 0 )
                        {
                           return  ;
                        }
                        context.wbHandled = 1;
                        E26F02 ();
                        return  ;
                     }
                     // sEvtType is reused to hold the last character. Button events end with ".",
                     // so "E'BUSCAR'." becomes "'BUSCAR'"; names without the trailing dot are
                     // ignored.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        // wbHandled is set before matching, so a name that matches none of the
                        // branches below still counts as handled and runs nothing.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Each button or combo event maps to one handler. The names compared here
                        // match the event text that Button and Combo write in WBF00.
                        if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E11F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E12F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E14F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E15F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVOESTADO'") == 0 )
                        {
                           E18F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVAFCHHORACONSULTA'") == 0 )
                        {
                           E19F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVOIDRES'") == 0 )
                        {
                           E20F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVOTOKEN'") == 0 )
                        {
                           E21F02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           E22F02 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WEF02( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is raised before Refresh, and Refresh is skipped if a redirect is already
            // pending. In wrapped mode the form is closed here, unless the refresh itself started
            // a redirect.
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

      protected void PAF02( )
      {
         // nDonePA makes this run once per instance: it fetches the site key, reads the script
         // output flag and sets up the web controls, so a second call does nothing.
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


      protected void fix_multi_value_controls( )
      {
         // Each value is snapped to its combo only when the combo has items. The number is turned
         // into text (3 digits for the page size, 18 for the page), passed through getValidValue
         // and parsed back; a page size of 20 goes in as "20".
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV25Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25Mostrando2), 3, 0))), "."));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV27PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0))), "."));
         }
      }

      public void Refresh( )
      {
         // RFF02 does the refresh. In full ajax mode the integrity hash is sent again, so it
         // reflects the values after the refresh.
         RFF02( ) ;
         if ( this.isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }









      /// <summary>Whether any posted row of the grid is ticked.</summary>
      protected void S132( )
      {
         // The flag starts as false, so a post with no ticked row, or with zero rows, leaves it
         // false.
         returnInSub = false;
         AV24isTemCFESelecionado = false;
         // The row count comes from the hidden nRC_GXsfl_72 that SendCloseFormHiddens wrote, so
         // only the rows drawn in the previous response are scanned.
         nRC_GXsfl_72 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."));
         nGXsfl_72_fel_idx = 0;
         // Rows are numbered from 1. With three rows the loop builds "0001", "0002" and "0003" and
         // reads the checkbox of each. It uses the separate _fel_ index, so nGXsfl_72_idx, used by
         // the row click event, is left untouched.
         while ( nGXsfl_72_fel_idx < nRC_GXsfl_72 )
         {
            nGXsfl_72_fel_idx = nGXsfl_72_fel_idx+1;
            sGXsfl_72_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_722( ) ;
            // There is no early exit, so every row is read even after a ticked one is found; a
            // single ticked row is enough to set the flag.
            if ( StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname)) )
            {
               AV24isTemCFESelecionado = true;
            }
         }
         // Sends the result back to the client as AV24isTemCFESelecionado.
         AssignAttri("", false, "AV24isTemCFESelecionado", AV24isTemCFESelecionado);
      }

      protected void define_styles( )
      {
         // The theme stylesheet is named after the current theme plus ".css" and tagged with the
         // cache token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The page's own script is added with no query string, unlike the shared scripts.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("zaltarex.js", "", false, true);
      }

      void Label( string name , string caption , string cls , int format )
      {
         // Every label points to the same help page. Callers pass format 0 for fixed captions and
         // 1 for captions held in the *_Caption fields.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", 1, 1, 0, format, "HLP_ZALTAREX.htm");
      }

      void Edit( string name , string value , string formatted , int enabled , int length , string align )
      {
         // value is the raw text and formatted is the shown text. Numeric callers pass NToC digits
         // and the picture-formatted number; text callers pass the same string twice. The one
         // length fills both width arguments of the call.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", align, true, "", "HLP_ZALTAREX.htm");
      }

      void Combo( GXCombobox combo , string name , string value , string evt , string cls )
      {
         // An empty evt gives 0 for the event argument and no event name in the script string. Any
         // other evt gives 5 and is placed in that string, as "EVMOSTRANDO2.CLICK." is for the
         // page size combo. CurrentValue is set after the control is drawn.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", String.IsNullOrEmpty( evt) ? 0 : 5, "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", cls, "", "", "", "", true, 1, "HLP_ZALTAREX.htm");
         combo.CurrentValue = value;
      }

      void Button( string name , string caption , string evt , string cls , int visible , int enabled )
      {
         // A click first sets the grid event to grid 72 with no row, then posts "E'NAME'." built
         // from evt, which EVTF02 strips to "'NAME'". For example, evt "VOLTAR" posts "E'VOLTAR'."
         // and runs E22F02.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(72,null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_ZALTAREX.htm");
      }

      /// <summary>
      /// The view: title and messages, the company, the filters with Buscar, the grid, the pager, the new
      /// status with its button, Volver and the page's scripts.
      /// </summary>
      /// <summary>
      /// The view: title and messages, the branch, the filters with Buscar, the grid, the pager, the four
      /// changes of the ticked batches with their buttons, Volver and the page's scripts.
      /// </summary>
      protected void WBF00( )
      {
         // The upper part, up to the start of the grid, is drawn only while wbLoad is false.
         // wbLoad is set to true at the end, so a second call in the same cycle draws only the
         // lower part, and only if wbEnd says the grid is done.
         if ( ! wbLoad )
         {
            // In wrapped mode the page writes its own headers and the form opening here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divDivtitulo_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            Label( lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "TextBlock", 0);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", 1);
            Label( lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", 1);
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Sucursal", "TextBlock", 0);
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavCodigonomesucursal_Internalname, AV41CodigoNomeSucursal, AV41CodigoNomeSucursal, edtavCodigonomesucursal_Enabled, 80, "left");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock10_Internalname, "Filtros", "TextBlock", 0);
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock14_Internalname, "Codigo", "TextBlock", 0);
            // Numeric filters get the raw digits from NToC and the display text from a
            // ten-character picture.
            Edit( edtavFillotcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53FilLotCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV53FilLotCodigo), "ZZZZZZZZZ9")), 1, 10, "right");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock11_Internalname, "ID del Receptor", "TextBlock", 0);
            Edit( edtavFillotidreceptor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38FilLotIDReceptor), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV38FilLotIDReceptor), "ZZZZZZZZZ9")), 1, 10, "right");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock8_Internalname, "Creación", "TextBlock", 0);
            // Dates use the "99/99/99" picture for both the value and the display.
            Edit( edtavAuxfildateinicial_Internalname, context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"), context.localUtil.Format( AV61AuxFilDateInicial, "99/99/99"), 1, 8, "right");
            Label( lblTextblock9_Internalname, "-", "TextBlock", 0);
            Edit( edtavAuxfildatefinal_Internalname, context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"), context.localUtil.Format( AV62AuxFilDateFinal, "99/99/99"), 1, 8, "right");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock7_Internalname, "Estado", "TextBlock", 0);
            // Combos take their value as trimmed text, so status 3 is passed as "3".
            Combo( cmbavFillotsituacao, cmbavFillotsituacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV39FilLotSituacao), 2, 0)), "", "Attribute");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            Button( bttButton1_Internalname, "Buscar", "BUSCAR", "btn-primario", 1, 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The grid takes the current wrapped setting before StartGridControl72 begins it.
            GrdloteContainer.SetWrapped(nGXWrapped);
            StartGridControl72( ) ;
         }
         // wbEnd equal to 72 marks that grid 72 has finished its rows. It is cleared here, so the
         // lower part is drawn once.
         if ( wbEnd == 72 )
         {
            wbEnd = 0;
            // nGXsfl_72_idx stands one past the last row, so after ten rows it is 11 and the count
            // is 10. This count goes to the hidden field that S132 reads.
            nRC_GXsfl_72 = nGXsfl_72_idx-1;
            // Wrapped output closes the grid table and div directly. Otherwise an empty container
            // div is written and the grid is sent as ajax data.
            if ( GrdloteContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"GrdloteContainerDiv\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdlote", GrdloteContainer, subGrdlote_Internalname);
               // Full pages also get the grid definition in GrdloteContainerData. Ajax and SPA
               // requests get only the values, through gx_hidden_field, while a full page writes
               // the values as a raw hidden input.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdloteContainerData", GrdloteContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdloteContainerDataV", GrdloteContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdloteContainerDataV\" value='"+GrdloteContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock2_Internalname, "Mostrando", "TextBlock", 0);
            // The page size and page combos post "VMOSTRANDO2.CLICK" and "VPAGATUAL.CLICK", which
            // EVTF02 sends to E12F02 and E13F02.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV25Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.", "combo_paginacao");
            Edit( edtavTotalregistors_Internalname, AV36TotalRegistors, AV36TotalRegistors, edtavTotalregistors_Enabled, 10, "left");
            Label( lblTextblock666_Internalname, "registro(s)", "TextBlock", 0);
            context.WriteHtmlText( "</td><td>") ;
            // The pager buttons take their class and enabled state from fields rather than fixed
            // values.
            Button( bttBtn_primeiro_Internalname, "Primero", "PRIMEIRO", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "ANTERIOR", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página", "TextBlock", 0);
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0)), "EVPAGATUAL.CLICK.", "combo_paginacao");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), edtavTotalpaginas_Enabled, 18, "right");
            Button( bttBtn_proximo_Internalname, "Siguiente", "PROXIMO", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "ULTIMO", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock12_Internalname, "Acciones sobre los lotes seleccionados", "TextBlock", 0);
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // Each action row pairs an input with a caption label and a help label, both held in
            // *_Caption fields.
            Label( lblTextblock13_Internalname, "Nuevo estado", "TextBlock", 0);
            Combo( cmbavNovolotsituacao, cmbavNovolotsituacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV58NovoLotSituacao), 2, 0)), "", "Attribute");
            Label( lblTxtbtnnovoestado_Internalname, lblTxtbtnnovoestado_Caption, "", 1);
            Label( lblTxtajudanovoestado_Internalname, lblTxtajudanovoestado_Caption, "", 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock15_Internalname, "Nueva Fecha/Hora consulta", "TextBlock", 0);
            // The date-time edit is filled with TToC and shown with the "99/99/99 99:99" picture.
            Edit( edtavNovadatetime_Internalname, context.localUtil.TToC( AV63NovaDateTime, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV63NovaDateTime, "99/99/99 99:99"), 1, 14, "right");
            Label( lblTxtbtnnovofchhraconsulta_Internalname, lblTxtbtnnovofchhraconsulta_Caption, "", 1);
            Label( lblTxtajudafchhoraconsulta_Internalname, lblTxtajudafchhoraconsulta_Caption, "", 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock16_Internalname, "Nuevo ID Respuesta", "TextBlock", 0);
            Edit( edtavNovolotidrespuesta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66NovoLotIdRespuesta), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV66NovoLotIdRespuesta), "ZZZZZZZZZ9")), 1, 10, "right");
            Label( lblTxtbtnnovoidres_Internalname, lblTxtbtnnovoidres_Caption, "", 1);
            Label( lblTxtajudanovoidres_Internalname, lblTxtajudanovoidres_Caption, "", 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock17_Internalname, "Nuevo token", "TextBlock", 0);
            Edit( edtavNovolottoken_Internalname, AV68NovoLotToken, AV68NovoLotToken, 1, 80, "left");
            Label( lblTxtbtnnovotoken_Internalname, lblTxtbtnnovotoken_Caption, "", 1);
            Label( lblTxtajudanovotoken_Internalname, lblTxtajudanovotoken_Caption, "", 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Button( bttBtnvoltar_Internalname, "Volver", "VOLTAR", "btn-secundario btn-voltar", 1, 1);
            Label( lblJsconfirm_Internalname, lblJsconfirm_Caption, "", 1);
            Label( lblJsconfirm2_Internalname, lblJsconfirm2_Caption, "", 1);
            Label( lblJsconfirm3_Internalname, lblJsconfirm3_Caption, "", 1);
            Label( lblJsconfirm4_Internalname, lblJsconfirm4_Caption, "", 1);
            // The four action buttons carry their event name as caption and get their visibility
            // from fields. Their names match the EVTF02 branches that run E18F02 to E21F02.
            Button( bttNovoestado_Internalname, "NOVOESTADO", "NOVOESTADO", "Button", bttNovoestado_Visible, 1);
            Button( bttNovafchhraconsulta_Internalname, "NOVAFCHHORACONSULTA", "NOVAFCHHORACONSULTA", "Button", bttNovafchhraconsulta_Visible, 1);
            Button( bttNovoidres_Internalname, "NOVOIDRES", "NOVOIDRES", "Button", bttNovoidres_Visible, 1);
            Button( bttNovotoken_Internalname, "NOVOTOKEN", "NOVOTOKEN", "Button", bttNovotoken_Visible, 1);
            Label( lblJspadding_Internalname, lblJspadding_Caption, "", 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Set on every call, even when the upper part was skipped.
         wbLoad = true;
      }

      protected void SubsflControlProps_722( )
      {
         // Rebuilds the per-row names for the row taken from a grid event (sGXsfl_72_idx).
         RowNames( sGXsfl_72_idx) ;
      }

      protected void SubsflControlProps_fel_722( )
      {
         // Does the same for the row scanned by S132 (sGXsfl_72_fel_idx). Both write the same name
         // fields, so whichever ran last decides the names.
         RowNames( sGXsfl_72_fel_idx) ;
      }

      void RowNames( string row )
      {
         // Each row control name is a prefix plus the four-digit row, so row "0012" gives
         // "vISCFESELECIONADO_0012" and "vLOTSITUACAO_0012". These must be set before cgiGet, or
         // it reads another row's posted value.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+row;
         edtavGridlotcodigo_Internalname = "vGRIDLOTCODIGO_"+row;
         edtavGridlotidrespuesta_Internalname = "vGRIDLOTIDRESPUESTA_"+row;
         edtavGridlotidreceptor_Internalname = "vGRIDLOTIDRECEPTOR_"+row;
         edtavGridlotdtahoracriacao_Internalname = "vGRIDLOTDTAHORACRIACAO_"+row;
         edtavGridlotdtahoraconsulta_Internalname = "vGRIDLOTDTAHORACONSULTA_"+row;
         edtavGridlotsituacao_Internalname = "vGRIDLOTSITUACAO_"+row;
         cmbavLotsituacao_Internalname = "vLOTSITUACAO_"+row;
         edtavGridlottoken_Internalname = "vGRIDLOTTOKEN_"+row;
         edtavBtncfslotehtml_Internalname = "vBTNCFSLOTEHTML_"+row;
      }
      protected short AV10AuxPagAtual ;
      protected short AV12dias ;
      protected short AV21i ;
      /// <summary>
      /// Page size chosen in the Mostrando combo, drawn with three digits.
      /// </summary>
      protected short AV25Mostrando2 ;
      protected short AV39FilLotSituacao ;
      protected short AV40acessoLote ;
      protected short AV58NovoLotSituacao ;
      protected short AV64EmptyLotSituacao ;
      protected short AV71LotSituacao ;
      protected short GXt_int1 ;
      protected short GXt_int2 ;
      protected short GXt_int3 ;
      /// <summary>
      /// A nonzero value stops rendering and event handling. INITWEB sets it to 1 when it rejects a
      /// call, and EVTF02 checks it after the row check.
      /// </summary>
      protected short GxWebError ;
      protected short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 once PAF02 has run for this instance.
      /// </summary>
      protected short nDonePA ;
      /// <summary>
      /// 1 in wrapped mode, where the page writes its own headers, form opening, form closing and
      /// grid closing tags.
      /// </summary>
      protected short nGXWrapped ;
      protected short nGotPars ;
      protected short subGrdlote_Allowcollapsing ;
      protected short subGrdlote_Allowhovering ;
      protected short subGrdlote_Allowselection ;
      protected short subGrdlote_Backcolorstyle ;
      protected short subGrdlote_Backstyle ;
      protected short subGrdlote_Collapsed ;
      protected short subGrdlote_Titlebackstyle ;
      /// <summary>
      /// Holds 72 when grid 72 has ended, which lets WBF00 draw the lower part.
      /// </summary>
      protected short wbEnd ;
      protected short wbStart ;
      protected int AV78GXV1 ;
      protected int AV79GXV2 ;
      protected int bttBtn_anterior_Enabled ;
      protected int bttBtn_primeiro_Enabled ;
      protected int bttBtn_proximo_Enabled ;
      protected int bttBtn_ultimo_Enabled ;
      protected int bttNovafchhraconsulta_Visible ;
      protected int bttNovoestado_Visible ;
      protected int bttNovoidres_Visible ;
      protected int bttNovotoken_Visible ;
      protected int edtavBtncfslotehtml_Enabled ;
      protected int edtavCodigonomesucursal_Enabled ;
      protected int edtavGridlotcodigo_Enabled ;
      protected int edtavGridlotdtahoraconsulta_Enabled ;
      protected int edtavGridlotdtahoracriacao_Enabled ;
      protected int edtavGridlotidreceptor_Enabled ;
      protected int edtavGridlotidrespuesta_Enabled ;
      protected int edtavGridlotsituacao_Enabled ;
      protected int edtavGridlottoken_Enabled ;
      protected int edtavTotalpaginas_Backcolor ;
      protected int edtavTotalpaginas_Enabled ;
      protected int edtavTotalregistors_Backcolor ;
      protected int edtavTotalregistors_Enabled ;
      /// <summary>
      /// Row index used only by the scan in S132.
      /// </summary>
      protected int nGXsfl_72_fel_idx ;
      /// <summary>
      /// Row index taken from a grid click event; after drawing, it stands one past the last drawn
      /// row.
      /// </summary>
      protected int nGXsfl_72_idx ;
      /// <summary>
      /// Grid row count: set by WBF00, sent in a hidden field, and read back by S132.
      /// </summary>
      protected int nRC_GXsfl_72 ;
      protected int subGrdlote_Allbackcolor ;
      protected int subGrdlote_Backcolor ;
      protected int subGrdlote_Hoveringcolor ;
      protected int subGrdlote_Islastpage ;
      protected int subGrdlote_Recordcount ;
      protected int subGrdlote_Selectedindex ;
      protected int subGrdlote_Selectioncolor ;
      protected int subGrdlote_Titlebackcolor ;
      protected int subGrdlote_Width ;
      /// <summary>
      /// Current page, drawn and snapped with 18 digits.
      /// </summary>
      protected long AV27PagAtual ;
      protected long AV29resto ;
      protected long GXt_int6 ;
      protected long AV34TotalCFE ;
      /// <summary>
      /// Total pages; its formatted value is part of the integrity hash.
      /// </summary>
      protected long AV35TotalPaginas ;
      protected long AV38FilLotIDReceptor ;
      protected long AV44GridLotIdRespuesta ;
      protected long AV45GridLotIdReceptor ;
      protected long AV53FilLotCodigo ;
      protected long AV55GridLotCodigo ;
      protected long AV60Chave ;
      protected long AV66NovoLotIdRespuesta ;
      protected long AV67EmptyNovoLotIdRespuesta ;
      protected long GRDLOTE_nFirstRecordOnPage ;
      protected bool AV22isCFESelecionado ;
      protected bool AV23isMarcar ;
      /// <summary>
      /// True when any posted row is ticked. S132 sets it, and it is sent back as a hidden field.
      /// </summary>
      protected bool AV24isTemCFESelecionado ;
      protected bool Rfr0gs ;
      protected bool bGXsfl_72_Refreshing ;
      protected bool entryPointCalled ;
      protected bool gx_refresh_fired ;
      protected bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Reset at the start of S132.
      /// </summary>
      protected bool returnInSub ;
      protected bool toggleJsOutput ;
      protected bool wbErr ;
      /// <summary>
      /// True once WBF00 has drawn the upper part in this cycle.
      /// </summary>
      protected bool wbLoad ;
      protected string AV36TotalRegistors ;
      protected string AV41CodigoNomeSucursal ;
      protected string AV48GridLotToken ;
      protected string AV49GridLotSituacao ;
      protected string AV50btnCfsLoteHTML ;
      protected string AV5BtnHTML ;
      protected string AV68NovoLotToken ;
      protected string AV70EmptyLotToken ;
      protected string AV76Pgmname ;
      protected string AV77Pgmdesc ;
      protected string AV9auxMsg ;
      protected string ClassString ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string FormProcess ;
      protected string GXCCtl ;
      protected string GXEncryptionTmp ;
      protected string GXKey ;
      protected string GX_FocusControl ;
      protected string GXt_char5 ;
      protected string ROClassString ;
      protected string StyleString ;
      protected string TempTags ;
      protected string bodyStyle ;
      protected string bttBtn_anterior_Class ;
      protected string bttBtn_anterior_Internalname ;
      protected string bttBtn_anterior_Jsonclick ;
      protected string bttBtn_primeiro_Class ;
      protected string bttBtn_primeiro_Internalname ;
      protected string bttBtn_primeiro_Jsonclick ;
      protected string bttBtn_proximo_Class ;
      protected string bttBtn_proximo_Internalname ;
      protected string bttBtn_proximo_Jsonclick ;
      protected string bttBtn_ultimo_Class ;
      protected string bttBtn_ultimo_Internalname ;
      protected string bttBtn_ultimo_Jsonclick ;
      protected string bttBtnvoltar_Internalname ;
      protected string bttBtnvoltar_Jsonclick ;
      protected string bttButton1_Internalname ;
      protected string bttButton1_Jsonclick ;
      protected string bttNovafchhraconsulta_Internalname ;
      protected string bttNovafchhraconsulta_Jsonclick ;
      protected string bttNovoestado_Internalname ;
      protected string bttNovoestado_Jsonclick ;
      protected string bttNovoidres_Internalname ;
      protected string bttNovoidres_Jsonclick ;
      protected string bttNovotoken_Internalname ;
      protected string bttNovotoken_Jsonclick ;
      /// <summary>
      /// Rewritten by RowNames for every row, so it names only the last row set.
      /// </summary>
      protected string chkavIscfeselecionado_Internalname ;
      protected string cmbavFillotsituacao_Internalname ;
      protected string cmbavFillotsituacao_Jsonclick ;
      protected string cmbavLotsituacao_Internalname ;
      protected string cmbavLotsituacao_Jsonclick ;
      protected string cmbavMostrando2_Internalname ;
      protected string cmbavMostrando2_Jsonclick ;
      protected string cmbavNovolotsituacao_Internalname ;
      protected string cmbavNovolotsituacao_Jsonclick ;
      protected string cmbavPagatual_Internalname ;
      protected string cmbavPagatual_Jsonclick ;
      protected string divDivtitulo_Internalname ;
      protected string divSection1_Internalname ;
      protected string divSection2_Internalname ;
      protected string divSection3_Internalname ;
      protected string divSection4_Internalname ;
      protected string divSection5_Internalname ;
      protected string divSection6_Internalname ;
      protected string divSection7_Internalname ;
      protected string edtavAuxfildatefinal_Internalname ;
      protected string edtavAuxfildatefinal_Jsonclick ;
      protected string edtavAuxfildateinicial_Internalname ;
      protected string edtavAuxfildateinicial_Jsonclick ;
      protected string edtavBtncfslotehtml_Internalname ;
      protected string edtavBtncfslotehtml_Jsonclick ;
      protected string edtavCodigonomesucursal_Internalname ;
      protected string edtavCodigonomesucursal_Jsonclick ;
      protected string edtavFillotcodigo_Internalname ;
      protected string edtavFillotcodigo_Jsonclick ;
      protected string edtavFillotidreceptor_Internalname ;
      protected string edtavFillotidreceptor_Jsonclick ;
      protected string edtavGridlotcodigo_Internalname ;
      protected string edtavGridlotcodigo_Jsonclick ;
      protected string edtavGridlotdtahoraconsulta_Internalname ;
      protected string edtavGridlotdtahoraconsulta_Jsonclick ;
      protected string edtavGridlotdtahoracriacao_Internalname ;
      protected string edtavGridlotdtahoracriacao_Jsonclick ;
      protected string edtavGridlotidreceptor_Internalname ;
      protected string edtavGridlotidreceptor_Jsonclick ;
      protected string edtavGridlotidrespuesta_Internalname ;
      protected string edtavGridlotidrespuesta_Jsonclick ;
      protected string edtavGridlotsituacao_Internalname ;
      protected string edtavGridlotsituacao_Jsonclick ;
      protected string edtavGridlottoken_Internalname ;
      protected string edtavGridlottoken_Jsonclick ;
      protected string edtavNovadatetime_Internalname ;
      protected string edtavNovadatetime_Jsonclick ;
      protected string edtavNovolotidrespuesta_Internalname ;
      protected string edtavNovolotidrespuesta_Jsonclick ;
      protected string edtavNovolottoken_Internalname ;
      protected string edtavNovolottoken_Jsonclick ;
      protected string edtavTotalpaginas_Internalname ;
      protected string edtavTotalpaginas_Jsonclick ;
      protected string edtavTotalregistors_Internalname ;
      protected string edtavTotalregistors_Jsonclick ;
      /// <summary>
      /// First request parameter after decryption; INITWEB advances it through the parameters.
      /// </summary>
      protected string gxfirstwebparm ;
      /// <summary>
      /// The first parameter as received, before decryption.
      /// </summary>
      protected string gxfirstwebparm_bkp ;
      protected string hsh ;
      protected string lblJsconfirm2_Caption ;
      protected string lblJsconfirm2_Internalname ;
      protected string lblJsconfirm2_Jsonclick ;
      protected string lblJsconfirm3_Caption ;
      protected string lblJsconfirm3_Internalname ;
      protected string lblJsconfirm3_Jsonclick ;
      protected string lblJsconfirm4_Caption ;
      protected string lblJsconfirm4_Internalname ;
      protected string lblJsconfirm4_Jsonclick ;
      protected string lblJsconfirm_Caption ;
      protected string lblJsconfirm_Internalname ;
      protected string lblJsconfirm_Jsonclick ;
      protected string lblJspadding_Caption ;
      protected string lblJspadding_Internalname ;
      protected string lblJspadding_Jsonclick ;
      protected string lblTextblock10_Internalname ;
      protected string lblTextblock10_Jsonclick ;
      protected string lblTextblock11_Internalname ;
      protected string lblTextblock11_Jsonclick ;
      protected string lblTextblock12_Internalname ;
      protected string lblTextblock12_Jsonclick ;
      protected string lblTextblock13_Internalname ;
      protected string lblTextblock13_Jsonclick ;
      protected string lblTextblock14_Internalname ;
      protected string lblTextblock14_Jsonclick ;
      protected string lblTextblock15_Internalname ;
      protected string lblTextblock15_Jsonclick ;
      protected string lblTextblock16_Internalname ;
      protected string lblTextblock16_Jsonclick ;
      protected string lblTextblock17_Internalname ;
      protected string lblTextblock17_Jsonclick ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string lblTextblock2_Internalname ;
      protected string lblTextblock2_Jsonclick ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string lblTextblock666_Internalname ;
      protected string lblTextblock666_Jsonclick ;
      protected string lblTextblock7_Internalname ;
      protected string lblTextblock7_Jsonclick ;
      protected string lblTextblock8_Internalname ;
      protected string lblTextblock8_Jsonclick ;
      protected string lblTextblock9_Internalname ;
      protected string lblTextblock9_Jsonclick ;
      protected string lblTxbtitulo_Caption ;
      protected string lblTxbtitulo_Internalname ;
      protected string lblTxbtitulo_Jsonclick ;
      protected string lblTxbtopo_Internalname ;
      protected string lblTxbtopo_Jsonclick ;
      protected string lblTxtajudafchhoraconsulta_Caption ;
      protected string lblTxtajudafchhoraconsulta_Internalname ;
      protected string lblTxtajudafchhoraconsulta_Jsonclick ;
      protected string lblTxtajudanovoestado_Caption ;
      protected string lblTxtajudanovoestado_Internalname ;
      protected string lblTxtajudanovoestado_Jsonclick ;
      protected string lblTxtajudanovoidres_Caption ;
      protected string lblTxtajudanovoidres_Internalname ;
      protected string lblTxtajudanovoidres_Jsonclick ;
      protected string lblTxtajudanovotoken_Caption ;
      protected string lblTxtajudanovotoken_Internalname ;
      protected string lblTxtajudanovotoken_Jsonclick ;
      protected string lblTxtbtnnovoestado_Caption ;
      protected string lblTxtbtnnovoestado_Internalname ;
      protected string lblTxtbtnnovoestado_Jsonclick ;
      protected string lblTxtbtnnovofchhraconsulta_Caption ;
      protected string lblTxtbtnnovofchhraconsulta_Internalname ;
      protected string lblTxtbtnnovofchhraconsulta_Jsonclick ;
      protected string lblTxtbtnnovoidres_Caption ;
      protected string lblTxtbtnnovoidres_Internalname ;
      protected string lblTxtbtnnovoidres_Jsonclick ;
      protected string lblTxtbtnnovotoken_Caption ;
      protected string lblTxtbtnnovotoken_Internalname ;
      protected string lblTxtbtnnovotoken_Jsonclick ;
      protected string lblTxtmensagem2_Caption ;
      protected string lblTxtmensagem2_Internalname ;
      protected string lblTxtmensagem2_Jsonclick ;
      protected string lblTxtmensagem_Caption ;
      protected string lblTxtmensagem_Internalname ;
      protected string lblTxtmensagem_Jsonclick ;
      protected string sDynURL ;
      protected string sEvt ;
      protected string sEvtType ;
      /// <summary>
      /// Four-digit text form of the S132 row index, fed to RowNames.
      /// </summary>
      protected string sGXsfl_72_fel_idx ;
      /// <summary>
      /// Four-digit text form of the event row index, for example "0003".
      /// </summary>
      protected string sGXsfl_72_idx ;
      protected string sPrefix ;
      protected string sStyleString ;
      protected string subGrdlote_Class ;
      protected string subGrdlote_Header ;
      protected string subGrdlote_Internalname ;
      protected string subGrdlote_Linesclass ;
      protected string tblTable1_Internalname ;
      protected string tblTable2_Internalname ;
      protected string tblTable3_Internalname ;
      protected string tblTable4_Internalname ;
      protected string tblTable5_Internalname ;
      protected string tblTable6_Internalname ;
      protected string tblTbl_pag_aux_Internalname ;
      protected DateTime AV13FilDateFinal ;
      protected DateTime AV14FilDateInicial ;
      protected DateTime AV46GridLotDtaHoraCriacao ;
      protected DateTime AV47GridLotDtaHoraConsulta ;
      protected DateTime AV61AuxFilDateInicial ;
      protected DateTime AV62AuxFilDateFinal ;
      protected DateTime AV63NovaDateTime ;
      protected DateTime AV65EmptyDateTime ;
      protected DateTime AV8AtualDateTime ;
      protected DateTime GXt_dtime4 ;
      protected GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> AV51Count_SDT_Lote_Manutencao ;
      protected GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> AV52SDT_Lote_Manutencao ;
      protected GXBaseCollection<SdtSDT_Lote_Manutencao_Lote> GXt_objcol_SdtSDT_Lote_Manutencao_Lote7 ;
      protected GXCheckbox chkavIscfeselecionado ;
      protected GXCombobox cmbavFillotsituacao ;
      protected GXCombobox cmbavLotsituacao ;
      protected GXCombobox cmbavMostrando2 ;
      protected GXCombobox cmbavNovolotsituacao ;
      protected GXCombobox cmbavPagatual ;
      /// <summary>
      /// Properties joined and hashed into the hidden "hsh" field.
      /// </summary>
      protected GXProperties forbiddenHiddens ;
      protected GXWebColumn GrdloteColumn ;
      protected GXWebForm Form ;
      protected GXWebGrid GrdloteContainer ;
      protected GXWebRow GrdloteRow ;
      protected GXWindow AV73Window ;
      protected GxSimpleCollection<long> AV59ChaveLote ;
      protected IGxDataStore dsDefault ;
      protected IGxDataStore dsLogs ;
      protected IGxSession AV75WebSession ;
      protected SdtSDTBread AV74SDTBRead ;
      protected SdtSDT_Lote_Manutencao_Lote AV57Lote ;
      protected SdtVariaveisGlobais AV6VariaveisGlobais ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
   }
}
