/*
 * Renders and runs the Resumen del Reporte Diario web page, which edits one summary of a daily
 * report held in the SDT AV15SDTRPT001 and chosen by the 1-based position AV13iResumo. The
 * summary's totals, used ranges and voided ranges each have a grid, and a hidden table repeats the
 * whole report in GRID4 with the nested grids GRID1 to GRID3. A request enters through webExecute:
 * createObjects, initialize and INITWEB check the first parameter, then the master page's
 * webExecute runs with this page as its data area. Drawing is shared between WB9B0 and the grid
 * refreshes: each refresh sends its rows, sets wbEnd to its grid's id and calls WB9B0, which
 * writes the markup that follows that grid. The grids must therefore be drawn in page order 77,
 * 183, 192, 252. Row indexes and control names are shared fields that the sendrow and
 * SubsflControlProps methods rebuild for each row, and nested rows append the GRID4 row's index to
 * their own.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Resumen del Reporte Diario: the pieces of the page that stand in no part (its main piece, page cycle
   /// START/WS, the drawing WB9B0, the summary grid's and its nested grids' refreshes and rows, and the
   /// declarations its pieces use), written after the built pages (hrpt012, which opens it with the report's
   /// three key values and the summary's position, and pelnora073) for the controls and events that its pieces
   /// name. The captions are the page's own (its grid rows' labels and headers, hrpt012's for the same report
   /// fields), else the SDT fields' names, else the controls' names.
   /// The loads of the used and voided ranges (E259B3, E239B4) draw the edited summary's ranges as the totals'
   /// load (E219B2) draws its totals; the hidden summary table's grids (GRID4 and its nested GRID1-GRID3) are
   /// drawn from the report as an SDT grid is, and their own load events stand in no part: posted, they say so.
   /// </summary>
   public partial class hrpt013 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main object: it builds its own GxContext and loads the
      /// data stores before asking for "Default", because GetDataStore needs them loaded. It also
      /// sets IsMain to true and, only in this constructor, the "Blank" theme.
      /// </summary>
      public hrpt013( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs this page inside its own context: the caller's context and
      /// data store are reused, IsMain stays false, and no new context or theme is set.
      /// </summary>
      public hrpt013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic and then runs the whole request through webExecute. The public execute is
      /// only a wrapper around this method.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the eight combo boxes. webExecute calls this first, before initialize and INITWEB,
      /// because WB9B0, wb_table_sdtrpt001resumo and sendrow_77260 pass some of these objects
      /// straight to the draw calls.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavRptstatus = new GXCombobox();
         cmbavRestipcfe = new GXCombobox();
         cmbavPagocuentaterceros = new GXCombobox();
         cmbavCtlrptstatus = new GXCombobox();
         cmbavCtlrestipcfe = new GXCombobox();
         cmbavCtlresxmlorden = new GXCombobox();
         cmbavCtlresivatasamin = new GXCombobox();
         cmbavCtlresivatasabas = new GXCombobox();
      }

      /// <summary>
      /// Checks how the request arrived before any event runs. When a check fails it sets
      /// GxWebError to 1 and returns at once; ExecuteStartEvent and RenderHtmlContent then draw
      /// nothing while GxWebError is not 0.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The parameters are inspected only while nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter, named pRptRucEmi, is compared with the AJAX markers, so it is
            // decrypted before the comparison. The raw value is copied to the backup first,
            // because a plain request needs it back unchanged.
            gxfirstwebparm = GetFirstPar( "pRptRucEmi");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call is handed whole to dyncall with the next parameter, and INITWEB
            // returns at once, so nothing else in this method runs for it.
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
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) || ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
            {
               // Both AJAX event forms are validated, but only gxajaxEvt switches on event mode.
               // After the check the first parameter is read again, so the real value replaces the
               // marker.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pRptRucEmi");
            }
            else
            {
               // For a plain request the check runs in non-AJAX mode, and the undecrypted first
               // parameter is restored from the backup. Later parsing then sees the value exactly
               // as it was sent.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed on the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters here. Controls are created and initialized before INITWEB reads the
      /// parameters, and the master page is built only for requests that are not AJAX calls.
      /// cleanup runs on every path, including after INITWEB has set GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is found by name through ClassLoader and gets the same context, so
            // it and this data area share one request state.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An AJAX request normally gets the JSON response. When a redirect is pending, the
            // headers are written instead and the redirect goes out as AJAX commands.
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

      public override short ExecuteStartEvent( )
      {
         // PA9B2 runs on every request. START9B2 runs only for a request that is not an AJAX call
         // and has no error. The returned 1 or 0 reports whether the request was an AJAX call.
         PA9B2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9B2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>The form posts back to the page with its four parameters, encrypted and signed as hrpt012's links carry them.</summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when a dynamic URL is set, so that relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added unless the page is wrapped (nGXWrapped is 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The script URLs carry the build number, and gxcfg.js a cache-invalidation token, so a
         // browser loads new copies when either of these changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body of a page that is not wrapped is written fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // Builds the text for the action URL: the page name, then straight away the RUC, then the
         // date, the sequence and the summary position, separated by commas and URL-encoded. For
         // sequence 5 and position 2 the text ends in ",5,2". A 6-character checksum of the text
         // is appended, and the whole is encrypted with the site key, so the postback carries the
         // same four values.
         GXEncryptionTmp = "hrpt013.aspx"+UrlEncode(StringUtil.RTrim(AV23pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV27pRptDtaAssinatura)) + "," + UrlEncode(""+AV28pRptSeq) + "," + UrlEncode(""+AV13iResumo);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hrpt013.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">");
         // Three hidden fields hold the name, grid and row of the posted event, and they start
         // empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The grids' row counts, which the save and the rows' events read back, and the message.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Each count is written as a whole number of up to 8 digits, trimmed on the left, so
         // three rows are written as "3". The message caption follows, so it survives the post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_77", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_77), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_183", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_183), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_192", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_192), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_252", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_252), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields, focus control, AJAX key, security token, component objects, server
         // commands and state are all written before the form is closed, so they post with it. The
         // scripts are included only after the closing tag.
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
         // Nothing is written for an AJAX call or after a GxWebError. Otherwise WE9B2's output is
         // wrapped in a div whose class is the form's class, or Form when that is blank, plus
         // "-fx"; an empty class gives "gx-ct-body Form-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9B2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9B2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, because the save button raises EENTER.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("hrpt013.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "HRPT013" ;
      }

      public override string GetPgmdesc( )
      {
         return "Resumen del Reporte Diario" ;
      }

      protected void before_start_formulas( )
      {
         // Sets the same program description and name that GetPgmdesc and GetPgmname return.
         AV117Pgmdesc = "Resumen del Reporte Diario";
         AV116Pgmname = "HRPT013";
      }

      protected void START9B2( )
      {
         // Resets the drawing state before STRUP9B0 runs. wbLoad goes back to false so that WB9B0
         // writes the page head again, and wbEnd and wbStart go back to 0. It also clears the
         // redirect target wjLoc and sets nUserReturn to 0, which both grid refreshes test before
         // they load anything.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Resumen del Reporte Diario", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9B0( ) ;
      }

      protected void WS9B2( )
      {
         // START9B2 must come first, so that the events handled by EVT9B2 see the reset state.
         START9B2( ) ;
         EVT9B2( ) ;
      }

      void Label( string name, string caption )
      {
         // Every label is a TextBlock with the same help page, and none of them raises an event
         // when clicked.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HRPT013.htm");
      }

      void Edit( string name, string value, string shown, int enabled, int size )
      {
         // value is the raw value and shown the formatted one. size sets both the length and the
         // width in characters: 12 for the RUC, 10 for dates and counts, 5 for the sequence.
         // enabled comes from the caller's _Enabled field, except for CountField, which always
         // passes 1.
         GxWebStd.gx_single_line_edit( context, name, value, shown, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", size, "chr", 1, "row", size, 0, 0, 0, 1, -1, 0, true, "", "start", true, "", "HLP_HRPT013.htm");
      }

      void Button( string name, string caption, string evt, string cls )
      {
         // The caption is used for both the text and the tooltip. evt is the client event string
         // that the click raises, and cls is the CSS class: btn-primario for save and
         // btn-secundario for the add buttons.
         GxWebStd.gx_button_ctrl( context, name, "", caption, "", 5, caption, "", "", cls, 1, 1, "standard", "'',false,'"+evt+"'", "", "", context.GetButtonType( ), "HLP_HRPT013.htm");
      }

      void GridEnd( string button, string caption, string evt )
      {
         // Closes the table and div that a grid left open. A button follows only when a name is
         // given, so GRID4's end, which passes an empty name, adds none.
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</div>") ;
         if ( StringUtil.Len( button) > 0 )
         {
            Button( button, caption, evt, "btn-secundario");
         }
      }

      /// <summary>
      /// The page in the order its grids are refreshed: its title, message, the report's fields and the
      /// summary's (type, counts) up to the totals' grid; each grid's end (wbEnd) draws what follows it: the
      /// add buttons, the used and voided ranges' grids, the save button, and the hidden table with the whole
      /// report (the summary grid GRID4); after it, back and top.
      /// </summary>
      protected void WB9B0( )
      {
         // For AJAX requests output is switched off, so WB9B0 writes no markup into the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The page head is written only once per start: wbLoad turns true here and stays true
         // until START9B2 resets it. Later calls from the grid refreshes therefore skip this block
         // and write only the tail for their wbEnd.
         if ( ! wbLoad )
         {
            // A wrapped page also writes its own headers and the opening of its form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wbLoad = true;
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitulo_Internalname, lblTxttitulo_Caption);
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTblblocodados_Internalname, tblTblblocodados_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_div_start( context, divDivtitreportediario_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitreportediario_Internalname, "Reporte Diario");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptrucemi_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptrucemi_Internalname, "RUT del Emisor");
            // The RUC is sent right-trimmed, and its shown value is formatted with an empty
            // picture.
            Edit( edtavRptrucemi_Internalname, StringUtil.RTrim( AV16RptRucEmi), StringUtil.RTrim( context.localUtil.Format( AV16RptRucEmi, "")), edtavRptrucemi_Enabled, 12);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptdtaassinatura_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptdtaassinatura_Internalname, "Fecha del Resumen");
            // The date uses the picture 99/99/9999 for both the raw and the shown text.
            Edit( edtavRptdtaassinatura_Internalname, context.localUtil.Format(AV17RptDtaAssinatura, "99/99/9999"), context.localUtil.Format( AV17RptDtaAssinatura, "99/99/9999"), edtavRptdtaassinatura_Enabled, 10);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptseq_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptseq_Internalname, "Secuencial del Reporte");
            // The sequence is sent as up to 5 digits and shown with ZZZZ9, which drops leading
            // zeros, so 42 shows as 42 and 0 as 0.
            Edit( edtavRptseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18RptSeq), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18RptSeq), "ZZZZ9")), edtavRptseq_Enabled, 5);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptstatus_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptstatus_Internalname, "Estado");
            // The status is written as one digit (Str with length 1) and is also stored as the
            // combo's current value, so that entry is selected.
            GxWebStd.gx_combobox_ctrl1( context, cmbavRptstatus, cmbavRptstatus_Internalname, StringUtil.Str( (decimal)(AV21RptStatus), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbavRptstatus.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HRPT013.htm");
            cmbavRptstatus.CurrentValue = StringUtil.Str( (decimal)(AV21RptStatus), 1, 0);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivtitresumoreportediario_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitresumoreportediario_Internalname, "Resumen del Reporte Diario");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrpttipcfe_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrestipcfe_Internalname, "ResTipCFE");
            // Str pads the type to 3 places and Trim removes the padding, so type 1 is sent as "1"
            // and type 101 as "101". The same trimmed text becomes the combo's current value.
            GxWebStd.gx_combobox_ctrl1( context, cmbavRestipcfe, cmbavRestipcfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6ResTipCFE), 3, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HRPT013.htm");
            cmbavRestipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6ResTipCFE), 3, 0));
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Each of the four document counts is a 10-digit edit with the picture ZZZZZZZZZ9,
            // always enabled, so 0 shows as 0 rather than as blanks.
            CountField( divDivrescantdocsutil_Internalname, lblTxbrescantdocsutil_Internalname, "ResCantDocsUtil", edtavRescantdocsutil_Internalname, AV7ResCantDocsUtil);
            CountField( divDivrescantdocsmay_topeui_Internalname, lblTxbrescantdocsmay_topeui_Internalname, "ResCantDocsMay_topeUI", edtavRescantdocsmay_topeui_Internalname, AV8ResCantDocsMay_topeUI);
            CountField( divDivrescantdocsanulados_Internalname, lblTxbrescantdocsanulados_Internalname, "ResCantDocsAnulados", edtavRescantdocsanulados_Internalname, AV9ResCantDocsAnulados);
            CountField( divDivrescantdocsemi_Internalname, lblTxbrescantdocsemi_Internalname, "ResCantDocsEmi", edtavRescantdocsemi_Internalname, AV10ResCantDocsEmi);
            GxWebStd.gx_div_start( context, divDivtitrestotais_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitrestotais_Internalname, "Totais");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The totals grid (id 77) is a free-style grid. Its div, with data-gxgridid 77, and
            // its table are opened only when the page is wrapped, and they stay open for the
            // totals' refresh to fill with rows.
            FsgrestotaisContainer.SetIsFreestyle(true);
            FsgrestotaisContainer.SetWrapped(nGXWrapped);
            if ( FsgrestotaisContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"FsgrestotaisContainerDivS\" data-gxgridid=\"77\">") ;
               GxWebStd.gx_table_start( context, subFsgrestotais_Internalname, subFsgrestotais_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, " width: 100%;", "", "", 0);
            }
            FsgrestotaisContainer.AddObjectProperty("GridName", "Fsgrestotais");
         }
         // Reached after the totals' rows are sent. The row count is the next free index minus
         // one: three rows leave nGXsfl_77_idx at 4 and nRC_GXsfl_77 at 3. Then the totals' add
         // button and the used ranges' title are written, and grid 183 is started.
         if ( wbEnd == 77 )
         {
            wbEnd = 0;
            nRC_GXsfl_77 = (int)(nGXsfl_77_idx-1);
            GridEnd( bttBtnaddtot_Internalname, "btnAddTot", "E\\'RESTOTADD\\'.");
            GxWebStd.gx_div_start( context, divDivtitresutilizados_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitresutilizados_Internalname, "Utilizados");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GrdresutilizadosContainer.SetWrapped(nGXWrapped);
            StartGridControl183( ) ;
         }
         // Reached after the used ranges' rows: stores their count, writes their add button and
         // the voided ranges' title, then starts grid 192.
         if ( wbEnd == 183 )
         {
            wbEnd = 0;
            nRC_GXsfl_183 = (int)(nGXsfl_183_idx-1);
            GridEnd( bttBtnadduti_Internalname, "btnAddUti", "E\\'RESUTIADD\\'.");
            GxWebStd.gx_div_start( context, divDivtitresanulados_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitresanulados_Internalname, "Anulados");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GrdresanuladosContainer.SetWrapped(nGXWrapped);
            StartGridControl192( ) ;
         }
         // Set by RF9B4. After the voided ranges come their add button and the save button, which
         // raises the enter event. Then the data tables close and wb_table_sdtrpt001resumo opens
         // GRID4 for RF9B5.
         if ( wbEnd == 192 )
         {
            wbEnd = 0;
            nRC_GXsfl_192 = (int)(nGXsfl_192_idx-1);
            GridEnd( bttBtnaddanu_Internalname, "btnAddAnu", "E\\'RESANUADD\\'.");
            Button( bttBtnsave_Internalname, "Guardar", "EENTER.", "btn-primario");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table_sdtrpt001resumo( ) ;
         }
         // Set by RF9B5. GRID4 gets no add button, the outer table closes, and the footer is
         // written: Volver, which raises the cancel event, and Arriba, a link back to #MAINFORM.
         if ( wbEnd == 252 )
         {
            wbEnd = 0;
            nRC_GXsfl_252 = (int)(nGXsfl_252_idx-1);
            GridEnd( "", "", "");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_HRPT013.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_HRPT013.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      /// <summary>
      /// Writes one labelled count as a div holding a text block and a 10-digit edit. The value
      /// goes through the same left-trimmed conversion as the grid counts, so 1500 is sent as
      /// "1500".
      /// </summary>
      void CountField( string div, string label, string caption, string name, long value )
      {
         GxWebStd.gx_div_start( context, div, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
         Label( label, caption);
         Edit( name, StringUtil.LTrim( StringUtil.NToC( (decimal)(value), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(value), "ZZZZZZZZZ9")), 1, 10);
         GxWebStd.gx_div_end( context, "start", "top", "div");
      }

      /// <summary>The whole report (never shown: its table's Visible is 0): its fields and the summary grid GRID4's header.</summary>
      protected void wb_table_sdtrpt001resumo( )
      {
         // display:none is added only when tblTblsdtrpt001resumo_Visible is 0; any other value
         // leaves the table displayed.
         context.WriteHtmlText( "<table id=\""+tblTblsdtrpt001resumo_Internalname+"\""+((tblTblsdtrpt001resumo_Visible==0) ? " style=\"display:none;\"" : "")+"><tbody><tr><td>") ;
         Label( lblTextblock1_Internalname, "RptRucEmi");
         Edit( edtavCtlrptrucemi_Internalname, StringUtil.RTrim( AV15SDTRPT001.gxTpr_Rptrucemi), StringUtil.RTrim( AV15SDTRPT001.gxTpr_Rptrucemi), edtavCtlrptrucemi_Enabled, 12);
         Label( lblTextblock2_Internalname, "RptDtaAssinatura");
         Edit( edtavCtlrptdtaassinatura_Internalname, context.localUtil.Format(AV15SDTRPT001.gxTpr_Rptdtaassinatura, "99/99/9999"), context.localUtil.Format(AV15SDTRPT001.gxTpr_Rptdtaassinatura, "99/99/9999"), edtavCtlrptdtaassinatura_Enabled, 10);
         Label( lblTextblock3_Internalname, "RptSeq");
         Edit( edtavCtlrptseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15SDTRPT001.gxTpr_Rptseq), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15SDTRPT001.gxTpr_Rptseq), "ZZZZ9")), edtavCtlrptseq_Enabled, 5);
         Label( lblTextblock4_Internalname, "RptQtdComprovantes");
         Edit( edtavCtlrptqtdcomprovantes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15SDTRPT001.gxTpr_Rptqtdcomprovantes), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15SDTRPT001.gxTpr_Rptqtdcomprovantes), "ZZZZZZZZZ9")), edtavCtlrptqtdcomprovantes_Enabled, 10);
         Label( lblTextblock5_Internalname, "RptTmstAssReporte");
         // The report's timestamp is sent as date and time text and shown with the picture
         // 99/99/9999 99:99:99.
         Edit( edtavCtlrpttmstassreporte_Internalname, context.localUtil.TToC( AV15SDTRPT001.gxTpr_Rpttmstassreporte, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV15SDTRPT001.gxTpr_Rpttmstassreporte, "99/99/9999 99:99:99"), edtavCtlrpttmstassreporte_Enabled, 19);
         Label( lblTextblock6_Internalname, "RptStatus");
         GxWebStd.gx_combobox_ctrl1( context, cmbavCtlrptstatus, cmbavCtlrptstatus_Internalname, StringUtil.Str( (decimal)(AV15SDTRPT001.gxTpr_Rptstatus), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbavCtlrptstatus.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HRPT013.htm");
         Label( lblTextblock7_Internalname, "RptRepCodigo");
         Edit( edtavCtlrptrepcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15SDTRPT001.gxTpr_Rptrepcodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV15SDTRPT001.gxTpr_Rptrepcodigo), "ZZZZZZZZZ9")), edtavCtlrptrepcodigo_Enabled, 10);
         // GRID4 (id 252) is opened here, inside the hidden table, and left open for its rows;
         // WB9B0 closes it when wbEnd is 252.
         Grid4Container.SetWrapped(nGXWrapped);
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"Grid4ContainerDivS\" data-gxgridid=\"252\">") ;
            GxWebStd.gx_table_start( context, subGrid4_Internalname, subGrid4_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, " width: 100%;", "", "", 0);
         }
         Grid4Container.AddObjectProperty("GridName", "Grid4");
      }

      /// <summary>A nested grid's table in a GRID4 row (its header: the SDT fields' names).</summary>
      void StartNestedGrid( GXWebGrid grid, string name, string gridName, string[] titles )
      {
         if ( grid.GetWrapped() == 1 )
         {
            // The table id adds the index of the enclosing GRID4 row, so each summary's nested
            // table is distinct: in the third GRID4 row the id ends in "_0003". The header cells
            // follow titles in the order in which the matching sendrow method writes its cells.
            GxWebStd.gx_table_start( context, name+"_"+sGXsfl_252_idx, name+"_"+sGXsfl_252_idx, "", "Grid", 0, "", "", 1, 2, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string title in titles )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlText( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         grid.AddObjectProperty("GridName", gridName);
      }

      protected void StartGridControl285( )
      {
         // Seventeen titles, one for each cell that sendrow_2858 writes, in the same order.
         StartNestedGrid( Grid1Container, subGrid1_Internalname, "Grid1", new[] {"ResTotSeq", "ResTotDtaEmissao", "ResTotCodDGISucur", "ResTotMntNoGrv", "ResTotMntExpyAsim", "ResTotMntImpPerc", "ResTotMntIVAenSusp", "ResTotMntIVATasaMin", "ResTotMntIVATasaBas", "ResTotMntIVAOtra", "ResMntIVATasaMin", "ResMntIVATasaBas", "ResMntIVAOtra", "ResIVATasaMin", "ResIVATasaBas", "ResTotMntTotal", "ResTotMntRetenido"});
      }

      protected void StartGridControl305( )
      {
         // Four titles, matching the four cells that sendrow_3057 writes.
         StartNestedGrid( Grid2Container, subGrid2_Internalname, "Grid2", new[] {"ResUtiSeq", "ResUtiSerie", "ResUtiNroDe", "ResUtiNroAte"});
      }

      protected void StartGridControl312( )
      {
         // Four titles, matching the four cells that sendrow_3126 writes.
         StartNestedGrid( Grid3Container, subGrid3_Internalname, "Grid3", new[] {"ResAnuSeq", "ResAnuSerie", "ResAnuNroDe", "ResAnuNroAte"});
      }

      /// <summary>The used ranges' load: each range of the edited summary as a row, with its delete link.</summary>
      protected void E259B3( )
      {
         // The summary is taken at AV13iResumo, the fourth parameter carried in the page's URL, so
         // the rows are the ranges of the summary being edited.
         AV5SDTRPT001Resumo = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo)));
         foreach ( SdtSDTRPT001_ResumoItem_UtilizadosItem item in AV5SDTRPT001Resumo.gxTpr_Utilizados )
         {
            AV29ResUtiSeq = item.gxTpr_Resutiseq;
            AV30ResUtiSerie = item.gxTpr_Resutiserie;
            AV31ResUtiNroDe = item.gxTpr_Resutinrode;
            AV32ResUtiNroAte = item.gxTpr_Resutinroate;
            // The delete link's markup is the same for every row; only the row it sits in differs.
            AV41ResUtiExcluirHTML = "<i class=\"ico ico-file-x icon-link-sm bcontexto\" style=\"top:0;left:0;\"><span>" + "Eliminar utilizado" + "</span></i>";
            sendrow_1833( ) ;
         }
      }

      /// <summary>The voided ranges' load, as the used ranges'.</summary>
      protected void E239B4( )
      {
         AV5SDTRPT001Resumo = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo)));
         // With no voided ranges no row is sent, and RF9B4 still writes the grid's end.
         foreach ( SdtSDTRPT001_ResumoItem_AnuladosItem item in AV5SDTRPT001Resumo.gxTpr_Anulados )
         {
            AV33ResAnuSeq = item.gxTpr_Resanuseq;
            AV34ResAnuSerie = item.gxTpr_Resanuserie;
            AV35ResAnuNroDe = item.gxTpr_Resanunrode;
            AV36ResAnuNroAte = item.gxTpr_Resanunroate;
            AV40ResAnuExcluirHTML = "<i class=\"ico ico-file-x icon-link-sm bcontexto\" style=\"top:0;left:0;\"><span>" + "Eliminar anulado" + "</span></i>";
            sendrow_1924( ) ;
         }
      }

      /// <summary>The loads of the hidden summary grid and its nested grids stand in no part: posted, the page says so.</summary>
      void MissingLoad( string evt, string handler )
      {
         lblTxtmensagem_Caption = "hrpt013: the event '"+evt+"' ("+handler+") stands in no part; nothing was changed";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      protected void E159B5( )
      {
         MissingLoad( "GRID4.LOAD", "E159B5");
      }

      protected void E169B8( )
      {
         MissingLoad( "GRID1.LOAD", "E169B8");
      }

      protected void E179B7( )
      {
         MissingLoad( "GRID2.LOAD", "E179B7");
      }

      protected void E189B6( )
      {
         MissingLoad( "GRID3.LOAD", "E189B6");
      }

      protected void RF9B4( )
      {
         // On AJAX calls the old rows are cleared first, so the grid is rebuilt rather than
         // appended to.
         if ( isAjaxCallMode( ) )
         {
            GrdresanuladosContainer.ClearRows();
         }
         wbStart = 192;
         E209B2 ();
         // Row indexes start at 1 and are written as four digits, so the first row's string is
         // "0001".
         nGXsfl_192_idx = 1;
         sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
         SubsflControlProps_1924( ) ;
         bGXsfl_192_Refreshing = true;
         GrdresanuladosContainer.AddObjectProperty("GridName", "Grdresanulados");
         GrdresanuladosContainer.AddObjectProperty("CmpContext", "");
         GrdresanuladosContainer.AddObjectProperty("InMasterPage", "false");
         GrdresanuladosContainer.AddObjectProperty("Class", "Grid tab_master");
         // The page size comes from subGrdresanulados_fnc_Recordsperpage, which returns -1.
         GrdresanuladosContainer.PageSize = subGrdresanulados_fnc_Recordsperpage( );
         // Nothing is loaded or drawn while a redirect is pending or nUserReturn is 1, and in that
         // case this call also writes nothing of the page after this grid.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_1924( ) ;
            E239B4 ();
            // wbEnd 192 tells WB9B0 to write the part of the page that follows this grid.
            wbEnd = 192;
            WB9B0( ) ;
         }
         bGXsfl_192_Refreshing = true;
      }

      /// <summary>GRID4: each summary of the report (AV78GXV8 its position), drawn as an SDT grid is.</summary>
      protected void RF9B5( )
      {
         if ( isAjaxCallMode( ) )
         {
            // As in RF9B4, the rows are cleared on AJAX calls before the summaries are sent again.
            Grid4Container.ClearRows();
         }
         wbStart = 252;
         nGXsfl_252_idx = 1;
         sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
         SubsflControlProps_2525( ) ;
         bGXsfl_252_Refreshing = true;
         Grid4Container.AddObjectProperty("GridName", "Grid4");
         Grid4Container.AddObjectProperty("CmpContext", "");
         Grid4Container.AddObjectProperty("InMasterPage", "false");
         Grid4Container.PageSize = subGrid4_fnc_Recordsperpage( );
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_2525( ) ;
            AV78GXV8 = 1;
            // The loop is 1-based and runs up to Count, so an empty report sends no rows but still
            // writes the grid's end. The nested refreshes and sendrow_252530 read the summary
            // through AV78GXV8, so they are valid only while it points at the row being sent.
            while ( AV78GXV8 <= AV15SDTRPT001.gxTpr_Resumo.Count )
            {
               // CurrentItem is set to each summary before its row is sent.
               AV15SDTRPT001.gxTpr_Resumo.CurrentItem = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8));
               sendrow_2525( ) ;
               AV78GXV8 = (int)(AV78GXV8+1);
            }
            wbEnd = 252;
            WB9B0( ) ;
         }
         bGXsfl_252_Refreshing = true;
      }

      /// <summary>GRID1 in the current GRID4 row: the summary's totals.</summary>
      protected void RF9B8( )
      {
         nGXsfl_285_idx = 1;
         // A nested index is this grid's four digits followed by GRID4's four: the first totals
         // row of the second summary is "00010002".
         sGXsfl_285_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_285_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
         SubsflControlProps_2858( ) ;
         AV85GXV15 = 1;
         // AV85GXV15 is both the loop counter and the index that sendrow_2858 reads the totals
         // item with, so it must stay unchanged while a row is being sent.
         while ( AV85GXV15 <= ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Count )
         {
            sendrow_2858( ) ;
            AV85GXV15 = (int)(AV85GXV15+1);
         }
      }

      /// <summary>GRID2 in the current GRID4 row: the summary's used ranges.</summary>
      protected void RF9B7( )
      {
         nGXsfl_305_idx = 1;
         sGXsfl_305_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_305_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
         SubsflControlProps_3057( ) ;
         // As in RF9B8: AV103GXV33 also serves as the index that sendrow_3057 reads the used range
         // with.
         AV103GXV33 = 1;
         while ( AV103GXV33 <= ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Count )
         {
            sendrow_3057( ) ;
            AV103GXV33 = (int)(AV103GXV33+1);
         }
      }

      /// <summary>GRID3 in the current GRID4 row: the summary's voided ranges.</summary>
      protected void RF9B6( )
      {
         nGXsfl_312_idx = 1;
         sGXsfl_312_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_312_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
         SubsflControlProps_3126( ) ;
         // As in RF9B8: AV108GXV38 also serves as the index that sendrow_3126 reads the voided
         // range with.
         AV108GXV38 = 1;
         while ( AV108GXV38 <= ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Count )
         {
            sendrow_3126( ) ;
            AV108GXV38 = (int)(AV108GXV38+1);
         }
      }

      /// <summary>A read-only cell of a nested grid's row, as GRID4's rows draw theirs.</summary>
      void Cell( GXWebRow row, GXWebGrid grid, int gridId, string name, string value )
      {
         // The td is written only when wrapped. gridId ties the edit to its grid: 285 for totals,
         // 305 for used ranges, 312 for voided ranges, 252 for GRID4's counters. The same text is
         // passed as both the raw and the shown value.
         if ( grid.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)name,value,value,(String)"","'"+""+"'"+",false,"+"''","","","","","",(short)0,"Attribute","","Attribute","","",(short)1,(short)0,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)gridId,(short)1,(short)-1,(short)0,(bool)(true),"","end",(bool)(false),""});
      }

      static string Amount( decimal value )
      {
         // 22 places with 2 decimals, trimmed on the left, so 7 is sent as 7 followed by two zero
         // decimals.
         return StringUtil.LTrim( StringUtil.NToC( value, 22, 2, ",", ""));
      }

      static string Number( decimal value )
      {
         // Up to 10 digits with no decimals, trimmed on the left, so 42 is sent as "42".
         return StringUtil.LTrim( StringUtil.NToC( value, 10, 0, ",", ""));
      }

      /// <summary>
      /// Writes one totals row of the current summary. The item is read with AV78GXV8 and
      /// AV85GXV15, both set by the callers' loops, and 17 cells follow in the order of GRID1's
      /// titles.
      /// </summary>
      protected void sendrow_2858( )
      {
         // The index string is rebuilt from the current counter before SubsflControlProps_2858
         // runs, because the counter has moved on since the previous row.
         sGXsfl_285_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_285_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
         SubsflControlProps_2858( ) ;
         SdtSDTRPT001_ResumoItem_TotaisItem t = (SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15);
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr data-gxrow=\""+sGXsfl_285_idx+"\">") ;
         }
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotseq_Internalname, Number( t.gxTpr_Restotseq));
         // The emission date uses the short picture 99/99/99.
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotdtaemissao_Internalname, context.localUtil.Format( t.gxTpr_Restotdtaemissao, "99/99/99"));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotcoddgisucur_Internalname, Number( t.gxTpr_Restotcoddgisucur));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntnogrv_Internalname, Amount( t.gxTpr_Restotmntnogrv));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntexpyasim_Internalname, Amount( t.gxTpr_Restotmntexpyasim));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntimpperc_Internalname, Amount( t.gxTpr_Restotmntimpperc));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntivaensusp_Internalname, Amount( t.gxTpr_Restotmntivaensusp));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntivatasamin_Internalname, Amount( t.gxTpr_Restotmntivatasamin));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntivatasabas_Internalname, Amount( t.gxTpr_Restotmntivatasabas));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntivaotra_Internalname, Amount( t.gxTpr_Restotmntivaotra));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlresmntivatasamin_Internalname, Amount( t.gxTpr_Resmntivatasamin));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlresmntivatasabas_Internalname, Amount( t.gxTpr_Resmntivatasabas));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlresmntivaotra_Internalname, Amount( t.gxTpr_Resmntivaotra));
         // The two rate combos are written through Number, as whole digits with no decimals.
         Cell( Grid1Row, Grid1Container, 285, cmbavCtlresivatasamin_Internalname, Number( t.gxTpr_Resivatasamin));
         Cell( Grid1Row, Grid1Container, 285, cmbavCtlresivatasabas_Internalname, Number( t.gxTpr_Resivatasabas));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmnttotal_Internalname, Amount( t.gxTpr_Restotmnttotal));
         Cell( Grid1Row, Grid1Container, 285, edtavCtlrestotmntretenido_Internalname, Amount( t.gxTpr_Restotmntretenido));
         Grid1Container.AddRow(Grid1Row);
         // Advanced only after AddRow, so the counter always names the next free row.
         nGXsfl_285_idx = (int)(nGXsfl_285_idx+1);
      }

      /// <summary>
      /// Writes one used range of the current summary, read with AV78GXV8 and AV103GXV33. The
      /// series is sent as text and the three numbers through Number.
      /// </summary>
      protected void sendrow_3057( )
      {
         sGXsfl_305_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_305_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
         SubsflControlProps_3057( ) ;
         SdtSDTRPT001_ResumoItem_UtilizadosItem u = (SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33);
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr data-gxrow=\""+sGXsfl_305_idx+"\">") ;
         }
         Cell( Grid2Row, Grid2Container, 305, edtavCtlresutiseq_Internalname, Number( u.gxTpr_Resutiseq));
         Cell( Grid2Row, Grid2Container, 305, edtavCtlresutiserie_Internalname, u.gxTpr_Resutiserie);
         Cell( Grid2Row, Grid2Container, 305, edtavCtlresutinrode_Internalname, Number( u.gxTpr_Resutinrode));
         Cell( Grid2Row, Grid2Container, 305, edtavCtlresutinroate_Internalname, Number( u.gxTpr_Resutinroate));
         Grid2Container.AddRow(Grid2Row);
         nGXsfl_305_idx = (int)(nGXsfl_305_idx+1);
      }

      protected void sendrow_3126( )
      {
         // Writes one voided range of the current summary in the same way, read with AV78GXV8 and
         // AV108GXV38.
         sGXsfl_312_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_312_idx), 4, 0), 4, "0")+sGXsfl_252_idx;
         SubsflControlProps_3126( ) ;
         SdtSDTRPT001_ResumoItem_AnuladosItem a = (SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38);
         Grid3Row = GXWebRow.GetNew(context,Grid3Container);
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr data-gxrow=\""+sGXsfl_312_idx+"\">") ;
         }
         Cell( Grid3Row, Grid3Container, 312, edtavCtlresanuseq_Internalname, Number( a.gxTpr_Resanuseq));
         Cell( Grid3Row, Grid3Container, 312, edtavCtlresanuserie_Internalname, a.gxTpr_Resanuserie);
         Cell( Grid3Row, Grid3Container, 312, edtavCtlresanunrode_Internalname, Number( a.gxTpr_Resanunrode));
         Cell( Grid3Row, Grid3Container, 312, edtavCtlresanunroate_Internalname, Number( a.gxTpr_Resanunroate));
         Grid3Container.AddRow(Grid3Row);
         nGXsfl_312_idx = (int)(nGXsfl_312_idx+1);
      }

      /// <summary>The end of a GRID4 row: the summary's three counters, then the row goes to the grid.</summary>
      protected void sendrow_252530( )
      {
         // The summary is read at AV78GXV8, so this must run inside RF9B5's loop.
         SdtSDTRPT001_ResumoItem r = (SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8);
         Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock14_Internalname,(String)"ResContUtilizados",(String)"",(String)"",lblTextblock14_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         Cell( Grid4Row, Grid4Container, 252, edtavCtlrescontutilizados_Internalname, Number( r.gxTpr_Rescontutilizados));
         Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock15_Internalname,(String)"ResContAnulados",(String)"",(String)"",lblTextblock15_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         Cell( Grid4Row, Grid4Container, 252, edtavCtlrescontanulados_Internalname, Number( r.gxTpr_Rescontanulados));
         Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock16_Internalname,(String)"ResContEfetivados",(String)"",(String)"",lblTextblock16_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         Cell( Grid4Row, Grid4Container, 252, edtavCtlrescontefetivados_Internalname, Number( r.gxTpr_Rescontefetivados));
         // The row tag is closed only when wrapped, and always before the row is added.
         if ( Grid4Container.GetWrapped() == 1 )
         {
            Grid4Container.CloseTag("row");
         }
         Grid4Container.AddRow(Grid4Row);
         sendsecurityrow_2525( ) ;
         // After the row is added the index advances and the control names are rebuilt, so the
         // next summary's controls get a new suffix: "0001" moves to "0002".
         nGXsfl_252_idx = (int)(nGXsfl_252_idx+1);
         sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
         SubsflControlProps_2525( ) ;
      }

      /// <summary>The end of a totals row: its fiscal credit, the third-party payments flag and the total, then the row goes to the grid.</summary>
      protected void sendrow_77260( )
      {
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtmntcreditofiscal_Internalname,(string)"Monto Crédito Fiscal",(string)"",(string)"",(string)lblTxtmntcreditofiscal_Jsonclick,(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         // The fiscal credit is written through TotalEdit, as the total is further down.
         TotalEdit( edtavRestotmntcreditofiscal_Internalname, AV69ResTotMntCreditoFiscal, edtavRestotmntcreditofiscal_Jsonclick);
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("row");
         }
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subFsgrestotais_Linesclass,(string)""});
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtmntretenido2_Internalname,(string)"TxtMntRetenido2",(string)"",(string)"",(string)lblTxtmntretenido2_Jsonclick,(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         cmbavPagocuentaterceros.Name = cmbavPagocuentaterceros_Internalname;
         // The third-party payments flag is written as one trimmed digit, which is also the value
         // the combo selects.
         FsgrestotaisRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavPagocuentaterceros,(string)cmbavPagocuentaterceros_Internalname,(string)StringUtil.Trim( StringUtil.Str( (decimal)(AV70PagoCuentaTerceros), 1, 0)),(short)1,(string)cmbavPagocuentaterceros_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"''",(string)"int",(string)"",(short)1,(short)1,(short)0,(short)0,(short)0,(string)"em",(short)0,(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)(true),(short)1});
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtmnttotal_Internalname,(string)"Monto Total",(string)"",(string)"",(string)lblTxtmnttotal_Jsonclick,(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtrestotmnttotalajuda_Internalname,(string)lblTxtrestotmnttotalajuda_Caption,(string)"",(string)"",(string)lblTxtrestotmnttotalajuda_Jsonclick,(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)1,(short)0});
         TotalEdit( edtavRestotmnttotal_Internalname, AV58ResTotMntTotal, edtavRestotmnttotal_Jsonclick);
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("row");
         }
         FsgrestotaisContainer.AddRow(FsgrestotaisRow);
         // The totals' index advances only after the row is added, so the count that WB9B0 stores
         // is one less than this value.
         nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
         sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
         SubsflControlProps_772( ) ;
      }

      /// <summary>
      /// Appends a cell and then an edit 22 places wide with 2 decimals for one total. The raw text
      /// comes from the same conversion as Amount, and the shown text uses the grouped picture
      /// ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99, which always shows two decimals.
      /// </summary>
      void TotalEdit( string name, decimal value, string jsonclick )
      {
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,StringUtil.LTrim( StringUtil.NToC( value, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( value, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),"","'"+""+"'"+",false,"+"''","","","","",jsonclick,(short)0,"Teste","","Teste","","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
      }

      protected void sendsecurityrow_772( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_2525( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_2858( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_3057( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_3126( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>As the totals' and the used ranges' row checks: the site key only.</summary>
      protected void CheckSecurityRow9B192( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow9B252( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow9B285( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow9B305( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow9B312( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void send_integrity_lvl_hashes9B4( )
      {
      }

      /// <summary>
      /// Rebuilds the names of a used-range row's controls from the current index: row 2 gives
      /// "vRESUTISEQ_0002".
      /// </summary>
      protected void SubsflControlProps_1833( )
      {
         edtavResutiseq_Internalname = "vRESUTISEQ_"+sGXsfl_183_idx;
         edtavResutiexcluirhtml_Internalname = "vRESUTIEXCLUIRHTML_"+sGXsfl_183_idx;
         edtavResutiserie_Internalname = "vRESUTISERIE_"+sGXsfl_183_idx;
         edtavResutinrode_Internalname = "vRESUTINRODE_"+sGXsfl_183_idx;
         edtavResutinroate_Internalname = "vRESUTINROATE_"+sGXsfl_183_idx;
      }

      /// <summary>
      /// Builds the same names from the fel index, which is kept apart from the drawing index.
      /// </summary>
      protected void SubsflControlProps_fel_1833( )
      {
         edtavResutiseq_Internalname = "vRESUTISEQ_"+sGXsfl_183_fel_idx;
         edtavResutiexcluirhtml_Internalname = "vRESUTIEXCLUIRHTML_"+sGXsfl_183_fel_idx;
         edtavResutiserie_Internalname = "vRESUTISERIE_"+sGXsfl_183_fel_idx;
         edtavResutinrode_Internalname = "vRESUTINRODE_"+sGXsfl_183_fel_idx;
         edtavResutinroate_Internalname = "vRESUTINROATE_"+sGXsfl_183_fel_idx;
      }

      /// <summary>
      /// Sets the names of one GRID4 row's labels and controls by adding idx as a suffix: with
      /// "0003" the edit for the used counter is CTLRESCONTUTILIZADOS_0003.
      /// </summary>
      void SummaryControls( string idx )
      {
         lblTextblock8_Internalname = "TEXTBLOCK8_"+idx;
         cmbavCtlrestipcfe_Internalname = "CTLRESTIPCFE_"+idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+idx;
         edtavCtlrescantdocsutil_Internalname = "CTLRESCANTDOCSUTIL_"+idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+idx;
         edtavCtlrescantdocsmay_topeui_Internalname = "CTLRESCANTDOCSMAY_TOPEUI_"+idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+idx;
         edtavCtlrescantdocsanulados_Internalname = "CTLRESCANTDOCSANULADOS_"+idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+idx;
         edtavCtlrescantdocsemi_Internalname = "CTLRESCANTDOCSEMI_"+idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+idx;
         cmbavCtlresxmlorden_Internalname = "CTLRESXMLORDEN_"+idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+idx;
         edtavCtlrescontutilizados_Internalname = "CTLRESCONTUTILIZADOS_"+idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+idx;
         edtavCtlrescontanulados_Internalname = "CTLRESCONTANULADOS_"+idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+idx;
         edtavCtlrescontefetivados_Internalname = "CTLRESCONTEFETIVADOS_"+idx;
      }

      protected void SubsflControlProps_2525( )
      {
         // Names for the GRID4 row being drawn; sendrow_252530 calls this again after advancing
         // the index.
         SummaryControls( sGXsfl_252_idx);
      }

      protected void SubsflControlProps_fel_2525( )
      {
         SummaryControls( sGXsfl_252_fel_idx);
      }

      /// <summary>
      /// For a nested row idx is the combined index, so the first range of the second summary is
      /// CTLRESUTISEQ_00010002.
      /// </summary>
      void UsedControls( string idx )
      {
         edtavCtlresutiseq_Internalname = "CTLRESUTISEQ_"+idx;
         edtavCtlresutiserie_Internalname = "CTLRESUTISERIE_"+idx;
         edtavCtlresutinrode_Internalname = "CTLRESUTINRODE_"+idx;
         edtavCtlresutinroate_Internalname = "CTLRESUTINROATE_"+idx;
      }

      protected void SubsflControlProps_3057( )
      {
         UsedControls( sGXsfl_305_idx);
      }

      protected void SubsflControlProps_fel_3057( )
      {
         UsedControls( sGXsfl_305_fel_idx);
      }

      /// <summary>
      /// As UsedControls, for the voided ranges, with the CTLRESANU prefixes.
      /// </summary>
      void VoidedControls( string idx )
      {
         edtavCtlresanuseq_Internalname = "CTLRESANUSEQ_"+idx;
         edtavCtlresanuserie_Internalname = "CTLRESANUSERIE_"+idx;
         edtavCtlresanunrode_Internalname = "CTLRESANUNRODE_"+idx;
         edtavCtlresanunroate_Internalname = "CTLRESANUNROATE_"+idx;
      }

      protected void SubsflControlProps_3126( )
      {
         VoidedControls( sGXsfl_312_idx);
      }

      protected void SubsflControlProps_fel_3126( )
      {
         VoidedControls( sGXsfl_312_fel_idx);
      }

      /// <summary>No grid of the page pages its rows: all of a summary's rows are drawn.</summary>
      protected int subFsgrestotais_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Like the pages-per-grid values, the record counts return -1 rather than a number of rows.
      /// </summary>
      protected int subFsgrestotais_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdresutilizados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdresutilizados_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdresanulados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid4_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The Default data store, taken in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short AV12ObjUsrAlterar ;
      /// <summary>
      /// 1-based position of the summary being edited in the report's Resumo list. It is the fourth
      /// parameter of the form's action URL and the index that E259B3 and E239B4 read.
      /// </summary>
      private short AV13iResumo ;
      private short AV21RptStatus ;
      private short AV29ResUtiSeq ;
      private short AV33ResAnuSeq ;
      private short AV42iIndexOf ;
      private short AV43ResTotSeq ;
      private short AV45ResTotCodDGISucur ;
      private short AV62iCount ;
      private short AV64auxResUtiSeq ;
      private short AV66auxResAnuSeq ;
      private short AV67auxResTotSeq ;
      private short AV6ResTipCFE ;
      private short AV70PagoCuentaTerceros ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      /// <summary>
      /// Set to 1 by INITWEB when the call check fails; drawing is skipped while it is not 0.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own headers and grid tables. When it is 0 the body is written
      /// transparent.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subFsgrestotais_Allowcollapsing ;
      private short subFsgrestotais_Backcolorstyle ;
      private short subFsgrestotais_Backstyle ;
      private short subGrdresanulados_Allowcollapsing ;
      private short subGrdresanulados_Allowhovering ;
      private short subGrdresanulados_Allowselection ;
      private short subGrdresanulados_Backcolorstyle ;
      private short subGrdresanulados_Backstyle ;
      private short subGrdresanulados_Collapsed ;
      private short subGrdresanulados_Titlebackstyle ;
      private short subGrdresutilizados_Allowcollapsing ;
      private short subGrdresutilizados_Allowhovering ;
      private short subGrdresutilizados_Allowselection ;
      private short subGrdresutilizados_Backcolorstyle ;
      private short subGrdresutilizados_Backstyle ;
      private short subGrdresutilizados_Collapsed ;
      private short subGrdresutilizados_Titlebackstyle ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Allowselection ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid3_Allowcollapsing ;
      private short subGrid3_Allowselection ;
      private short subGrid3_Backcolorstyle ;
      private short subGrid4_Allowcollapsing ;
      private short subGrid4_Backcolorstyle ;
      private short subGrid4_Backstyle ;
      /// <summary>
      /// Id of the grid whose following markup WB9B0 writes next (77, 183, 192 or 252). It is reset
      /// to 0 once that markup is written, so a later call cannot write it twice.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Id of the grid being refreshed, set to 192 by RF9B4 and to 252 by RF9B5.
      /// </summary>
      private short wbStart ;
      /// <summary>
      /// Position of the used range being sent in GRID2.
      /// </summary>
      private int AV103GXV33 ;
      /// <summary>
      /// Position of the voided range being sent in GRID3.
      /// </summary>
      private int AV108GXV38 ;
      private int AV120GXV48 ;
      private int AV122GXV50 ;
      private int AV124GXV52 ;
      private int AV126GXV54 ;
      private int AV18RptSeq ;
      /// <summary>
      /// Sequence parameter, sent back in the form's encrypted action.
      /// </summary>
      private int AV28pRptSeq ;
      private int AV31ResUtiNroDe ;
      private int AV32ResUtiNroAte ;
      private int AV35ResAnuNroDe ;
      private int AV36ResAnuNroAte ;
      /// <summary>
      /// Position of the GRID4 row being sent; the nested grids and sendrow_252530 read their
      /// summary through it.
      /// </summary>
      private int AV78GXV8 ;
      /// <summary>
      /// Position of the totals item being sent in GRID1.
      /// </summary>
      private int AV85GXV15 ;
      private int edtavCtlresanunroate_Enabled ;
      private int edtavCtlresanunrode_Enabled ;
      private int edtavCtlresanuseq_Enabled ;
      private int edtavCtlresanuserie_Enabled ;
      private int edtavCtlrescantdocsanulados_Enabled ;
      private int edtavCtlrescantdocsemi_Enabled ;
      private int edtavCtlrescantdocsmay_topeui_Enabled ;
      private int edtavCtlrescantdocsutil_Enabled ;
      private int edtavCtlrescontanulados_Enabled ;
      private int edtavCtlrescontefetivados_Enabled ;
      private int edtavCtlrescontutilizados_Enabled ;
      private int edtavCtlresmntivaotra_Enabled ;
      private int edtavCtlresmntivatasabas_Enabled ;
      private int edtavCtlresmntivatasamin_Enabled ;
      private int edtavCtlrestotcoddgisucur_Enabled ;
      private int edtavCtlrestotdtaemissao_Enabled ;
      private int edtavCtlrestotmntexpyasim_Enabled ;
      private int edtavCtlrestotmntimpperc_Enabled ;
      private int edtavCtlrestotmntivaensusp_Enabled ;
      private int edtavCtlrestotmntivaotra_Enabled ;
      private int edtavCtlrestotmntivatasabas_Enabled ;
      private int edtavCtlrestotmntivatasamin_Enabled ;
      private int edtavCtlrestotmntnogrv_Enabled ;
      private int edtavCtlrestotmntretenido_Enabled ;
      private int edtavCtlrestotmnttotal_Enabled ;
      private int edtavCtlrestotseq_Enabled ;
      private int edtavCtlresutinroate_Enabled ;
      private int edtavCtlresutinrode_Enabled ;
      private int edtavCtlresutiseq_Enabled ;
      private int edtavCtlresutiserie_Enabled ;
      private int edtavCtlrptdtaassinatura_Enabled ;
      private int edtavCtlrptqtdcomprovantes_Enabled ;
      private int edtavCtlrptrepcodigo_Enabled ;
      private int edtavCtlrptrucemi_Enabled ;
      private int edtavCtlrptseq_Enabled ;
      private int edtavCtlrpttmstassreporte_Enabled ;
      private int edtavResanuexcluirhtml_Enabled ;
      private int edtavResanuseq_Enabled ;
      private int edtavRestotexcluirhtml_Enabled ;
      private int edtavRestotseq_Enabled ;
      private int edtavRestotseq_Visible ;
      private int edtavResutiexcluirhtml_Enabled ;
      private int edtavResutiseq_Enabled ;
      private int edtavRptdtaassinatura_Enabled ;
      private int edtavRptrucemi_Enabled ;
      private int edtavRptseq_Enabled ;
      private int idxLst ;
      private int nGXsfl_183_fel_idx ;
      private int nGXsfl_183_idx ;
      private int nGXsfl_192_fel_idx ;
      private int nGXsfl_192_idx ;
      private int nGXsfl_252_bak_idx ;
      private int nGXsfl_252_fel_idx ;
      /// <summary>
      /// Next GRID4 row number, counting from 1; its four-digit string is sGXsfl_252_idx.
      /// </summary>
      private int nGXsfl_252_idx ;
      private int nGXsfl_285_fel_idx ;
      private int nGXsfl_285_idx ;
      private int nGXsfl_305_fel_idx ;
      private int nGXsfl_305_idx ;
      private int nGXsfl_312_fel_idx ;
      private int nGXsfl_312_idx ;
      private int nGXsfl_77_fel_idx ;
      private int nGXsfl_77_idx ;
      private int nRC_GXsfl_183 ;
      private int nRC_GXsfl_192 ;
      private int nRC_GXsfl_252 ;
      private int nRC_GXsfl_285 ;
      private int nRC_GXsfl_305 ;
      private int nRC_GXsfl_312 ;
      /// <summary>
      /// Number of rows sent to the totals grid, posted back as a hidden field.
      /// </summary>
      private int nRC_GXsfl_77 ;
      private int subFsgrestotais_Allbackcolor ;
      private int subFsgrestotais_Backcolor ;
      private int subFsgrestotais_Borderwidth ;
      private int subFsgrestotais_Islastpage ;
      private int subFsgrestotais_Recordcount ;
      private int subFsgrestotais_Width ;
      private int subGrdresanulados_Allbackcolor ;
      private int subGrdresanulados_Backcolor ;
      private int subGrdresanulados_Hoveringcolor ;
      private int subGrdresanulados_Islastpage ;
      private int subGrdresanulados_Recordcount ;
      private int subGrdresanulados_Selectedindex ;
      private int subGrdresanulados_Selectioncolor ;
      private int subGrdresanulados_Titlebackcolor ;
      private int subGrdresanulados_Width ;
      private int subGrdresutilizados_Allbackcolor ;
      private int subGrdresutilizados_Backcolor ;
      private int subGrdresutilizados_Hoveringcolor ;
      private int subGrdresutilizados_Islastpage ;
      private int subGrdresutilizados_Recordcount ;
      private int subGrdresutilizados_Selectedindex ;
      private int subGrdresutilizados_Selectioncolor ;
      private int subGrdresutilizados_Titlebackcolor ;
      private int subGrdresutilizados_Width ;
      private int subGrid1_Islastpage ;
      private int subGrid2_Islastpage ;
      private int subGrid3_Islastpage ;
      private int subGrid4_Allbackcolor ;
      private int subGrid4_Backcolor ;
      private int subGrid4_Borderwidth ;
      private int subGrid4_Islastpage ;
      /// <summary>
      /// 0 hides the report table through display:none.
      /// </summary>
      private int tblTblsdtrpt001resumo_Visible ;
      private long AV10ResCantDocsEmi ;
      private long AV7ResCantDocsUtil ;
      private long AV8ResCantDocsMay_topeUI ;
      private long AV9ResCantDocsAnulados ;
      private long FSGRESTOTAIS_nCurrentRecord ;
      private long FSGRESTOTAIS_nFirstRecordOnPage ;
      private long GRDRESUTILIZADOS_nFirstRecordOnPage ;
      private long GRDRESANULADOS_nCurrentRecord ;
      private long GRDRESUTILIZADOS_nCurrentRecord ;
      private long GRID1_nCurrentRecord ;
      private long GRID2_nCurrentRecord ;
      private long GRID3_nCurrentRecord ;
      private long GRID4_nCurrentRecord ;
      private decimal AV46ResTotMntNoGrv ;
      private decimal AV47ResTotMntExpyAsim ;
      private decimal AV48ResTotMntImpPerc ;
      private decimal AV49ResTotMntIVAenSusp ;
      private decimal AV50ResTotMntIVATasaMin ;
      private decimal AV51ResTotMntIVATasaBas ;
      private decimal AV52ResTotMntIVAOtra ;
      private decimal AV53ResMntIVATasaMin ;
      private decimal AV54ResMntIVATasaBas ;
      private decimal AV55ResMntIVAOtra ;
      private decimal AV58ResTotMntTotal ;
      private decimal AV59ResTotMntRetenido ;
      private decimal AV69ResTotMntCreditoFiscal ;
      private string AV116Pgmname = "" ;
      private string AV117Pgmdesc = "" ;
      private string AV16RptRucEmi = "" ;
      /// <summary>
      /// First parameter, the report's RUC, sent back in the form's encrypted action.
      /// </summary>
      private string AV23pRptRucEmi = "" ;
      private string AV30ResUtiSerie = "" ;
      private string AV34ResAnuSerie = "" ;
      private string AV40ResAnuExcluirHTML = "" ;
      private string AV41ResUtiExcluirHTML = "" ;
      private string AV60ResTotExcluirHTML = "" ;
      private string ClassString = "" ;
      private string EvtGridId = "" ;
      private string EvtRowId = "" ;
      private string FormProcess = "" ;
      private string GXCCtl = "" ;
      private string GXDecQS = "" ;
      /// <summary>
      /// Plain text of the action URL before the checksum is appended and the text is encrypted.
      /// </summary>
      private string GXEncryptionTmp = "" ;
      /// <summary>
      /// Site key, read again before the form's action is encrypted.
      /// </summary>
      private string GXKey = "" ;
      private string GX_FocusControl = "" ;
      private string GXt_char4 = "" ;
      private string ROClassString = "" ;
      private string StyleString = "" ;
      private string TempTags = "" ;
      private string bodyStyle = "" ;
      private string bttBtnaddanu_Internalname = "" ;
      private string bttBtnaddanu_Jsonclick = "" ;
      private string bttBtnaddtot_Internalname = "" ;
      private string bttBtnaddtot_Jsonclick = "" ;
      private string bttBtnadduti_Internalname = "" ;
      private string bttBtnadduti_Jsonclick = "" ;
      private string bttBtnsave_Internalname = "" ;
      private string bttBtnsave_Jsonclick = "" ;
      private string bttBtnvoltar_Internalname = "" ;
      private string bttBtnvoltar_Jsonclick = "" ;
      private string divDivbtnaddanu_Internalname = "" ;
      private string divDivbtnaddtot_Internalname = "" ;
      private string divDivbtnadduti_Internalname = "" ;
      private string divDivbtnsalvar_Internalname = "" ;
      private string divDivchamadapag_Internalname = "" ;
      private string divDivconteudoboxmeio_Internalname = "" ;
      private string divDivrescantdocsanulados_Internalname = "" ;
      private string divDivrescantdocsemi_Internalname = "" ;
      private string divDivrescantdocsmay_topeui_Internalname = "" ;
      private string divDivrescantdocsutil_Internalname = "" ;
      private string divDivrptdtaassinatura_Internalname = "" ;
      private string divDivrptrucemi_Internalname = "" ;
      private string divDivrptseq_Internalname = "" ;
      private string divDivrptstatus_Internalname = "" ;
      private string divDivrpttipcfe_Internalname = "" ;
      private string divDivtitreportediario_Internalname = "" ;
      private string divDivtitresanulados_Internalname = "" ;
      private string divDivtitrestotais_Internalname = "" ;
      private string divDivtitresumoreportediario_Internalname = "" ;
      private string divDivtitresutilizados_Internalname = "" ;
      private string divDivtittotaisdia_Internalname = "" ;
      private string divSection1_Internalname = "" ;
      private string edtavCtlresanunroate_Internalname = "" ;
      private string edtavCtlresanunroate_Jsonclick = "" ;
      private string edtavCtlresanunrode_Internalname = "" ;
      private string edtavCtlresanunrode_Jsonclick = "" ;
      private string edtavCtlresanuseq_Internalname = "" ;
      private string edtavCtlresanuseq_Jsonclick = "" ;
      private string edtavCtlresanuserie_Internalname = "" ;
      private string edtavCtlresanuserie_Jsonclick = "" ;
      private string edtavCtlrescantdocsanulados_Internalname = "" ;
      private string edtavCtlrescantdocsanulados_Jsonclick = "" ;
      private string edtavCtlrescantdocsemi_Internalname = "" ;
      private string edtavCtlrescantdocsemi_Jsonclick = "" ;
      private string edtavCtlrescantdocsmay_topeui_Internalname = "" ;
      private string edtavCtlrescantdocsmay_topeui_Jsonclick = "" ;
      private string edtavCtlrescantdocsutil_Internalname = "" ;
      private string edtavCtlrescantdocsutil_Jsonclick = "" ;
      private string edtavCtlrescontanulados_Internalname = "" ;
      private string edtavCtlrescontanulados_Jsonclick = "" ;
      private string edtavCtlrescontefetivados_Internalname = "" ;
      private string edtavCtlrescontefetivados_Jsonclick = "" ;
      private string edtavCtlrescontutilizados_Internalname = "" ;
      private string edtavCtlrescontutilizados_Jsonclick = "" ;
      private string edtavCtlresmntivaotra_Internalname = "" ;
      private string edtavCtlresmntivaotra_Jsonclick = "" ;
      private string edtavCtlresmntivatasabas_Internalname = "" ;
      private string edtavCtlresmntivatasabas_Jsonclick = "" ;
      private string edtavCtlresmntivatasamin_Internalname = "" ;
      private string edtavCtlresmntivatasamin_Jsonclick = "" ;
      private string edtavCtlrestotcoddgisucur_Internalname = "" ;
      private string edtavCtlrestotcoddgisucur_Jsonclick = "" ;
      private string edtavCtlrestotdtaemissao_Internalname = "" ;
      private string edtavCtlrestotdtaemissao_Jsonclick = "" ;
      private string edtavCtlrestotmntexpyasim_Internalname = "" ;
      private string edtavCtlrestotmntexpyasim_Jsonclick = "" ;
      private string edtavCtlrestotmntimpperc_Internalname = "" ;
      private string edtavCtlrestotmntimpperc_Jsonclick = "" ;
      private string edtavCtlrestotmntivaensusp_Internalname = "" ;
      private string edtavCtlrestotmntivaensusp_Jsonclick = "" ;
      private string edtavCtlrestotmntivaotra_Internalname = "" ;
      private string edtavCtlrestotmntivaotra_Jsonclick = "" ;
      private string edtavCtlrestotmntivatasabas_Internalname = "" ;
      private string edtavCtlrestotmntivatasabas_Jsonclick = "" ;
      private string edtavCtlrestotmntivatasamin_Internalname = "" ;
      private string edtavCtlrestotmntivatasamin_Jsonclick = "" ;
      private string edtavCtlrestotmntnogrv_Internalname = "" ;
      private string edtavCtlrestotmntnogrv_Jsonclick = "" ;
      private string edtavCtlrestotmntretenido_Internalname = "" ;
      private string edtavCtlrestotmntretenido_Jsonclick = "" ;
      private string edtavCtlrestotmnttotal_Internalname = "" ;
      private string edtavCtlrestotmnttotal_Jsonclick = "" ;
      private string edtavCtlrestotseq_Internalname = "" ;
      private string edtavCtlrestotseq_Jsonclick = "" ;
      private string edtavCtlresutinroate_Internalname = "" ;
      private string edtavCtlresutinroate_Jsonclick = "" ;
      private string edtavCtlresutinrode_Internalname = "" ;
      private string edtavCtlresutinrode_Jsonclick = "" ;
      private string edtavCtlresutiseq_Internalname = "" ;
      private string edtavCtlresutiseq_Jsonclick = "" ;
      private string edtavCtlresutiserie_Internalname = "" ;
      private string edtavCtlresutiserie_Jsonclick = "" ;
      private string edtavCtlrptdtaassinatura_Internalname = "" ;
      private string edtavCtlrptdtaassinatura_Jsonclick = "" ;
      private string edtavCtlrptqtdcomprovantes_Internalname = "" ;
      private string edtavCtlrptqtdcomprovantes_Jsonclick = "" ;
      private string edtavCtlrptrepcodigo_Internalname = "" ;
      private string edtavCtlrptrepcodigo_Jsonclick = "" ;
      private string edtavCtlrptrucemi_Internalname = "" ;
      private string edtavCtlrptrucemi_Jsonclick = "" ;
      private string edtavCtlrptseq_Internalname = "" ;
      private string edtavCtlrptseq_Jsonclick = "" ;
      private string edtavCtlrpttmstassreporte_Internalname = "" ;
      private string edtavCtlrpttmstassreporte_Jsonclick = "" ;
      private string edtavResanuexcluirhtml_Internalname = "" ;
      private string edtavResanuexcluirhtml_Jsonclick = "" ;
      private string edtavResanunroate_Internalname = "" ;
      private string edtavResanunroate_Jsonclick = "" ;
      private string edtavResanunrode_Internalname = "" ;
      private string edtavResanunrode_Jsonclick = "" ;
      private string edtavResanuseq_Internalname = "" ;
      private string edtavResanuseq_Jsonclick = "" ;
      private string edtavResanuserie_Internalname = "" ;
      private string edtavResanuserie_Jsonclick = "" ;
      private string edtavRescantdocsanulados_Internalname = "" ;
      private string edtavRescantdocsanulados_Jsonclick = "" ;
      private string edtavRescantdocsemi_Internalname = "" ;
      private string edtavRescantdocsemi_Jsonclick = "" ;
      private string edtavRescantdocsmay_topeui_Internalname = "" ;
      private string edtavRescantdocsmay_topeui_Jsonclick = "" ;
      private string edtavRescantdocsutil_Internalname = "" ;
      private string edtavRescantdocsutil_Jsonclick = "" ;
      private string edtavResmntivaotra_Internalname = "" ;
      private string edtavResmntivaotra_Jsonclick = "" ;
      private string edtavResmntivatasabas_Internalname = "" ;
      private string edtavResmntivatasabas_Jsonclick = "" ;
      private string edtavResmntivatasamin_Internalname = "" ;
      private string edtavResmntivatasamin_Jsonclick = "" ;
      private string edtavRestotcoddgisucur_Internalname = "" ;
      private string edtavRestotcoddgisucur_Jsonclick = "" ;
      private string edtavRestotdtaemissao_Internalname = "" ;
      private string edtavRestotdtaemissao_Jsonclick = "" ;
      private string edtavRestotexcluirhtml_Internalname = "" ;
      private string edtavRestotexcluirhtml_Jsonclick = "" ;
      private string edtavRestotmntcreditofiscal_Internalname = "" ;
      private string edtavRestotmntcreditofiscal_Jsonclick = "" ;
      private string edtavRestotmntexpyasim_Internalname = "" ;
      private string edtavRestotmntexpyasim_Jsonclick = "" ;
      private string edtavRestotmntimpperc_Internalname = "" ;
      private string edtavRestotmntimpperc_Jsonclick = "" ;
      private string edtavRestotmntivaensusp_Internalname = "" ;
      private string edtavRestotmntivaensusp_Jsonclick = "" ;
      private string edtavRestotmntivaotra_Internalname = "" ;
      private string edtavRestotmntivaotra_Jsonclick = "" ;
      private string edtavRestotmntivatasabas_Internalname = "" ;
      private string edtavRestotmntivatasabas_Jsonclick = "" ;
      private string edtavRestotmntivatasamin_Internalname = "" ;
      private string edtavRestotmntivatasamin_Jsonclick = "" ;
      private string edtavRestotmntnogrv_Internalname = "" ;
      private string edtavRestotmntnogrv_Jsonclick = "" ;
      private string edtavRestotmntretenido_Internalname = "" ;
      private string edtavRestotmntretenido_Jsonclick = "" ;
      private string edtavRestotmnttotal_Internalname = "" ;
      private string edtavRestotmnttotal_Jsonclick = "" ;
      private string edtavRestotseq_Internalname = "" ;
      private string edtavRestotseq_Jsonclick = "" ;
      private string edtavResutiexcluirhtml_Internalname = "" ;
      private string edtavResutiexcluirhtml_Jsonclick = "" ;
      private string edtavResutinroate_Internalname = "" ;
      private string edtavResutinroate_Jsonclick = "" ;
      private string edtavResutinrode_Internalname = "" ;
      private string edtavResutinrode_Jsonclick = "" ;
      private string edtavResutiseq_Internalname = "" ;
      private string edtavResutiseq_Jsonclick = "" ;
      private string edtavResutiserie_Internalname = "" ;
      private string edtavResutiserie_Jsonclick = "" ;
      private string edtavRptdtaassinatura_Internalname = "" ;
      private string edtavRptdtaassinatura_Jsonclick = "" ;
      private string edtavRptrucemi_Internalname = "" ;
      private string edtavRptrucemi_Jsonclick = "" ;
      private string edtavRptseq_Internalname = "" ;
      private string edtavRptseq_Jsonclick = "" ;
      private string gxfirstwebparm = "" ;
      /// <summary>
      /// Raw first parameter as received, restored for a plain request after the AJAX markers have
      /// been checked.
      /// </summary>
      private string gxfirstwebparm_bkp = "" ;
      private string lblTextblock10_Caption = "" ;
      private string lblTextblock10_Internalname = "" ;
      private string lblTextblock10_Jsonclick = "" ;
      private string lblTextblock11_Caption = "" ;
      private string lblTextblock11_Internalname = "" ;
      private string lblTextblock11_Jsonclick = "" ;
      private string lblTextblock12_Caption = "" ;
      private string lblTextblock12_Internalname = "" ;
      private string lblTextblock12_Jsonclick = "" ;
      private string lblTextblock13_Caption = "" ;
      private string lblTextblock13_Internalname = "" ;
      private string lblTextblock13_Jsonclick = "" ;
      private string lblTextblock14_Caption = "" ;
      private string lblTextblock14_Internalname = "" ;
      private string lblTextblock14_Jsonclick = "" ;
      private string lblTextblock15_Caption = "" ;
      private string lblTextblock15_Internalname = "" ;
      private string lblTextblock15_Jsonclick = "" ;
      private string lblTextblock16_Caption = "" ;
      private string lblTextblock16_Internalname = "" ;
      private string lblTextblock16_Jsonclick = "" ;
      private string lblTextblock1_Internalname = "" ;
      private string lblTextblock1_Jsonclick = "" ;
      private string lblTextblock2_Internalname = "" ;
      private string lblTextblock2_Jsonclick = "" ;
      private string lblTextblock3_Internalname = "" ;
      private string lblTextblock3_Jsonclick = "" ;
      private string lblTextblock4_Internalname = "" ;
      private string lblTextblock4_Jsonclick = "" ;
      private string lblTextblock5_Internalname = "" ;
      private string lblTextblock5_Jsonclick = "" ;
      private string lblTextblock6_Internalname = "" ;
      private string lblTextblock6_Jsonclick = "" ;
      private string lblTextblock7_Internalname = "" ;
      private string lblTextblock7_Jsonclick = "" ;
      private string lblTextblock8_Caption = "" ;
      private string lblTextblock8_Internalname = "" ;
      private string lblTextblock8_Jsonclick = "" ;
      private string lblTextblock9_Caption = "" ;
      private string lblTextblock9_Internalname = "" ;
      private string lblTextblock9_Jsonclick = "" ;
      private string lblTxbrescantdocsanulados_Internalname = "" ;
      private string lblTxbrescantdocsanulados_Jsonclick = "" ;
      private string lblTxbrescantdocsemi_Internalname = "" ;
      private string lblTxbrescantdocsemi_Jsonclick = "" ;
      private string lblTxbrescantdocsmay_topeui_Internalname = "" ;
      private string lblTxbrescantdocsmay_topeui_Jsonclick = "" ;
      private string lblTxbrescantdocsutil_Internalname = "" ;
      private string lblTxbrescantdocsutil_Jsonclick = "" ;
      private string lblTxbrestipcfe_Internalname = "" ;
      private string lblTxbrestipcfe_Jsonclick = "" ;
      private string lblTxbrptdtaassinatura_Internalname = "" ;
      private string lblTxbrptdtaassinatura_Jsonclick = "" ;
      private string lblTxbrptrucemi_Internalname = "" ;
      private string lblTxbrptrucemi_Jsonclick = "" ;
      private string lblTxbrptseq_Internalname = "" ;
      private string lblTxbrptseq_Jsonclick = "" ;
      private string lblTxbrptstatus_Internalname = "" ;
      private string lblTxbrptstatus_Jsonclick = "" ;
      private string lblTxbtopo_Internalname = "" ;
      private string lblTxbtopo_Jsonclick = "" ;
      private string lblTxtdgisucursal_Caption = "" ;
      private string lblTxtdgisucursal_Internalname = "" ;
      private string lblTxtdgisucursal_Jsonclick = "" ;
      private string lblTxtimpperc_Caption = "" ;
      private string lblTxtimpperc_Internalname = "" ;
      private string lblTxtimpperc_Jsonclick = "" ;
      private string lblTxtivaotra_Caption = "" ;
      private string lblTxtivaotra_Internalname = "" ;
      private string lblTxtivaotra_Jsonclick = "" ;
      /// <summary>
      /// Message text, drawn in the page head and posted back as a hidden field.
      /// </summary>
      private string lblTxtmensagem_Caption = "" ;
      private string lblTxtmensagem_Internalname = "" ;
      private string lblTxtmensagem_Jsonclick = "" ;
      private string lblTxtmntcreditofiscal_Caption = "" ;
      private string lblTxtmntcreditofiscal_Internalname = "" ;
      private string lblTxtmntcreditofiscal_Jsonclick = "" ;
      private string lblTxtmntexpyasim_Caption = "" ;
      private string lblTxtmntexpyasim_Internalname = "" ;
      private string lblTxtmntexpyasim_Jsonclick = "" ;
      private string lblTxtmntivatasabas_Caption = "" ;
      private string lblTxtmntivatasabas_Internalname = "" ;
      private string lblTxtmntivatasabas_Jsonclick = "" ;
      private string lblTxtmntivatasamin_Caption = "" ;
      private string lblTxtmntivatasamin_Internalname = "" ;
      private string lblTxtmntivatasamin_Jsonclick = "" ;
      private string lblTxtmntnogrv_Caption = "" ;
      private string lblTxtmntnogrv_Internalname = "" ;
      private string lblTxtmntnogrv_Jsonclick = "" ;
      private string lblTxtmntretenido2_Caption = "" ;
      private string lblTxtmntretenido2_Internalname = "" ;
      private string lblTxtmntretenido2_Jsonclick = "" ;
      private string lblTxtmntretenido_Caption = "" ;
      private string lblTxtmntretenido_Internalname = "" ;
      private string lblTxtmntretenido_Jsonclick = "" ;
      private string lblTxtmnttotal_Caption = "" ;
      private string lblTxtmnttotal_Internalname = "" ;
      private string lblTxtmnttotal_Jsonclick = "" ;
      private string lblTxtrestotmnttotalajuda_Caption = "" ;
      private string lblTxtrestotmnttotalajuda_Internalname = "" ;
      private string lblTxtrestotmnttotalajuda_Jsonclick = "" ;
      private string lblTxttitreportediario_Internalname = "" ;
      private string lblTxttitreportediario_Jsonclick = "" ;
      private string lblTxttitresanulados_Internalname = "" ;
      private string lblTxttitresanulados_Jsonclick = "" ;
      private string lblTxttitrestotais_Internalname = "" ;
      private string lblTxttitrestotais_Jsonclick = "" ;
      private string lblTxttitresumoreportediario_Internalname = "" ;
      private string lblTxttitresumoreportediario_Jsonclick = "" ;
      private string lblTxttitresutilizados_Internalname = "" ;
      private string lblTxttitresutilizados_Jsonclick = "" ;
      private string lblTxttittotaisdia_Caption = "" ;
      private string lblTxttittotaisdia_Internalname = "" ;
      private string lblTxttittotaisdia_Jsonclick = "" ;
      private string lblTxttitulo_Caption = "" ;
      private string lblTxttitulo_Internalname = "" ;
      private string lblTxttitulo_Jsonclick = "" ;
      private string lblTxttotivaoutra_Caption = "" ;
      private string lblTxttotivaoutra_Internalname = "" ;
      private string lblTxttotivaoutra_Jsonclick = "" ;
      private string lblTxttotivataxbasica_Caption = "" ;
      private string lblTxttotivataxbasica_Internalname = "" ;
      private string lblTxttotivataxbasica_Jsonclick = "" ;
      private string lblTxttotivataxminima_Caption = "" ;
      private string lblTxttotivataxminima_Internalname = "" ;
      private string lblTxttotivataxminima_Jsonclick = "" ;
      private string lblTxttotmntivasuspenso_Caption = "" ;
      private string lblTxttotmntivasuspenso_Internalname = "" ;
      private string lblTxttotmntivasuspenso_Jsonclick = "" ;
      private string sDynURL = "" ;
      private string sEvt = "" ;
      private string sEvtType = "" ;
      private string sGXsfl_183_fel_idx = "" ;
      private string sGXsfl_183_idx = "" ;
      private string sGXsfl_192_fel_idx = "" ;
      private string sGXsfl_192_idx = "" ;
      private string sGXsfl_252_fel_idx = "" ;
      /// <summary>
      /// Four-digit form of the GRID4 row index. It is appended to the nested grids' indexes and to
      /// the GRID4 row's control names.
      /// </summary>
      private string sGXsfl_252_idx = "" ;
      private string sGXsfl_285_fel_idx = "" ;
      private string sGXsfl_285_idx = "" ;
      private string sGXsfl_305_fel_idx = "" ;
      private string sGXsfl_305_idx = "" ;
      private string sGXsfl_312_fel_idx = "" ;
      private string sGXsfl_312_idx = "" ;
      private string sGXsfl_77_fel_idx = "" ;
      private string sGXsfl_77_idx = "" ;
      private string sPrefix = "" ;
      private string sStyleString = "" ;
      private string subFsgrestotais_Class = "" ;
      private string subFsgrestotais_Header = "" ;
      private string subFsgrestotais_Internalname = "" ;
      private string subFsgrestotais_Linesclass = "" ;
      private string subGrdresanulados_Class = "" ;
      private string subGrdresanulados_Header = "" ;
      private string subGrdresanulados_Internalname = "" ;
      private string subGrdresanulados_Linesclass = "" ;
      private string subGrdresutilizados_Class = "" ;
      private string subGrdresutilizados_Header = "" ;
      private string subGrdresutilizados_Internalname = "" ;
      private string subGrdresutilizados_Linesclass = "" ;
      private string subGrid1_Class = "" ;
      private string subGrid1_Header = "" ;
      private string subGrid1_Internalname = "" ;
      private string subGrid1_Linesclass = "" ;
      private string subGrid2_Class = "" ;
      private string subGrid2_Header = "" ;
      private string subGrid2_Internalname = "" ;
      private string subGrid2_Linesclass = "" ;
      private string subGrid3_Class = "" ;
      private string subGrid3_Header = "" ;
      private string subGrid3_Internalname = "" ;
      private string subGrid3_Linesclass = "" ;
      private string subGrid4_Class = "" ;
      private string subGrid4_Header = "" ;
      private string subGrid4_Internalname = "" ;
      private string subGrid4_Linesclass = "" ;
      private string tblTable1_Internalname = "" ;
      private string tblTbl_principal_Internalname = "" ;
      private string tblTblblocodados_Internalname = "" ;
      private string tblTblsdtrpt001resumo_Internalname = "" ;
      private string wcpOAV23pRptRucEmi = "" ;
      private DateTime AV17RptDtaAssinatura = DateTime.MinValue ;
      /// <summary>
      /// Date parameter, formatted by FormatDateParm for the form's action.
      /// </summary>
      private DateTime AV27pRptDtaAssinatura = DateTime.MinValue ;
      private DateTime AV44ResTotDtaEmissao = DateTime.MinValue ;
      private DateTime wcpOAV27pRptDtaAssinatura = DateTime.MinValue ;
      private bool Rfr0gs ;
      private bool bGXsfl_183_Refreshing ;
      private bool bGXsfl_192_Refreshing ;
      private bool bGXsfl_252_Refreshing ;
      private bool bGXsfl_77_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_BV252 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once WB9B0 has written the page head during this start.
      /// </summary>
      private bool wbLoad ;
      private GXBaseCollection<SdtSDTRPT001_ResumoItem_AnuladosItem> AV123GXV51 ;
      private GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem> AV125GXV53 ;
      private GXBaseCollection<SdtSDTRPT001_ResumoItem_UtilizadosItem> AV121GXV49 ;
      private GXCombobox cmbavCtlresivatasabas ;
      private string cmbavCtlresivatasabas_Internalname = "" ;
      private string cmbavCtlresivatasabas_Jsonclick = "" ;
      private GXCombobox cmbavCtlresivatasamin ;
      private string cmbavCtlresivatasamin_Internalname = "" ;
      private string cmbavCtlresivatasamin_Jsonclick = "" ;
      private GXCombobox cmbavCtlrestipcfe ;
      private string cmbavCtlrestipcfe_Internalname = "" ;
      private string cmbavCtlrestipcfe_Jsonclick = "" ;
      private GXCombobox cmbavCtlresxmlorden ;
      private string cmbavCtlresxmlorden_Internalname = "" ;
      private string cmbavCtlresxmlorden_Jsonclick = "" ;
      private GXCombobox cmbavCtlrptstatus ;
      private string cmbavCtlrptstatus_Internalname = "" ;
      private string cmbavCtlrptstatus_Jsonclick = "" ;
      private GXCombobox cmbavPagocuentaterceros ;
      private string cmbavPagocuentaterceros_Internalname = "" ;
      private string cmbavPagocuentaterceros_Jsonclick = "" ;
      private GXCombobox cmbavRestipcfe ;
      private string cmbavRestipcfe_Internalname = "" ;
      private string cmbavRestipcfe_Jsonclick = "" ;
      private GXCombobox cmbavRptstatus ;
      private string cmbavRptstatus_Internalname = "" ;
      private string cmbavRptstatus_Jsonclick = "" ;
      private GXWebColumn FsgrestotaisColumn ;
      private GXWebColumn GrdresanuladosColumn ;
      private GXWebColumn GrdresutilizadosColumn ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Grid2Column ;
      private GXWebColumn Grid3Column ;
      private GXWebColumn Grid4Column ;
      private GXWebForm Form ;
      private GXWebGrid FsgrestotaisContainer ;
      private GXWebGrid GrdresanuladosContainer ;
      private GXWebGrid GrdresutilizadosContainer ;
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid2Container ;
      private GXWebGrid Grid3Container ;
      private GXWebGrid Grid4Container ;
      private GXWebRow FsgrestotaisRow ;
      private GXWebRow GrdresanuladosRow ;
      private GXWebRow GrdresutilizadosRow ;
      private GXWebRow Grid1Row ;
      private GXWebRow Grid2Row ;
      private GXWebRow Grid3Row ;
      private GXWebRow Grid4Row ;
      private IGxSession AV14WebSession ;
      private SdtSDTBread AV22SdtBread ;
      /// <summary>
      /// The whole report; every grid reads its summaries from Resumo.
      /// </summary>
      private SdtSDTRPT001 AV15SDTRPT001 ;
      /// <summary>
      /// The summary at AV13iResumo, set by the used and voided loads.
      /// </summary>
      private SdtSDTRPT001_ResumoItem AV5SDTRPT001Resumo ;
      private SdtSDTRPT001_ResumoItem_AnuladosItem AV37SDTRPT001ResumoAnulados ;
      private SdtSDTRPT001_ResumoItem_TotaisItem AV61SDTRPT001ResumoTotais ;
      private SdtSDTRPT001_ResumoItem_UtilizadosItem AV38SDTRPT001ResumoUtilizados ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
