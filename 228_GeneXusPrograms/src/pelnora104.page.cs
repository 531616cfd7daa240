/*
 * Renders a paged list of received receipts with filter inputs, export checkboxes and buttons, and
 * a pager, and dispatches the events that the form posts back. webExecute creates the controls,
 * and INITWEB reads the first request parameter to choose between a dynamic call, an ajax event
 * and a normal request. Outside ajax call mode, a master page wraps the page and drives the
 * overrides: ExecuteStartEvent runs PABO2 then STARTBO2, DispatchEvents runs EVTBO2, and
 * RenderHtmlContent runs WEBO2. The drawing helpers share wbLoad and wbEnd, so the form header is
 * drawn once while sendrow_982 calls WBBO0 for every row. The row counters nGXsfl_98_idx and
 * sGXsfl_98_idx carry the current row between sendrow_982, SubsflControlProps_982 and the grid's
 * closing count. EVTBO2 leaves the stripped event name in sEvt, and S112 later reads it.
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
   /// Exportación de CFE Recibidos (the company's received receipts, TENT001, filtered, a page at a
   /// time): the pieces that stand in no part, written after its sister pages pelnora075 and pelnora102
   /// from the page's own pieces beside it (its control names, events, dyn-event metadata, grid
   /// headers and the posted values STRUPBO0 reads): constructors and main piece, page cycle (PABO2,
   /// STARTBO2, EVTBO2, WEBO2: the events of its metadata), the drawing (WBBO0: the filters, Buscar,
   /// the export buttons, the receipts' grid and the pager), the grid rows and the declarations.
   /// Its two export events ('EXPORTAR' E18BO2, 'EXPORTARTODOS' E19BO2) and routine S112 stand in no
   /// version of the page: they answer so in the page's message.
   /// </summary>
   public partial class pelnora104 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor, used when the page is the request's entry point. It builds its own
      /// GxContext, loads the data stores before asking for "Default", marks the instance as main
      /// and sets the "Blank" theme. The second constructor shares a caller's context instead, sets
      /// no theme and leaves IsMain false.
      /// </summary>
      public pelnora104( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pelnora104( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point. It goes through ExecutePrivate, which clears isStatic before running
      /// the full web cycle.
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
      /// Builds the combo and checkbox objects that the drawing code fills in. webExecute calls
      /// this before anything else, because WBBO0, WBPagerBO0 and sendrow_982 all dereference these
      /// fields. cmbEntTipo is a single combo shared by every grid row; sendrow_982 renames it for
      /// each row instead of creating a new one.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEnttipo = new GXCombobox();
         cmbavFildatemiass = new GXCombobox();
         cmbavFiltrodata = new GXCombobox();
         chkavIsexportaxml = new GXCheckbox();
         chkavIsexportarepimp = new GXCheckbox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbEntTipo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Decodes the request's first parameter once per instance (only while nGotPars is 0) and
      /// sets the ajax mode from it. On any failed validity check it sets GxWebError to 1 and
      /// returns. ExecuteStartEvent then skips STARTBO2, and webExecute does not write a JSON
      /// response.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The parameter is compared in its decrypted form, but the raw text is kept in
            // gxfirstwebparm_bkp. That way the final branch can put back an ordinary parameter
            // that was not an ajax marker.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" hands the next parameter to dyncall and returns, so none of the
            // page-building steps below run for such a request.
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
         // The current URL is pushed onto the context only when local storage is not supported;
         // with local storage this step is skipped.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs createObjects, initialize and INITWEB in that order. In ajax call mode (the dyncall
      /// branch), no master page is built and the method goes straight to cleanup. Otherwise the
      /// master page is loaded by name with this context, made to wrap this data area, and
      /// executed. cleanup runs on every path, including after GxWebError was set.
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
            // After the master page runs, an error-free ajax request gets output turned back on.
            // If no redirect is pending, the context's JSON response is written. If a redirect is
            // pending, output is disabled, headers are rendered, the client is sent to wjLoc and
            // the queued ajax commands are dispatched.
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
      /// PABO2 runs on every call, and its own nDonePA guard keeps its body to once per instance.
      /// STARTBO2 runs only for a non-ajax-call request without an error. The return value is 1 in
      /// ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PABO2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTBO2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and opens the body and form. A BASE tag is added only when sDynURL is
      /// non-empty. Master styles are added only when nGXWrapped is not 1. When nGXWrapped is 0,
      /// the body starts with opacity 0.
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
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Body style example: with back color B and text color T, the text is
         // "background-color:B;color:T;". The opacity rules are appended when unwrapped, and a
         // background-image rule is appended only when Form.Background is not blank after
         // trimming.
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
         // The form posts back to pelnora104.aspx. The three hidden fields written next carry the
         // event name, grid id and row id that EVTBO2 reads from the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora104.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button as the form's first submit control: by the HTML rules for
         // implicit submission, pressing Enter in a field then does not submit the form. This
         // matches data-HasEnter="false" and HasEnterEvent returning false.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey from the site key; it writes no field. SendCloseFormHiddens calls it
      /// between the filter copies and the grid fields.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The signed copies of the company's RUC and the export limits, which Start sets, sent again on each refresh.</summary>
      protected void send_integrity_hashes( )
      {
         // The RUC is right-trimmed before it is signed, and the two limits are formatted with
         // fixed pictures ("ZZZ9", up to four digits; "ZZZZZZZZZ9", up to ten). The signed text is
         // therefore the formatted form, not the raw number.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31EmpRuc, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARPERARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV110ParPerArqExportacao), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMAXARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV111ParMaxArqExportacao), "ZZZZZZZZZ9"), context));
      }

      /// <summary>The GXH_ copies of the filters, which STRUPBO0 compares on the next post, and the grid's paging state.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Numbers are written with NToC at fixed widths and then left-trimmed. For example, a
         // type of 101 at width 3 is sent as "101", and a number at width 7 can hold up to
         // 9999999. Series and issuer name are sent as they are, and the issuer RUT is
         // right-trimmed.
         GxWebStd.gx_hidden_field( context, "GXH_vENTTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92EntTipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vENTSERIE", AV93EntSerie);
         GxWebStd.gx_hidden_field( context, "GXH_vENTNUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94EntNumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vENTRUTEMI", StringUtil.RTrim( AV89EntRutEmi));
         GxWebStd.gx_hidden_field( context, "GXH_vENTEMIRAZSOCIAL", AV95EntEmiRazSocial);
         GxWebStd.gx_hidden_field( context, "GXH_vFILDATEMIASS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88FilDatEmiAss), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRODATA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35FiltroData), 1, 0, ",", "")));
         // The three date-times use TToC with an 8-character date and a 5-character time,
         // separated by "/" and ":". This is the same formatting WBBO0 uses for the matching
         // edits, so the posted copy and the drawn value agree in form.
         GxWebStd.gx_hidden_field( context, "GXH_vDATAINI", context.localUtil.TToC( AV26DataIni, 8, 5, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAFIM", context.localUtil.TToC( AV25DataFim, 8, 5, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vTODAY2359", context.localUtil.TToC( AV101Today2359, 8, 5, 0, 3, "/", ":", " "));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_98 is the count of rows sent, as WBBO0 computes it when the grid closes. The
         // first-record offset, the EOF flag and the page size go out with it, so the grid's
         // paging position travels with the form.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_98", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_98), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCFERECEBIDOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFERECEBIDOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCFERECEBIDOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFERECEBIDOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCFERECEBIDOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Rows), 6, 0, ".", "")));
         // W0186 carries the name of the component loaded into WebComp_Webcomp1. WBBO0 draws the
         // component only when this name is non-empty.
         GxWebStd.gx_hidden_field( context, "W0186", StringUtil.RTrim( WebComp_Webcomp1_Component));
      }

      /// <summary>
      /// Order inside the form: the hidden copies, the focus control, the ajax encryption key, the
      /// security token for sPrefix, the component objects, the server commands and the state. Only
      /// then is the form closed and the scripts included after it.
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
      /// Draws the page body only outside ajax call mode and without a web error. The wrapper class
      /// is Form.Class plus "-fx", or "Form-fx" when Form.Class is blank: a blank class gives
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEBO2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTBO2( ) ;
      }

      /// <summary>
      /// No Enter event exists, which is consistent with the data-HasEnter="false" form attribute
      /// set in RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora104.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA104" ;
      }

      public override string GetPgmdesc( )
      {
         return "Exportación de CFE Recibidos" ;
      }

      /// <summary>
      /// Resets the drawing flags so the next WBBO0 call draws the form header again. It also
      /// clears the redirect target, the user-return flag, the handled flag and the error flag
      /// before STRUPBO0 runs. The generator meta tag is added only for a non-SPA request whose
      /// context exposes metadata; the description tag is always added.
      /// </summary>
      protected void STARTBO2( )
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
         Form.Meta.addItem("description", "Exportación de CFE Recibidos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPBO0( ) ;
      }

      /// <summary>Runs the posted event by its metadata's handler.</summary>
      protected void EVTBO2( )
      {
         // Events are dispatched only for a POST with no pending redirect, no user return
         // (nUserReturn not 1) and no error from the start phase.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // The posted name is a one-letter type followed by the event, and an "E" event must
               // end with a dot. For example, "E'BUSCAR'." becomes type "E" and "'BUSCAR'.". The
               // final dot is then stripped, leaving "'BUSCAR'", which runs E11BO2. The Button,
               // PagerButton and combo helpers build their names in exactly this form.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        // dynload_actions has an empty body, so this call before each dispatch has
                        // no effect. Names that match none of the branches run nothing.
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E11BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E12BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E14BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           E15BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                        {
                           E18BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTARTODOS'") == 0 )
                        {
                           E19BO2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
                        {
                           E20BO2 ();
                        }
                     }
                  }
                  // Any non-empty event name, whatever its type or whether it matched, marks the
                  // request as handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when no redirect is pending. It sets Rfr0gs before Refresh and checks for a
      /// redirect again afterwards. In wrapped mode (nGXWrapped 1), WBBO0 opened the form itself,
      /// so the form is closed here too.
      /// </summary>
      protected void WEBO2( )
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
      /// Body runs once per instance, guarded by nDonePA. It loads the site key and initialises the
      /// web controls. On a non-ajax request only, it puts the initial focus on the series filter
      /// edit and assigns it to the client.
      /// </summary>
      protected void PABO2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEntserie_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>The page's message for an event or routine whose code stands in no version of the page: it is named, and nothing is done.</summary>
      protected void EventMissing( string handler )
      {
         // The message is the program name plus the text the caller passes, and it replaces any
         // earlier caption. AssignProp sends it to the client, and the same field is what WBBO0
         // draws as the message label on a full render.
         lblTxtmensagem_Caption = "pelnora104: "+handler+" stands in no version of the page; nothing was done";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>'EXPORTAR' (the ticked rows' files into one zip, into SdtSDTExpCFERecebido): stands in no version.</summary>
      protected void E18BO2( )
      {
         // Only sets the page message; no row ticks, export options or receipts are read here.
         EventMissing( "the event 'EXPORTAR' (E18BO2, the ticked receipts' export)");
      }

      /// <summary>'EXPORTARTODOS' (every receipt of the filters, cursor H00BO7, into SdtSDTExpCFERecebido): stands in no version.</summary>
      protected void E19BO2( )
      {
         EventMissing( "the event 'EXPORTARTODOS' (E19BO2, every receipt of the filters' export)");
      }

      /// <summary>
      /// S112, which the Refresh runs first and which is all the date filter's click does: stands in no
      /// version. It says so only when it is what the post asked for (the date filter's click); the
      /// refresh goes on without it.
      /// </summary>
      protected void S112( )
      {
         // returnInSub is reset on entry. sEvt holds the name as EVTBO2 left it, with the type
         // letter and trailing dot removed, so the date filter's click compares as
         // "VFILTRODATA.CLICK". Any other event leaves the message untouched.
         returnInSub = false;
         if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
         {
            EventMissing( "the routine S112 (run by the Refresh and the date filter's click, E20BO2)");
         }
      }

      /// <summary>
      /// The form once (the messages, the filters, Buscar, the export types and buttons, and the
      /// receipts' grid header); when the rows are sent (wbEnd 98), the grid's end, the pager, the lower
      /// export buttons, the component (W0186) the Start loads, the download frame's label, Volver and
      /// Arriba.
      /// </summary>
      protected void WBBO0( )
      {
         // For an ajax request, output is turned off, so none of this HTML is written. The
         // controls are still built, and the grid container still receives its rows.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The header part is drawn only on the first call after STARTBO2 cleared wbLoad. This
         // guard matters because sendrow_982 calls WBBO0 once per row; without it, the filters and
         // buttons would be repeated for every row.
         if ( ! wbLoad )
         {
            // In wrapped mode, the headers and the opening of the form are written here rather
            // than by the master page. WEBO2 writes the matching close.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "");
            Label( lblTxtcabecalho_Internalname, lblTxtcabecalho_Caption, "TextBlock");
            GxWebStd.gx_div_start( context, divDivfiltros_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock11_Internalname, "Tipo", "TextBlock");
            GxWebStd.gx_combobox_ctrl1( context, cmbavEnttipo, cmbavEnttipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV92EntTipo), 3, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA104.htm");
            cmbavEnttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV92EntTipo), 3, 0));
            Label( lblTextblock3_Internalname, "Serie", "TextBlock");
            Edit( edtavEntserie_Internalname, AV93EntSerie, AV93EntSerie, 1, 1);
            Label( lblTextblock4_Internalname, "Numero", "TextBlock");
            Edit( edtavEntnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94EntNumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV94EntNumero), "ZZZZZZ9")), 1, 1);
            Label( lblTextblock5_Internalname, "RUT del Emisor", "TextBlock");
            Edit( edtavEntrutemi_Internalname, StringUtil.RTrim( AV89EntRutEmi), StringUtil.RTrim( AV89EntRutEmi), 1, 1);
            Label( lblTextblock7_Internalname, "Emisor", "TextBlock");
            Edit( edtavEntemirazsocial_Internalname, AV95EntEmiRazSocial, AV95EntEmiRazSocial, 1, 1);
            Label( lblTextblock2_Internalname, "Fecha", "TextBlock");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFildatemiass, cmbavFildatemiass_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA104.htm");
            cmbavFildatemiass.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0));
            // The date-filter combo posts "EVFILTRODATA.CLICK." when changed, which EVTBO2 routes
            // to E20BO2. The series, number, RUT and issuer edits carry no event.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35FiltroData), 1, 0)), 1, "", 5, "'"+""+"'"+",false,"+"'"+"EVFILTRODATA.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA104.htm");
            cmbavFiltrodata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35FiltroData), 1, 0));
            // The date range table gets display:none when tblTblfildatas_Visible is 0, but its two
            // edits are still written. Their values are still present on the client.
            GxWebStd.gx_table_start( context, tblTblfildatas_Internalname, tblTblfildatas_Internalname, "", "Table", 0, "", "", 1, 2, (tblTblfildatas_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblCt_dataini_Internalname, "Data Ini", "TextBlock");
            Edit( edtavDataini_Internalname, context.localUtil.TToC( AV26DataIni, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV26DataIni, "99/99/99 99:99"), 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblCt_datafim_Internalname, "Data Fim", "TextBlock");
            Edit( edtavDatafim_Internalname, context.localUtil.TToC( AV25DataFim, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV25DataFim, "99/99/99 99:99"), 1, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Unlike the other filter edits, which are always enabled and visible, the
            // end-of-today edit takes its enabled and visible flags from fields.
            Edit( edtavToday2359_Internalname, context.localUtil.TToC( AV101Today2359, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV101Today2359, "99/99/99 99:99"), edtavToday2359_Enabled, edtavToday2359_Visible);
            Button( bttBtnbuscar_Internalname, "Buscar", "btn-primario", "'BUSCAR'");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Label( lblTextblock12_Internalname, "Exporta", "TextBlock");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsexportaxml_Internalname, StringUtil.BoolToStr( AV105isExportaXML), "", "XML", 1, 1, "true", "", "", "", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsexportarepimp_Internalname, StringUtil.BoolToStr( AV106isExportaRepImp), "", "Rep Imp", 1, 1, "true", "", "", "", "", "", "");
            Button( bttExportarselecionados_Internalname, "Exportar", "btn-primario", "'EXPORTAR'");
            Button( bttBtnexportar_Internalname, bttBtnexportar_Caption, "btn-secundario", "'EXPORTARTODOS'");
            Label( lblTxtajuda_Internalname, lblTxtajuda_Caption, "");
            // The grid inherits the page's wrapped mode. EndGrid, sendrow_982 and RowEdit read it
            // back to choose between writing raw table HTML and filling the container for the
            // client.
            GrdcferecebidosContainer.SetWrapped(nGXWrapped);
            StartGridControl98( ) ;
         }
         // The tail is drawn only when wbEnd holds the grid id 98, and it is reset at once so it
         // is drawn once. Because sendrow_982 leaves the index one past the last row, 10 rows
         // leave it at 11 and the count at 10. With no rows sent and the index at its initial 1,
         // the count is 0.
         if ( wbEnd == 98 )
         {
            wbEnd = 0;
            nRC_GXsfl_98 = (int)(nGXsfl_98_idx-1);
            EndGrid( );
            WBPagerBO0( ) ;
            Button( bttExportarselecionados2_Internalname, "Exportar", "btn-primario", "'EXPORTAR'");
            Button( bttBtnexportar2_Internalname, bttBtnexportar2_Caption, "btn-secundario", "'EXPORTARTODOS'");
            Label( lblTxtajuda2_Internalname, lblTxtajuda2_Caption, "");
            // The wrapper div is always written, so the component's place exists even when no
            // component name is set and nothing is drawn inside it.
            context.WriteHtmlText( "<div id=\"gxHTMLWrpW0186\">") ;
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentdraw();
            }
            context.WriteHtmlText( "</div>") ;
            Label( lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "");
            // Volver is drawn with the label helper but given button classes. Arriba is a label
            // inside a link to #MAINFORM, which scrolls back to the top of the form.
            Label( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo");
            context.WriteHtmlText( "</a>") ;
            Label( lblJs_Internalname, lblJs_Caption, "");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Closes the grid in one of two ways. In wrapped mode, it closes the table and div that were
      /// written directly. Otherwise it writes an empty container div, assigns the grid to the ajax
      /// response, and sends the values as hidden fields.
      /// </summary>
      void EndGrid( )
      {
         if ( GrdcferecebidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            context.WriteHtmlText( "<div id=\"GrdcferecebidosContainerDiv\" ></div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcferecebidos", GrdcferecebidosContainer, subGrdcferecebidos_Internalname);
            // A full, non-SPA page also gets the grid's JavaScript source. The values field is
            // written through gx_hidden_field for ajax and SPA requests, and as a raw input with
            // single-quoted values otherwise.
            if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdcferecebidosContainerData", GrdcferecebidosContainer.ToJavascriptSource());
            }
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdcferecebidosContainerDataV", GrdcferecebidosContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcferecebidosContainerDataV\" value='"+GrdcferecebidosContainer.GridValuesHidden()+"'/>") ;
            }
         }
      }

      /// <summary>The pager: page size, count of records, first/back/page/next/last, as its sister pages'.</summary>
      protected void WBPagerBO0( )
      {
         GxWebStd.gx_div_start( context, divDivpaginacao_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
         Label( lblTextblock6_Internalname, "Mostrando", "TextBlock");
         // The page-size combo posts "EVMOSTRANDO2.CLICK.", which EVTBO2 routes to E12BO2. The
         // page combo posts "EVPAGATUAL.CLICK.", which goes to E13BO2, and it takes its enabled
         // state from cmbavPagatual.Enabled.
         GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 4, 0)), 1, "", 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA104.htm");
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 4, 0));
         // The record count is a string field shown as is. The page total is formatted with
         // "ZZZ9", so up to 9999 pages are shown without leading zeros.
         Edit( edtavTotalregistros_Internalname, AV79TotalRegistros, AV79TotalRegistros, edtavTotalregistros_Enabled, 1);
         Label( lblTextblock666_Internalname, "registro(s)", "TextBlock");
         // Each pager button's class and enabled flag come from fields. The handlers set these
         // fields, for example to disable Primero and Atrás on the first page.
         PagerButton( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled, "FIRST");
         PagerButton( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, bttBtn_anterior_Enabled, "ANTERIOR");
         Label( lblTextblock9_Internalname, "Página", "TextBlock");
         GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0)), 1, "", 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA104.htm");
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
         Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV77TotalPaginas), "ZZZ9")), edtavTotalpaginas_Enabled, 1);
         PagerButton( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, bttBtn_proximo_Enabled, "PROXIMO");
         PagerButton( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled, "ULTIMO");
         GxWebStd.gx_div_end( context, "start", "top", "div");
      }

      /// <summary>
      /// All labels share the same empty event string and help page; only the name, caption and
      /// class vary. An empty class gives an unstyled label, as with the message and help captions.
      /// </summary>
      void Label( string name, string caption, string cls )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", 1, 1, 0, 0, "HLP_PELNORA104.htm");
      }

      /// <summary>
      /// Takes enabled before visible but passes them to the library call in the order visible,
      /// then enabled. Callers must therefore keep the (enabled, visible) order of this helper, not
      /// the library's.
      /// </summary>
      void Edit( string name, string value, string formatted, int enabled, int visible )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", 20, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA104.htm");
      }

      /// <summary>
      /// The click script tags grid 98 with no row, because Str(98, 2, 0) is "98". The event string
      /// escapes single quotes, so "'BUSCAR'" becomes "E\'BUSCAR\'." inside the script literal, and
      /// EVTBO2 receives it as "E'BUSCAR'.".
      /// </summary>
      void Button( string name, string caption, string cls, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(98), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E"+StringUtil.StringReplace( evt, "'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA104.htm");
      }

      /// <summary>
      /// Same as Button, but the quotes are written into the literal and the enabled flag is taken
      /// from the caller. "FIRST" reaches EVTBO2 as "E'FIRST'.", and E15BO2 handles it.
      /// </summary>
      void PagerButton( string name, string caption, string cls, int enabled, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(98), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA104.htm");
      }

      /// <summary>
      /// Gives each row's controls unique names by appending the 4-digit row suffix; row 3 yields
      /// "ENTSERIE_0003" and "vISCFESELECIONADO_0003". It must run before the row is drawn, since
      /// the row reads these names.
      /// </summary>
      protected void SubsflControlProps_982( )
      {
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_98_idx;
         cmbEntTipo_Internalname = "ENTTIPO_"+sGXsfl_98_idx;
         edtEntSerie_Internalname = "ENTSERIE_"+sGXsfl_98_idx;
         edtEntNumero_Internalname = "ENTNUMERO_"+sGXsfl_98_idx;
         edtavFecha_Internalname = "vFECHA_"+sGXsfl_98_idx;
         edtEntRutEmi_Internalname = "ENTRUTEMI_"+sGXsfl_98_idx;
         edtEntEmiRazSocial_Internalname = "ENTEMIRAZSOCIAL_"+sGXsfl_98_idx;
         edtEntDtaHraImportacao_Internalname = "ENTDTAHRAIMPORTACAO_"+sGXsfl_98_idx;
         edtEntFchEmis_Internalname = "ENTFCHEMIS_"+sGXsfl_98_idx;
         edtEntFchHorFirma_Internalname = "ENTFCHHORFIRMA_"+sGXsfl_98_idx;
         edtEmpRuc_Internalname = "EMPRUC_"+sGXsfl_98_idx;
      }

      /// <summary>
      /// Adds the current receipt (the Load event's values) as a row: its tick, type, series, number,
      /// the date chosen, issuer's RUT and name, and (hidden) its import, emission and signature times
      /// and the company's RUC. The Load sends the row's signed keys after it, under this row's name.
      /// </summary>
      protected void sendrow_982( )
      {
         // The row number is the current record plus one, padded to four digits. A current record
         // of 11 gives row 12 and the suffix "0012".
         nGXsfl_98_idx = (int)(GRDCFERECEBIDOS_nCurrentRecord+1);
         sGXsfl_98_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_98_idx), 4, 0), 4, "0");
         SubsflControlProps_982( ) ;
         // Calling WBBO0 here draws the form header before the first row only; for later rows,
         // wbLoad makes it skip straight to its tail check.
         WBBO0( ) ;
         GrdcferecebidosRow = GXWebRow.GetNew(context,GrdcferecebidosContainer);
         if ( GrdcferecebidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdcferecebidos_Linesclass+"\" gxrow=\""+sGXsfl_98_idx+"\"><td>") ;
         }
         GrdcferecebidosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV40isCFESelecionado),(string)"",(string)"",(short)-1,(short)chkavIscfeselecionado.Enabled,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         if ( GrdcferecebidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         // The one shared combo is renamed to this row's control name before it is added, so each
         // row's type column carries its own name.
         cmbEntTipo.Name = cmbEntTipo_Internalname;
         GrdcferecebidosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbEntTipo,(string)cmbEntTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0)),(short)1,(string)"",(short)0,"'',false,''","int",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","",(string)"",(bool)true,(short)1});
         cmbEntTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0));
         // Visible columns are series, number, the chosen date and the issuer's RUT and name. The
         // import time, emission date, signature time and company RUC go in with visibility 0. The
         // times use a 10-character date and an 8-character time, while the filters use 8 and 5.
         RowEdit( edtEntSerie_Internalname, A285EntSerie, A285EntSerie, 1);
         RowEdit( edtEntNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A286EntNumero), "ZZZZZZ9")), 1);
         RowEdit( edtavFecha_Internalname, context.localUtil.Format(AV91Fecha, "99/99/99"), context.localUtil.Format( AV91Fecha, "99/99/99"), 1);
         RowEdit( edtEntRutEmi_Internalname, StringUtil.RTrim( A282EntRutEmi), StringUtil.RTrim( A282EntRutEmi), 1);
         RowEdit( edtEntEmiRazSocial_Internalname, A296EntEmiRazSocial, A296EntEmiRazSocial, 1);
         RowEdit( edtEntDtaHraImportacao_Internalname, context.localUtil.TToC( A1355EntDtaHraImportacao, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( A1355EntDtaHraImportacao, "99/99/99 99:99"), 0);
         RowEdit( edtEntFchEmis_Internalname, context.localUtil.Format(A289EntFchEmis, "99/99/9999"), context.localUtil.Format( A289EntFchEmis, "99/99/9999"), 0);
         RowEdit( edtEntFchHorFirma_Internalname, context.localUtil.TToC( A288EntFchHorFirma, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( A288EntFchHorFirma, "99/99/99 99:99:99"), 0);
         RowEdit( edtEmpRuc_Internalname, StringUtil.RTrim( A156EmpRuc), StringUtil.RTrim( A156EmpRuc), 0);
         if ( GrdcferecebidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</tr>") ;
         }
         GrdcferecebidosContainer.AddRow(GrdcferecebidosRow);
         // The index is left one past this row. WBBO0 relies on that when it computes the sent-row
         // count.
         nGXsfl_98_idx = (int)(nGXsfl_98_idx+1);
      }

      /// <summary>
      /// In wrapped mode, a hidden column still gets a cell, styled display:none, so the cell count
      /// per row stays equal to the header's. The visibility flag is also passed into the column
      /// properties for the client.
      /// </summary>
      void RowEdit( string name, string value, string formatted, int visible )
      {
         if ( GrdcferecebidosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( (visible == 0) ? "<td style=\"display:none;\">" : "<td>") ;
         }
         GrdcferecebidosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)98,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// Adds the theme stylesheet first, then every script listed in Form.Jscriptsrc. The list is
      /// walked from index 1 up to its count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121510000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the page's scripts after the form is closed, including the Spanish messages file and
      /// the page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora104.js", "?2026121510000000", false, true);
      }

      protected void dynload_actions( )
      {
      }

      /* The page's declarations, each with the type its uses show. */
      private bool AV105isExportaXML ;
      private bool AV106isExportaRepImp ;
      private bool AV40isCFESelecionado ;
      /// <summary>
      /// Set true by WEBO2 just before Refresh runs.
      /// </summary>
      private bool Rfr0gs ;
      private bool bGXsfl_98_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1355EntDtaHraImportacao ;
      private bool n2283ParMaxArqExportacao ;
      private bool n2284ParPerArqExportacao ;
      /// <summary>
      /// Reset on entry to S112.
      /// </summary>
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False after STARTBO2 and true after the first WBBO0 call, which keeps the header from
      /// being drawn once per row.
      /// </summary>
      private bool wbLoad ;
      private short A2284ParPerArqExportacao ;
      private short A284EntTipo ;
      private short AV100TemAcessoExportacao ;
      private short AV110ParPerArqExportacao ;
      private short AV35FiltroData ;
      private short AV49Mostrando2 ;
      private short AV55PagAtual ;
      private short AV77TotalPaginas ;
      private short AV88FilDatEmiAss ;
      private short AV92EntTipo ;
      /// <summary>
      /// Sent as a one-digit hidden value with the other paging fields.
      /// </summary>
      private short GRDCFERECEBIDOS_nEOF ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by PABO2 after its first run.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 means the page writes its own headers, form open and form close. 0 means the body starts
      /// at opacity 0 and the master page's styles are included.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrdcferecebidos_Allowcollapsing ;
      private short subGrdcferecebidos_Allowhovering ;
      private short subGrdcferecebidos_Allowselection ;
      private short subGrdcferecebidos_Backcolorstyle ;
      private short subGrdcferecebidos_Collapsed ;
      private short subGrdcferecebidos_Titlebackstyle ;
      /// <summary>
      /// Holds the grid id 98 when WBBO0 should draw the grid's end and the tail; WBBO0 resets it
      /// to 0 after drawing them.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A286EntNumero ;
      private int AV94EntNumero ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtEmpRuc_Enabled ;
      private int edtEntDtaHraImportacao_Enabled ;
      private int edtEntEmiRazSocial_Backcolor ;
      private int edtEntEmiRazSocial_Enabled ;
      private int edtEntFchEmis_Enabled ;
      private int edtEntFchHorFirma_Enabled ;
      private int edtEntNumero_Backcolor ;
      private int edtEntNumero_Enabled ;
      private int edtEntRutEmi_Backcolor ;
      private int edtEntRutEmi_Enabled ;
      private int edtEntSerie_Backcolor ;
      private int edtEntSerie_Enabled ;
      private int edtavFecha_Backcolor ;
      private int edtavFecha_Enabled ;
      private int edtavToday2359_Enabled ;
      private int edtavToday2359_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Backcolor ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Starts at 1 so that, with no rows sent, the closing count comes out as 0.
      /// </summary>
      private int nGXsfl_98_idx=1 ;
      private int nRC_GXsfl_98 ;
      private int subGrdcferecebidos_Allbackcolor ;
      private int subGrdcferecebidos_Hoveringcolor ;
      private int subGrdcferecebidos_Rows ;
      private int subGrdcferecebidos_Selectedindex ;
      private int subGrdcferecebidos_Selectioncolor ;
      private int subGrdcferecebidos_Titlebackcolor ;
      private int subGrdcferecebidos_Width ;
      private int tblTblfildatas_Visible ;
      private long A2283ParMaxArqExportacao ;
      private long AV111ParMaxArqExportacao ;
      private long AV24Cor ;
      private long AV30EmpCodigo ;
      private long AV37i ;
      /// <summary>
      /// sendrow_982 derives each row's number from this plus one.
      /// </summary>
      private long GRDCFERECEBIDOS_nCurrentRecord ;
      private long GRDCFERECEBIDOS_nFirstRecordOnPage ;
      private long GRDCFERECEBIDOS_nRecordCount ;
      private string A156EmpRuc ;
      private string A282EntRutEmi ;
      private string A285EntSerie ;
      private string A296EntEmiRazSocial ;
      private string A906EntEstSobre ;
      private string AV107ArquivoExportacao ;
      private string AV113Pgmdesc ;
      private string AV28DirArqZip ;
      private string AV31EmpRuc ;
      private string AV6ArqZip ;
      private string AV79TotalRegistros ;
      private string AV89EntRutEmi ;
      private string AV93EntSerie ;
      private string AV95EntEmiRazSocial ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char4 ;
      private string OldWebcomp1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string WebComp_Webcomp1_Component ;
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
      private string bttBtnexportar2_Caption ;
      private string bttBtnexportar2_Internalname ;
      private string bttBtnexportar2_Jsonclick ;
      private string bttBtnexportar_Caption ;
      private string bttBtnexportar_Internalname ;
      private string bttBtnexportar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttExportarselecionados2_Internalname ;
      private string bttExportarselecionados2_Jsonclick ;
      private string bttExportarselecionados_Internalname ;
      private string bttExportarselecionados_Jsonclick ;
      private string cmbEntTipo_Internalname ;
      private string cmbEntTipo_Jsonclick ;
      private string cmbavEnttipo_Internalname ;
      private string cmbavEnttipo_Jsonclick ;
      private string cmbavFildatemiass_Internalname ;
      private string cmbavFildatemiass_Jsonclick ;
      private string cmbavFiltrodata_Internalname ;
      private string cmbavFiltrodata_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divDivfiltros_Internalname ;
      private string divDivpaginacao_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string divSection8_Internalname ;
      private string divSection9_Internalname ;
      private string edtEmpRuc_Internalname ;
      private string edtEmpRuc_Jsonclick ;
      private string edtEntDtaHraImportacao_Internalname ;
      private string edtEntDtaHraImportacao_Jsonclick ;
      private string edtEntEmiRazSocial_Internalname ;
      private string edtEntEmiRazSocial_Jsonclick ;
      private string edtEntFchEmis_Internalname ;
      private string edtEntFchEmis_Jsonclick ;
      private string edtEntFchHorFirma_Internalname ;
      private string edtEntFchHorFirma_Jsonclick ;
      private string edtEntNumero_Internalname ;
      private string edtEntNumero_Jsonclick ;
      private string edtEntRutEmi_Internalname ;
      private string edtEntRutEmi_Jsonclick ;
      private string edtEntSerie_Internalname ;
      private string edtEntSerie_Jsonclick ;
      private string edtavDatafim_Internalname ;
      private string edtavDatafim_Jsonclick ;
      private string edtavDataini_Internalname ;
      private string edtavDataini_Jsonclick ;
      private string edtavEntemirazsocial_Internalname ;
      private string edtavEntemirazsocial_Jsonclick ;
      private string edtavEntnumero_Internalname ;
      private string edtavEntnumero_Jsonclick ;
      private string edtavEntrutemi_Internalname ;
      private string edtavEntrutemi_Jsonclick ;
      private string edtavEntserie_Internalname ;
      private string edtavEntserie_Jsonclick ;
      private string edtavFecha_Internalname ;
      private string edtavFecha_Jsonclick ;
      private string edtavToday2359_Internalname ;
      private string edtavToday2359_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lV95EntEmiRazSocial ;
      private string lblCt_datafim_Internalname ;
      private string lblCt_datafim_Jsonclick ;
      private string lblCt_dataini_Internalname ;
      private string lblCt_dataini_Jsonclick ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblTbultimasexp2_Internalname ;
      private string lblTbultimasexp2_Jsonclick ;
      private string lblTbultimasexp_Internalname ;
      private string lblTbultimasexp_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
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
      private string lblTxbiframedownload_Internalname ;
      private string lblTxbiframedownload_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtajuda2_Caption ;
      private string lblTxtajuda2_Internalname ;
      private string lblTxtajuda2_Jsonclick ;
      private string lblTxtajuda_Caption ;
      private string lblTxtajuda_Internalname ;
      private string lblTxtajuda_Jsonclick ;
      private string lblTxtcabecalho_Caption ;
      private string lblTxtcabecalho_Internalname ;
      private string lblTxtcabecalho_Jsonclick ;
      private string lblTxtiframedownload_Caption ;
      private string lblTxtiframedownload_Internalname ;
      private string lblTxtiframedownload_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Starts as the padded form of row 1, so the row control names are well formed even before
      /// the first row sets them.
      /// </summary>
      private string sGXsfl_98_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrdcferecebidos_Class ;
      private string subGrdcferecebidos_Header ;
      private string subGrdcferecebidos_Internalname ;
      private string subGrdcferecebidos_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTblconteudo_Internalname ;
      private string tblTblfildatas_Internalname ;
      private string tblTblfiltro_Internalname ;
      private string tblTblfiltrodata_Internalname ;
      private string tblTbltiparqexportacion_Internalname ;
      private string tblTbltudo_Internalname ;
      private string tblTbltudopaginacao_Internalname ;
      private DateTime A1355EntDtaHraImportacao ;
      private DateTime A288EntFchHorFirma ;
      private DateTime A289EntFchEmis ;
      private DateTime AV101Today2359 ;
      private DateTime AV109auxDataIni ;
      private DateTime AV25DataFim ;
      private DateTime AV26DataIni ;
      private DateTime AV91Fecha ;
      private DateTime Gx_date ;
      private DateTime[] H00BO2_A1355EntDtaHraImportacao ;
      private DateTime[] H00BO2_A288EntFchHorFirma ;
      private DateTime[] H00BO2_A289EntFchEmis ;
      private DateTime[] H00BO7_A1355EntDtaHraImportacao ;
      private DateTime[] H00BO7_A288EntFchHorFirma ;
      private DateTime[] H00BO7_A289EntFchEmis ;
      private GXBaseCollection<SdtSDTErros_ErrosItem> AV102SDTErros ;
      private GXCheckbox chkavIscfeselecionado ;
      private string chkavIscfeselecionado_Internalname ;
      private GXCheckbox chkavIsexportarepimp ;
      private string chkavIsexportarepimp_Internalname ;
      private GXCheckbox chkavIsexportaxml ;
      private string chkavIsexportaxml_Internalname ;
      private GXCombobox cmbEntTipo ;
      private GXCombobox cmbavEnttipo ;
      private GXCombobox cmbavFildatemiass ;
      private GXCombobox cmbavFiltrodata ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrdcferecebidosColumn ;
      private GXWebComponent WebComp_Webcomp1 ;
      private GXWebForm Form ;
      private GXWebGrid GrdcferecebidosContainer ;
      private GXWebRow GrdcferecebidosRow ;
      private GXWindow AV104Window ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV81WebSession ;
      private SdtSDTBread AV61SDTBRead ;
      private SdtSDTErros_ErrosItem AV103SDTErros_Item ;
      private SdtSDTExpCFERecebido AV98SDTExpCFERecebido ;
      private SdtSDTExpCFERecebido_CFERecebidoItem AV99SDTExpCFERecebido_CFE ;
      private SdtVariaveisGlobais AV80VariaveisGlobais ;
      private bool[] H00BO2_n1355EntDtaHraImportacao ;
      private bool[] H00BO4_n2283ParMaxArqExportacao ;
      private bool[] H00BO4_n2284ParPerArqExportacao ;
      private bool[] H00BO5_n995ParExpLimite ;
      private bool[] H00BO6_n995ParExpLimite ;
      private bool[] H00BO7_n1355EntDtaHraImportacao ;
      private int[] H00BO2_A286EntNumero ;
      private int[] H00BO5_A995ParExpLimite ;
      private int[] H00BO6_A995ParExpLimite ;
      private int[] H00BO7_A286EntNumero ;
      private long[] H00BO3_AGRDCFERECEBIDOS_nRecordCount ;
      private long[] H00BO4_A224ParCodigo ;
      private long[] H00BO4_A2283ParMaxArqExportacao ;
      private long[] H00BO5_A224ParCodigo ;
      private long[] H00BO6_A224ParCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H00BO2_A284EntTipo ;
      private short[] H00BO4_A2284ParPerArqExportacao ;
      private short[] H00BO7_A284EntTipo ;
      private string[] H00BO2_A156EmpRuc ;
      private string[] H00BO2_A282EntRutEmi ;
      private string[] H00BO2_A285EntSerie ;
      private string[] H00BO2_A296EntEmiRazSocial ;
      private string[] H00BO2_A906EntEstSobre ;
      private string[] H00BO7_A156EmpRuc ;
      private string[] H00BO7_A282EntRutEmi ;
      private string[] H00BO7_A285EntSerie ;
      private string[] H00BO7_A296EntEmiRazSocial ;
      private string[] H00BO7_A906EntEstSobre ;
   }
}
