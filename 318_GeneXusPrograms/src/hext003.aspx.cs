/*
 * Serves a web page where a user keeps a list of declared processes, each with a record type, a
 * from or to date and a process kind, and sees the list in Grid1 with edit and delete links. The
 * list lives only as JSON in the web session under "SDTProcessos": the 'AGREGAR', 'UPDPROCESS' and
 * 'DLTPROCESS' handlers read it, change it and write it back, and the grid load handler rebuilds
 * the rows from it. The overridden hooks split the work: ExecuteStartEvent runs PAHH2, STARTHH2
 * and STRUPHH0, which read posted fields and run the start event with its permission check;
 * DispatchEvents routes the posted event name through EVTHH2; RenderHtmlContent refreshes and
 * writes the layout through RFHH2 and WBHH0. The AV fields carry values between these stages, and
 * returnInSub, wbErr and context.nUserReturn stop later stages once a check has ended the page.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Programs.extensoes;

namespace GeneXus.Programs
{
   /// <summary>
   /// Implementing IRequiresSessionState makes ASP.NET give this handler read and write access to
   /// the session, which every handler that loads or saves the "SDTProcessos" list depends on.
   /// </summary>
   public class hext003 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request: it builds its own context and loads the data
      /// stores itself, and IsMain = true later makes cleanup close the context's connections.
      /// </summary>
      public hext003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme( "Blank", false );
      }

      /// <summary>
      /// Used when a caller already owns a context; IsMain = false keeps cleanup from closing
      /// connections that belong to that caller.
      /// </summary>
      public hext003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that simply runs ExecutePrivate, so callers outside the HTTP pipeline get the
      /// same page lifecycle as a web request.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before running the full webExecute lifecycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute( ) ;
      }

      /// <summary>
      /// The combo boxes must exist before initialize runs, because initialize sets Visible on
      /// cmbavExtparametros and cmbavModo at its end; webExecute and setparameters both call this
      /// first for that reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTiporegistro = new GXCombobox();
         cmbavProcessofaturacao = new GXCombobox();
         cmbavGridtiporegistro = new GXCombobox();
         cmbavGridprocessos = new GXCombobox();
         cmbavExtparametros = new GXCombobox();
         cmbavModo = new GXCombobox();
      }

      /// <summary>
      /// Decides the request mode from the first URL parameter. It only reads parameters when
      /// nGotPars is 0; getresponse sets nGotPars to 1 so an embedded render skips this parsing.
      /// Any failed IsValidAjaxCall sets GxWebError = 1, which webExecute, ExecuteStartEvent and
      /// RenderHtmlContent all check before writing output.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars stays 0 on a normal request, so the parameter parsing below runs; getresponse
         // is the place that sets it to 1.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is kept in gxfirstwebparm_bkp because the ordinary-request branch
            // restores it after the decrypted copy has been compared against the mode keywords.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is validated and then handled completely by dyncall with the
            // next parameter; returning here skips the URL push below.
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
               // An ajax event request switches into event mode and then treats the following
               // parameter as the real first one.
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
               // A full-ajax event is validated like the other ajax modes, but unlike "gxajaxEvt"
               // it does not switch into event mode here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // A new-row request for Grid1 only sends extra grid rows and returns without the
               // rest of the page lifecycle.
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is an ordinary page request; it is still validated,
               // with false instead of true, and the undecrypted parameter is put back afterwards.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context cannot keep navigation state in local storage, the current URL is
         // pushed so the page can be returned to.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers a "gxajaxNewRow_Grid1" request by reading the grid's row count, current row index
      /// and its zero-padded text form from the request, then emitting rows through
      /// gxnrGrid1_newrow.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         // Math.Round here keeps 18 decimal places, so the whole-number part comes from the int
         // cast, which truncates: a posted "3.7" gives 3.
         nRC_GXsfl_123 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_123"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_123_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_123_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_123_idx = GetPar( "sGXsfl_123_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      /// <summary>
      /// Order matters: createObjects before initialize, and INITWEB before anything else reads
      /// request state. Outside ajax call mode the page is rendered inside the master page, which
      /// is loaded by class name with this context. cleanup runs at the end on every path through
      /// this method, including after a GxWebError was set.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page object receives this page as its data area and then drives its
            // rendering through webExecute.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an ajax request with no error gets a JSON answer; otherwise the HTML rendered
            // by the master page is the response.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // Without a pending redirect the accumulated JSON response is appended to the
                  // output.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // For a redirect the HTML headers are still rendered before the redirect to
                  // context.wjLoc and the dispatch of queued ajax commands.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Closes cursors and, for the main instance, connections; see cleanup.
         cleanup();
      }

      /// <summary>
      /// Returns 1 when in ajax call mode and 0 otherwise. PAHH2 always runs, but STARTHH2 (with
      /// the start event and posted-value parsing) only runs for a non-ajax call without an earlier
      /// GxWebError.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAHH2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTHH2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and the opening of the body and form. nGXWrapped is 1 only for an
      /// embedded render from getresponse; in that case the master page styles and the MAINFORM tag
      /// are skipped, and WBHH0 calls this method itself.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is only set by getresponse, so the BASE tag appears only for embedded renders
         // that received a URL.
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
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The data-HasEnter and data-Skiponenter attributes are only added for an unwrapped page.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Body colours come from Form.Backcolor and Form.Textcolor, which initialize_properties
         // sets to white (0xFFFFFF) and 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // An unwrapped page starts with opacity 0 in its body style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='" + bodyStyle + "'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form posts back to this same page; the three hidden fields below carry the event
            // name, grid id and row id that EVTHH2 reads on the next POST.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("hext003.aspx") +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // A hidden, disabled submit input is written inside a zero-height div at the start of
            // the form.
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only loads the site key into GXKey; no hash values are written by this method.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden values the next request depends on: STRUPHH0 reads nRC_GXsfl_123,
      /// subGrid1_Recordcount and the TEXTBLOCK6 and TEXTBLOCK9 captions back on POST, and S132
      /// uses those captions as field names in its required-field messages.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_123 holds the number of grid rows written, set in wb_table2_16_HH2 from the
         // row index after the last row.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_123", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_123), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV16isError);
         // Ajax requests get the parameters SDT as an attribute of the ajax response; full page
         // loads get it as a hidden SDT value. The same split is used for the process list right
         // after.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPARAMETROSDECLARACIONPROV", AV27SDTParametrosDeclaracionProv);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPARAMETROSDECLARACIONPROV", AV27SDTParametrosDeclaracionProv);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDECLARACIONPROVEDORESPROCESSOS", AV25SDTDeclaracionProvedoresProcessos);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDECLARACIONPROVEDORESPROCESSOS", AV25SDTDeclaracionProvedoresProcessos);
         }
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TEXTBLOCK6_Caption", StringUtil.RTrim( lblTextblock6_Caption));
         GxWebStd.gx_hidden_field( context, "TEXTBLOCK9_Caption", StringUtil.RTrim( lblTextblock9_Caption));
         GxWebStd.gx_hidden_field( context, "TEXTBLOCK6_Caption", StringUtil.RTrim( lblTextblock6_Caption));
         GxWebStd.gx_hidden_field( context, "TEXTBLOCK9_Caption", StringUtil.RTrim( lblTextblock9_Caption));
      }

      /// <summary>
      /// Closes the form in a fixed order: the hidden values above, the focus control, the ajax
      /// key, the security token, components, server commands and state, and only then the closing
      /// form tag and the scripts.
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
         // The closing form tag is written only when the opening one was, that is when the page is
         // not wrapped.
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Wraps the page body in a div whose class is "gx-ct-body " plus Form.Class or, when that is
      /// blank, "Form", followed by "-fx"; with an empty Form.Class the class is "gx-ct-body
      /// Form-fx". Nothing is written in ajax call mode or after an error.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEHH2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are routed by EVTHH2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTHH2( ) ;
      }

      /// <summary>
      /// The page declares no Enter event; a posted "ENTER" grid event in EVTHH2 only clears Rfr0gs
      /// and runs dynload_actions.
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
         return formatLink("hext003.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "HEXT003" ;
      }

      public override string GetPgmdesc( )
      {
         return "Procesos" ;
      }

      /// <summary>
      /// Writes the page layout. It is called from RFHH2 after the grid rows are loaded and also
      /// from sendrow_1232 at the start of every row. The first call, while wbLoad is false, writes
      /// everything up to the grid's start; later calls pass false down the table writers, which
      /// write nothing until wbEnd is 123, when they close the grid and write the rest of the page.
      /// </summary>
      protected void WBHH0( )
      {
         // During an ajax request the layout HTML is suppressed, since the client only needs the
         // values and grid data.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is reset to false by STARTHH2 and set to true at the end of this method, so only
         // the first call in a request writes the opening layout.
         if ( ! wbLoad )
         {
            // In an embedded render the headers and form opening are written here, because the
            // master page path in webExecute is not taken.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", (int)context.GX_msglist.DisplayMode, "", "", "", "false");
            // The message label TXBMENSAGEM is where S132 puts its validation messages.
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HEXT003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 100, "%", "conteudo_box_meio", "start", "top", "", "", "div");
            // Opens the main table; its closing half is wb_table1_5_HH2e, reached through the
            // table2 writers once the grid is done.
            wb_table1_5_HH2( true) ;
         }
         else
         {
            // With layout already written this still walks the writers, so the grid is closed when
            // RFHH2 has set wbEnd to 123.
            wb_table1_5_HH2( false) ;
         }
      }

      /// <summary>
      /// Closing half of the main table. After SECTION1 it writes the helper controls the handlers
      /// use: the two script labels, the parameters combo, the process code box, the UPDPROCESS and
      /// DLTPROCESS buttons, the mode combo, the auxiliary sequence box and the back button.
      /// before_start_formulas sets all but the back button to invisible, yet vCODPROCESS, vMODO
      /// and vAUXDECSOFTPROCSEC are among the event inputs in InitializeDynEvents.
      /// </summary>
      protected void wb_table1_5_HH2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, 1, "HLP_HEXT003.htm");
            GxWebStd.gx_label_ctrl( context, lblJs2_Internalname, lblJs2_Caption, "", "", lblJs2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblJs2_Visible, 1, 0, 1, "HLP_HEXT003.htm");
            // Each focus handler carries the current row index text, here "0001" unless a grid row
            // changed it.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 141,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // The parameters combo shows AV10ExtParametros, the JSON that S172 loads, and receives
            // no items in init_web_controls.
            GxWebStd.gx_combobox_ctrl1( context, cmbavExtparametros, cmbavExtparametros_Internalname, StringUtil.RTrim( AV10ExtParametros), 1, cmbavExtparametros_Jsonclick, 0, "'',false,''", "vchar", "", cmbavExtparametros.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,141);\"", "", true, 1, "HLP_HEXT003.htm");
            cmbavExtparametros.CurrentValue = StringUtil.RTrim( AV10ExtParametros);
            AssignProp("", false, cmbavExtparametros_Internalname, "Values", cmbavExtparametros.ToJavascriptSource(), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 142,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // vCODPROCESS is the field the scripts in lblJs2_Caption fill with a row's sequence
            // before firing 'UPDPROCESS' or 'DLTPROCESS'; it accepts two digits, matching the
            // 0..99 range checked in STRUPHH0.
            GxWebStd.gx_single_line_edit( context, edtavCodprocess_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34codProcess), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34codProcess), "Z9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,142);\"", "'',false,''", "", "", "", "", edtavCodprocess_Jsonclick, 0, "Attribute", "", "", "", "", edtavCodprocess_Visible, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HEXT003.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 143,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Fires the 'UPDPROCESS' event handled by E12HH2; the same event is fired from the
            // UPDProcess script function used by each row's edit link.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "UPDPROCESS", bttButton2_Jsonclick, 5, "UPDPROCESS", "", StyleString, ClassString, bttButton2_Visible, 1, "standard", "'',false,'E\\'UPDPROCESS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT003.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 144,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Fires the 'DLTPROCESS' event handled by E13HH2, also reachable from the row delete
            // links through DLTProcess.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "DLTPROCESS", bttButton3_Jsonclick, 5, "DLTPROCESS", "", StyleString, ClassString, bttButton3_Visible, 1, "standard", "'',false,'E\\'DLTPROCESS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT003.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 145,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // vMODO holds "INS" or "UPD" between requests; E11HH2 uses it to choose between adding
            // a new item and changing an existing one.
            GxWebStd.gx_combobox_ctrl1( context, cmbavModo, cmbavModo_Internalname, StringUtil.RTrim( AV31Modo), 1, cmbavModo_Jsonclick, 0, "'',false,''", "svchar", "", cmbavModo.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,145);\"", "", true, 1, "HLP_HEXT003.htm");
            cmbavModo.CurrentValue = StringUtil.RTrim( AV31Modo);
            AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 146,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // vAUXDECSOFTPROCSEC keeps the sequence of the item being edited; E12HH2 fills it and
            // E11HH2 writes it back as the item's sequence.
            GxWebStd.gx_single_line_edit( context, edtavAuxdecsoftprocsec_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41auxDecSoftProcSec), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41auxDecSoftProcSec), "Z9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,146);\"", "'',false,''", "", "", "", "", edtavAuxdecsoftprocsec_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxdecsoftprocsec_Visible, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HEXT003.htm");
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 148,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The back button fires the ECANCEL event, which EVTHH2 does not route to any handler
            // in this class.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // This block closes the grid the same way wb_table2_16_HH2 does, here limited to
         // full-ajax mode.
         if ( wbEnd == 123 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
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
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the opening layout as written for the rest of this request.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request layout flags and form state, adds the page description meta item,
      /// then runs STRUPHH0. wbErr is cleared here so only errors found during this request block
      /// event dispatch.
      /// </summary>
      protected void STARTHH2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta tag is added only for non-SPA requests and only when the context
         // allows metadata to be exposed.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         // The description meta item is added on every call.
         Form.Meta.addItem("description", "Procesos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUPHH0 runs the start event and reads posted values; EVTHH2 depends on both having
         // happened first.
         STRUPHH0( ) ;
      }

      /// <summary>
      /// Start plus event dispatch in one call; getresponse uses this for embedded renders.
      /// </summary>
      protected void WSHH2( )
      {
         STARTHH2( ) ;
         EVTHH2( ) ;
      }

      /// <summary>
      /// Routes a posted event. _EventName starts with a one-letter type; "M" is ignored and "E"
      /// names an event. Form events end in ".", for example "E'AGREGAR'." becomes "'AGREGAR'" and
      /// runs E11HH2. Grid events end in a four-digit row number, for example "EGRID1.LOAD.0003":
      /// the last four characters give row 3, the row's posted values are read into the grid
      /// variables, and "GRID1.LOAD." loses its dot and runs E16HH2. Nothing is dispatched after a
      /// redirect, a user return from S112 or a parse error in STRUPHH0.
      /// </summary>
      protected void EVTHH2( )
      {
         // Only POST requests carry an event; a GET renders the page without dispatching anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // S112 sets context.nUserReturn to 1 when the user may not use the page, and STRUPHH0
            // sets wbErr on bad dates or numbers; either one skips dispatch.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means a plain post with no event.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the type; the rest is the event name with any row
                  // suffix.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks a form-level event with no row number.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              // dynload_actions has an empty body, so each event branch comes down
                              // to setting wbHandled and calling its handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11HH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'UPDPROCESS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12HH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DLTPROCESS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13HH2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these four grid event names load a row's posted values; any
                           // other name with a row suffix is not dispatched.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              // The four-character suffix is the row number, e.g. "0003" gives 3,
                              // and is then padded back to "0003" so the control names match those
                              // written by sendrow_1232.
                              nGXsfl_123_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
                              SubsflControlProps_1232( ) ;
                              // The row's posted values are read using the names
                              // SubsflControlProps_1232 just built, such as
                              // "vGRIDDECSOFTPROCSEC_0003".
                              AV40gridDecSoftProcSec = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavGriddecsoftprocsec_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV35gridGUID = StringUtil.StrToGuid( cgiGet( edtavGridguid_Internalname));
                              AV32Alterar = cgiGet( edtavAlterar_Internalname);
                              AV33Excluir = cgiGet( edtavExcluir_Internalname);
                              cmbavGridtiporegistro.Name = cmbavGridtiporegistro_Internalname;
                              cmbavGridtiporegistro.CurrentValue = cgiGet( cmbavGridtiporegistro_Internalname);
                              AV15gridTipoRegistro = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridtiporegistro_Internalname), "."), 18, MidpointRounding.ToEven));
                              cmbavGridprocessos.Name = cmbavGridprocessos_Internalname;
                              cmbavGridprocessos.CurrentValue = cgiGet( cmbavGridprocessos_Internalname);
                              AV14gridProcessos = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridprocessos_Internalname), "."), 18, MidpointRounding.ToEven));
                              AV13gridFecha = cgiGet( edtavGridfecha_Internalname);
                              // CheckSecurityRowHH123 only reloads the site key; the GxWebError
                              // test after it returns if an error was already set.
                              CheckSecurityRowHH123( sGXsfl_123_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // The remaining name still ends in "." (for example "START."), which
                              // is stripped before matching.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E14HH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E15HH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E16HH2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // For ENTER, Rfr0gs is cleared only when no parse error was
                                       // recorded.
                                       Rfr0gs = false;
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Every non-"M" event is marked handled, including names that matched no
                     // branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Writes the page content unless a redirect is pending. Refresh may itself cause a redirect
      /// through the start event, so the redirect is checked again before closing the form.
      /// </summary>
      protected void WEHH2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            // Rfr0gs is set to true before every refresh from here.
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only for an embedded render, mirroring WBHH0, which opens
               // it only in that case.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// One-time preparation per instance: loads the site key, fills the combo boxes and sets
      /// initial focus. nDonePA makes repeated calls (ExecuteStartEvent, getresponse) do this only
      /// once.
      /// </summary>
      protected void PAHH2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Initial focus on the record type combo is set only for full page loads, not ajax
            // requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavTiporegistro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body, so every call to it in this class has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends grid rows for a new-row request, starting at nGXsfl_123_idx and continuing while the
      /// index is at most nRC_GXsfl_123, then returns the grid container as JSON. Row data is
      /// whatever the grid variables hold, since no session list is read here.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1232( ) ;
         while ( nGXsfl_123_idx <= nRC_GXsfl_123 )
         {
            sendrow_1232( ) ;
            sendsecurityrow_1232( ) ;
            // The index wraps to 1 only when subGrid1_Islastpage is 1 and the next index would
            // pass the records-per-page count; otherwise it grows by one, e.g. 2 becomes 3.
            nGXsfl_123_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_123_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_123_idx+1);
            sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
            SubsflControlProps_1232( ) ;
         }
         // The response body is the grid container's JSON rather than HTML.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For ajax requests the combo values are brought back into their valid ranges through
      /// before_start_formulas.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Forces each combo-bound variable to a value its combo accepts, publishing the result.
      /// Numeric values go through text: AV28TipoRegistro 99 is formatted as "99", checked by
      /// getValidValue and parsed back. Combos with no items, such as the parameters combo, are
      /// left alone.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Combos are only checked once init_web_controls has filled them.
         if ( cmbavTiporegistro.ItemCount > 0 )
         {
            AV28TipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavTiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28TipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28TipoRegistro", StringUtil.LTrimStr( (decimal)(AV28TipoRegistro), 4, 0));
         }
         if ( cmbavProcessofaturacao.ItemCount > 0 )
         {
            AV22ProcessoFaturacao = (short)(Math.Round(NumberUtil.Val( cmbavProcessofaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22ProcessoFaturacao), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV22ProcessoFaturacao), 4, 0));
         }
         if ( cmbavExtparametros.ItemCount > 0 )
         {
            AV10ExtParametros = cmbavExtparametros.getValidValue(AV10ExtParametros);
            AssignAttri("", false, "AV10ExtParametros", AV10ExtParametros);
         }
         if ( cmbavModo.ItemCount > 0 )
         {
            AV31Modo = cmbavModo.getValidValue(AV31Modo);
            AssignAttri("", false, "AV31Modo", AV31Modo);
         }
      }

      /// <summary>
      /// Refresh is RFHH2 bracketed by hash calls; in full-ajax mode the footer step reloads the
      /// site key afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFHH2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the same hidden and disabled state as before_start_formulas, without the combo
      /// validation at its end.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV53Pgmname = "HEXT003";
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         cmbavExtparametros.Visible = 0;
         AssignProp("", false, cmbavExtparametros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavExtparametros.Visible), 5, 0), true);
         edtavCodprocess_Visible = 0;
         AssignProp("", false, edtavCodprocess_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCodprocess_Visible), 5, 0), true);
         bttButton2_Visible = 0;
         AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
         bttButton3_Visible = 0;
         AssignProp("", false, bttButton3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton3_Visible), 5, 0), true);
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         edtavAuxdecsoftprocsec_Visible = 0;
         AssignProp("", false, edtavAuxdecsoftprocsec_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxdecsoftprocsec_Visible), 5, 0), true);
         cmbavModo.Visible = 0;
         AssignProp("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavModo.Visible), 5, 0), true);
         // The first two grid columns, sequence and GUID, are read-only.
         edtavGriddecsoftprocsec_Enabled = 0;
         edtavGridguid_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds Grid1 for a refresh. It runs the refresh event, resets the row index to 1,
      /// publishes the grid's properties, loads rows through E16HH2 and then calls WBHH0 with wbEnd
      /// = 123 so the grid is closed and the rest of the page written. If S112 ended the page or a
      /// redirect is pending, no rows are loaded and no layout is written.
      /// </summary>
      protected void RFHH2( )
      {
         // In ajax call mode the previous rows are cleared so the reload does not add them a
         // second time.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 123;
         // E15HH2 only runs once per instance, so a REFRESH event already handled in EVTHH2 is not
         // repeated here.
         E15HH2 ();
         // Rows are numbered from 1, and the text form is zero-padded to four digits, "0001".
         nGXsfl_123_idx = 1;
         sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
         SubsflControlProps_1232( ) ;
         bGXsfl_123_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // subGrid1_fnc_Recordsperpage always returns -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            // Both count functions return -1, so this gives -1 - (-1) = 0.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // The flag is true only while the combo values are being checked during a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1232( ) ;
            // Loads the rows from the session list; each row's sendrow_1232 calls WBHH0, so the
            // first row also writes the page up to the grid.
            E16HH2 ();
            // wbEnd = 123 tells the table writers reached from WBHH0 to close the grid and write
            // the remainder of the page.
            wbEnd = 123;
            WBHH0( ) ;
         }
         bGXsfl_123_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHH2( )
      {
      }

      /// <summary>
      /// The row index argument is not used; the method only reloads the site key.
      /// </summary>
      protected void CheckSecurityRowHH123( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The four grid paging functions return -1 with no paging data behind them; RFHH2,
      /// gxnrGrid1_newrow and sendrow_1232 use two of them.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return (int)(-1) ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return (int)(-1) ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Run at the start of every request from STRUPHH0, and in ajax requests from
      /// clear_multi_value_controls: sets the program name used by S112, hides the helper controls,
      /// blanks the message label, disables the first two grid columns and checks the combo values.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV53Pgmname = "HEXT003";
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         cmbavExtparametros.Visible = 0;
         AssignProp("", false, cmbavExtparametros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavExtparametros.Visible), 5, 0), true);
         edtavCodprocess_Visible = 0;
         AssignProp("", false, edtavCodprocess_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCodprocess_Visible), 5, 0), true);
         bttButton2_Visible = 0;
         AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
         bttButton3_Visible = 0;
         AssignProp("", false, bttButton3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton3_Visible), 5, 0), true);
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         edtavAuxdecsoftprocsec_Visible = 0;
         AssignProp("", false, edtavAuxdecsoftprocsec_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxdecsoftprocsec_Visible), 5, 0), true);
         cmbavModo.Visible = 0;
         AssignProp("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavModo.Visible), 5, 0), true);
         edtavGriddecsoftprocsec_Enabled = 0;
         edtavGridguid_Enabled = 0;
         // Combo values are checked after the hidden state is set, so a value left from an earlier
         // request that is not in its list is replaced before use.
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the start event first and only then reads posted values, so E14HH2 and its permission
      /// check see the values of a fresh instance. On POST it parses each input and records errors:
      /// a bad date or a number outside 0..99 adds a message, moves focus to that field, stores a
      /// neutral value and sets wbErr, which stops EVTHH2 from dispatching any event. On GET
      /// nothing is read.
      /// </summary>
      protected void STRUPHH0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         E14HH2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These two hidden values were written by SendCloseFormHiddens on the previous
            // response.
            nRC_GXsfl_123 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_123"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid1_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            // The label captions round-trip through hidden fields so S132 can name the missing
            // field in its message.
            lblTextblock6_Caption = cgiGet( "TEXTBLOCK6_Caption");
            lblTextblock9_Caption = cgiGet( "TEXTBLOCK9_Caption");
            cmbavTiporegistro.Name = cmbavTiporegistro_Internalname;
            cmbavTiporegistro.CurrentValue = cgiGet( cmbavTiporegistro_Internalname);
            AV28TipoRegistro = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTiporegistro_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28TipoRegistro", StringUtil.LTrimStr( (decimal)(AV28TipoRegistro), 4, 0));
            // Date fields are checked with VCDate mode 2 before conversion; an invalid "Fecha
            // Desde" becomes DateTime.MinValue, which S132 then treats as a missing date.
            if ( context.localUtil.VCDate( cgiGet( edtavFechadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Fecha Desde"}), 1, "vFECHADESDE");
               GX_FocusControl = edtavFechadesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // DateTime.MinValue stands for an empty date throughout this class, both in S132's
               // required checks and in S152's reset.
               AV11FechaDesde = DateTime.MinValue;
               AssignAttri("", false, "AV11FechaDesde", context.localUtil.Format(AV11FechaDesde, "99/99/9999"));
            }
            else
            {
               AV11FechaDesde = context.localUtil.CToD( cgiGet( edtavFechadesde_Internalname), 2);
               AssignAttri("", false, "AV11FechaDesde", context.localUtil.Format(AV11FechaDesde, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavFechahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Fecha Hasta"}), 1, "vFECHAHASTA");
               GX_FocusControl = edtavFechahasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12FechaHasta = DateTime.MinValue;
               AssignAttri("", false, "AV12FechaHasta", context.localUtil.Format(AV12FechaHasta, "99/99/9999"));
            }
            else
            {
               AV12FechaHasta = context.localUtil.CToD( cgiGet( edtavFechahasta_Internalname), 2);
               AssignAttri("", false, "AV12FechaHasta", context.localUtil.Format(AV12FechaHasta, "99/99/9999"));
            }
            cmbavProcessofaturacao.Name = cmbavProcessofaturacao_Internalname;
            cmbavProcessofaturacao.CurrentValue = cgiGet( cmbavProcessofaturacao_Internalname);
            AV22ProcessoFaturacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavProcessofaturacao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV22ProcessoFaturacao), 4, 0));
            cmbavExtparametros.Name = cmbavExtparametros_Internalname;
            cmbavExtparametros.CurrentValue = cgiGet( cmbavExtparametros_Internalname);
            AV10ExtParametros = cgiGet( cmbavExtparametros_Internalname);
            AssignAttri("", false, "AV10ExtParametros", AV10ExtParametros);
            // The text is converted twice for the range check; a value of 120 fails it, adds the
            // "GXM_badnum" message and leaves AV34codProcess at 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCodprocess_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCodprocess_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCODPROCESS");
               GX_FocusControl = edtavCodprocess_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34codProcess = 0;
               AssignAttri("", false, "AV34codProcess", StringUtil.LTrimStr( (decimal)(AV34codProcess), 2, 0));
            }
            else
            {
               AV34codProcess = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCodprocess_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV34codProcess", StringUtil.LTrimStr( (decimal)(AV34codProcess), 2, 0));
            }
            cmbavModo.Name = cmbavModo_Internalname;
            cmbavModo.CurrentValue = cgiGet( cmbavModo_Internalname);
            AV31Modo = cgiGet( cmbavModo_Internalname);
            AssignAttri("", false, "AV31Modo", AV31Modo);
            // Same 0..99 range rule for the sequence kept by E12HH2 for editing.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavAuxdecsoftprocsec_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavAuxdecsoftprocsec_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUXDECSOFTPROCSEC");
               GX_FocusControl = edtavAuxdecsoftprocsec_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41auxDecSoftProcSec = 0;
               AssignAttri("", false, "AV41auxDecSoftProcSec", StringUtil.LTrimStr( (decimal)(AV41auxDecSoftProcSec), 2, 0));
            }
            else
            {
               AV41auxDecSoftProcSec = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavAuxdecsoftprocsec_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV41auxDecSoftProcSec", StringUtil.LTrimStr( (decimal)(AV41auxDecSoftProcSec), 2, 0));
            }
            // The site key is reloaded after the posted values are read.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event.
      /// </summary>
      protected void GXStart( )
      {
         E14HH2 ();
      }

      /// <summary>
      /// Start event: loads the user's global data, runs the permission check in S112 and stops if
      /// that ended the page; otherwise it copies company data, reads month and year through
      /// pnuc140, and sets the help captions and the script that lets row links fire events.
      /// </summary>
      protected void E14HH2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fills AV29VariaveisGlobais by reference; S112 reads Tipodorravia, Usrtipo and
         // Usrchaveparceiro from it.
         new pnuc004(context ).execute(  2, ref  AV29VariaveisGlobais) ;
         // When S112 sets returnInSub the page has already been set to return, so the rest of the
         // start event is skipped.
         S112 ();
         if ( returnInSub )
         {
            return  ;
         }
         AV24RUC = AV29VariaveisGlobais.gxTpr_Rucempresa;
         AV23RazaoSocial = AV29VariaveisGlobais.gxTpr_Emprazsocial;
         // Month and year come from two separate calls to pnuc140, one through executeUdp and one
         // through the out parameter.
         AV20Month = (short)(DateTimeUtil.Month( new pnuc140(context).executeUdp( )));
         GXt_dtime1 = DateTime.MinValue;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV30Year = (short)(DateTimeUtil.Year( GXt_dtime1));
         // The help captions are HTML markup with an icon and a hover text, replacing the
         // placeholder captions set in initialize_properties.
         lblHelpbuttonfechadesde_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Aquellos SW comercializados con anterioridad al 01/10/2020 y que continúan vigentes a dicha fecha, deben ser informados en el período octubre de 2020 con “fecha desde” igual a 01/10/2020.</span></i>";
         AssignProp("", false, lblHelpbuttonfechadesde_Internalname, "Caption", lblHelpbuttonfechadesde_Caption, true);
         lblHelpbuttonfechahasta_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Corresponde a la fecha en que se dio la baja del proceso.</span></i>";
         AssignProp("", false, lblHelpbuttonfechahasta_Internalname, "Caption", lblHelpbuttonfechahasta_Caption, true);
         // Defines the UPDProcess and DLTProcess browser functions used by each row's links: both
         // write the row's sequence into vCODPROCESS and fire 'UPDPROCESS' or 'DLTPROCESS', which
         // EVTHH2 routes to E12HH2 and E13HH2.
         lblJs2_Caption = "<script>function UPDProcess(cod){document.getElementById('vCODPROCESS').value = cod;gx.evt.execEvt('',false,'E\\'UPDPROCESS\\'.',this);}; function DLTProcess(cod){document.getElementById('vCODPROCESS').value = cod; gx.evt.execEvt('',false,'E\\'DLTPROCESS\\'.',this);}</script>";
         AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired is never cleared in this class, so the body runs at most
      /// once per instance even though RFHH2 and a posted REFRESH can both call it.
      /// </summary>
      protected void E15HH2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // S122 sets the script that shows or hides the date rows for the current record type.
         S122 ();
      }

      /// <summary>
      /// Loads Grid1 from the session list. For each item, in collection order from index 1, it
      /// sets the row variables and builds the edit and delete links from the item's sequence; for
      /// sequence 3 the links call UPDProcess(3) and DLTProcess(3). An empty list sends no rows.
      /// </summary>
      private void E16HH2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // The list is read fresh from the session on every load, so the grid always shows the
         // last saved state.
         AV25SDTDeclaracionProvedoresProcessos.FromJSonString(AV5WebSession.Get("SDTProcessos"), null);
         if ( AV25SDTDeclaracionProvedoresProcessos.Count != 0 )
         {
            // GeneXus collections are indexed from 1, so the loop runs from 1 to Count inclusive.
            AV48GXV1 = 1;
            while ( AV48GXV1 <= AV25SDTDeclaracionProvedoresProcessos.Count )
            {
               AV17item = ((SdtSDTDeclaracionProvedoresProcessos_item)AV25SDTDeclaracionProvedoresProcessos.Item(AV48GXV1));
               AV37seq = AV17item.gxTpr_Decsoftprocsec;
               // The sequence is formatted with two digits and trimmed, so 3 becomes "3" inside
               // the link.
               AV32Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:UPDProcess("+StringUtil.Trim( StringUtil.Str( (decimal)(AV37seq), 2, 0))+")\"><span>Editar</span></a>";
               AV33Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:DLTProcess("+StringUtil.Trim( StringUtil.Str( (decimal)(AV37seq), 2, 0))+")\"><span>Eliminar</span></a>";
               AV40gridDecSoftProcSec = AV17item.gxTpr_Decsoftprocsec;
               AV35gridGUID = AV17item.gxTpr_Seq;
               AV15gridTipoRegistro = AV17item.gxTpr_Tiporegistro;
               AV14gridProcessos = AV17item.gxTpr_Declaraciontipoprocesos;
               // Types 1 and 99 show the from date and type 2 the to date, in the short "99/99/99"
               // form; for any other type AV13gridFecha keeps whatever value it already held.
               if ( ( AV17item.gxTpr_Tiporegistro == 1 ) || ( AV17item.gxTpr_Tiporegistro == 99 ) )
               {
                  AV13gridFecha = context.localUtil.Format( AV17item.gxTpr_Decsoftprocfechadesde, "99/99/99");
               }
               else if ( AV17item.gxTpr_Tiporegistro == 2 )
               {
                  AV13gridFecha = context.localUtil.Format( AV17item.gxTpr_Decsoftprocfechahasta, "99/99/99");
               }
               // wbStart is set to 123 unless it is -1.
               if ( wbStart != -1 )
               {
                  wbStart = 123;
               }
               // Each row is sent and then the row index advances inside sendrow_1232.
               sendrow_1232( ) ;
               sendsecurityrow_1232( ) ;
               AV48GXV1 = (int)(AV48GXV1+1);
            }
         }
         // The list is returned to the client after the loop, together with the grid combos set to
         // the last row's values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTDeclaracionProvedoresProcessos", AV25SDTDeclaracionProvedoresProcessos);
         cmbavGridtiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15gridTipoRegistro), 4, 0));
         cmbavGridprocessos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridProcessos), 4, 0));
      }

      /// <summary>
      /// Handler for 'AGREGAR'. It first runs S132 validation; then, in any mode other than "UPD",
      /// a valid entry becomes a new item with the next sequence from S142, and in "UPD" mode the
      /// item whose sequence equals AV34codProcess is changed. Both paths save the list to the
      /// session and clear the inputs with S152; the update path also returns the mode to "INS" and
      /// asks the client to refresh.
      /// </summary>
      protected void E11HH2( )
      {
         /* 'Agregar' Routine */
         returnInSub = false;
         // S132 also loads the parameters and sets AV16isError, which decides below whether
         // anything is saved.
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Only the exact value "UPD" takes the update path; "INS", or any other mode, adds a new
         // item.
         if ( StringUtil.StrCmp(AV31Modo, "UPD") != 0 )
         {
            if ( ! AV16isError )
            {
               // The list is reloaded from the session because S132 read it before this point and
               // the item is added to the stored state.
               AV25SDTDeclaracionProvedoresProcessos.FromJSonString(AV5WebSession.Get("SDTProcessos"), null);
               AV26SDTDeclaracionProvedoresProcessos_item = new SdtSDTDeclaracionProvedoresProcessos_item(context);
               // S142 overwrites this 0 with the next sequence, or with 1 for an empty list.
               AV38DecSoftProcSec = 0;
               S142 ();
               if ( returnInSub )
               {
                  return  ;
               }
               AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocsec = AV38DecSoftProcSec;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
               AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Tiporegistro = AV28TipoRegistro;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
               // Only the date that matches the record type is stored: from date for types 1 and
               // 99, to date for type 2.
               if ( ( AV28TipoRegistro == 1 ) || ( AV28TipoRegistro == 99 ) )
               {
                  AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocfechadesde = AV11FechaDesde;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
               }
               else if ( AV28TipoRegistro == 2 )
               {
                  AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocfechahasta = AV12FechaHasta;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
               }
               AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Declaraciontipoprocesos = AV22ProcessoFaturacao;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
               // The new item is added with 0 as the second argument.
               AV25SDTDeclaracionProvedoresProcessos.Add(AV26SDTDeclaracionProvedoresProcessos_item, 0);
               // The whole list is serialized back to the session; this is the only place the
               // addition is kept between requests.
               AV5WebSession.Set("SDTProcessos", AV25SDTDeclaracionProvedoresProcessos.ToJSonString(false));
               // S152 clears the inputs after a successful save, leaving the process kind at 1.
               S152 ();
               if ( returnInSub )
               {
                  return  ;
               }
            }
         }
         else
         {
            if ( ! AV16isError )
            {
               // In update mode the list is reloaded and searched by the sequence E12HH2 placed in
               // vCODPROCESS.
               AV25SDTDeclaracionProvedoresProcessos.FromJSonString(AV5WebSession.Get("SDTProcessos"), null);
               AV49GXV2 = 1;
               while ( AV49GXV2 <= AV25SDTDeclaracionProvedoresProcessos.Count )
               {
                  AV26SDTDeclaracionProvedoresProcessos_item = ((SdtSDTDeclaracionProvedoresProcessos_item)AV25SDTDeclaracionProvedoresProcessos.Item(AV49GXV2));
                  // Only the first item whose sequence matches is changed, because of the break
                  // below.
                  if ( AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocsec == AV34codProcess )
                  {
                     AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Tiporegistro = AV28TipoRegistro;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
                     // The item's sequence is replaced with AV41auxDecSoftProcSec, which E12HH2
                     // set to the same sequence, so editing normally keeps the number.
                     AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocsec = AV41auxDecSoftProcSec;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
                     if ( ( AV28TipoRegistro == 1 ) || ( AV28TipoRegistro == 99 ) )
                     {
                        AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocfechadesde = AV11FechaDesde;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
                     }
                     else if ( AV28TipoRegistro == 2 )
                     {
                        AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Decsoftprocfechahasta = AV12FechaHasta;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
                     }
                     AV26SDTDeclaracionProvedoresProcessos_item.gxTpr_Declaraciontipoprocesos = AV22ProcessoFaturacao;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26SDTDeclaracionProvedoresProcessos_item", AV26SDTDeclaracionProvedoresProcessos_item);
                     break;
                  }
                  AV49GXV2 = (int)(AV49GXV2+1);
               }
               // The list is saved even when no item matched, in which case it is stored
               // unchanged.
               AV5WebSession.Set("SDTProcessos", AV25SDTDeclaracionProvedoresProcessos.ToJSonString(false));
               S152 ();
               if ( returnInSub )
               {
                  return  ;
               }
            }
            // The mode returns to "INS" after every update attempt, whether or not validation
            // failed, and S162 sets the button caption back to "Agregar".
            AV31Modo = "INS";
            AssignAttri("", false, "AV31Modo", AV31Modo);
            S162 ();
            if ( returnInSub )
            {
               return  ;
            }
            // Asks the client to refresh so the grid reloads from the saved list.
            context.DoAjaxRefresh();
         }
         // The changed variables and combo values are returned as the event's outputs listed in
         // InitializeDynEvents.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTDeclaracionProvedoresProcessos", AV25SDTDeclaracionProvedoresProcessos);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV31Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         cmbavTiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28TipoRegistro), 4, 0));
         AssignProp("", false, cmbavTiporegistro_Internalname, "Values", cmbavTiporegistro.ToJavascriptSource(), true);
         cmbavProcessofaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22ProcessoFaturacao), 4, 0));
         AssignProp("", false, cmbavProcessofaturacao_Internalname, "Values", cmbavProcessofaturacao.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTParametrosDeclaracionProv", AV27SDTParametrosDeclaracionProv);
      }

      /// <summary>
      /// Handler for 'UPDPROCESS': switches to "UPD" mode, changes the button caption to "Cambiar"
      /// and copies the first item whose sequence equals AV34codProcess into the form fields. For
      /// sequence 4, AV41auxDecSoftProcSec and AV34codProcess both become 4, so the next 'AGREGAR'
      /// finds and keeps that sequence.
      /// </summary>
      protected void E12HH2( )
      {
         /* 'UpdProcess' Routine */
         returnInSub = false;
         AV31Modo = "UPD";
         AssignAttri("", false, "AV31Modo", AV31Modo);
         // S162 sets the add button's caption from the mode just set.
         S162 ();
         if ( returnInSub )
         {
            return  ;
         }
         // The item is looked up in the list stored in the session, not in the grid rows.
         AV25SDTDeclaracionProvedoresProcessos.FromJSonString(AV5WebSession.Get("SDTProcessos"), null);
         AV50GXV3 = 1;
         while ( AV50GXV3 <= AV25SDTDeclaracionProvedoresProcessos.Count )
         {
            AV36itemProcesos = ((SdtSDTDeclaracionProvedoresProcessos_item)AV25SDTDeclaracionProvedoresProcessos.Item(AV50GXV3));
            if ( AV36itemProcesos.gxTpr_Decsoftprocsec == AV34codProcess )
            {
               // The sequence is stored in both the auxiliary field and vCODPROCESS so E11HH2 can
               // find the item and write its sequence back.
               AV41auxDecSoftProcSec = AV36itemProcesos.gxTpr_Decsoftprocsec;
               AssignAttri("", false, "AV41auxDecSoftProcSec", StringUtil.LTrimStr( (decimal)(AV41auxDecSoftProcSec), 2, 0));
               AV34codProcess = AV41auxDecSoftProcSec;
               AssignAttri("", false, "AV34codProcess", StringUtil.LTrimStr( (decimal)(AV34codProcess), 2, 0));
               AV28TipoRegistro = AV36itemProcesos.gxTpr_Tiporegistro;
               AssignAttri("", false, "AV28TipoRegistro", StringUtil.LTrimStr( (decimal)(AV28TipoRegistro), 4, 0));
               AV11FechaDesde = AV36itemProcesos.gxTpr_Decsoftprocfechadesde;
               AssignAttri("", false, "AV11FechaDesde", context.localUtil.Format(AV11FechaDesde, "99/99/9999"));
               AV12FechaHasta = AV36itemProcesos.gxTpr_Decsoftprocfechahasta;
               AssignAttri("", false, "AV12FechaHasta", context.localUtil.Format(AV12FechaHasta, "99/99/9999"));
               AV22ProcessoFaturacao = AV36itemProcesos.gxTpr_Declaraciontipoprocesos;
               AssignAttri("", false, "AV22ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV22ProcessoFaturacao), 4, 0));
               // Stops at the first match; later items with the same sequence are not read.
               break;
            }
            AV50GXV3 = (int)(AV50GXV3+1);
         }
         // Without a match the mode is still "UPD" while the form fields keep their previous
         // values.
         cmbavModo.CurrentValue = StringUtil.RTrim( AV31Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTDeclaracionProvedoresProcessos", AV25SDTDeclaracionProvedoresProcessos);
         cmbavTiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28TipoRegistro), 4, 0));
         AssignProp("", false, cmbavTiporegistro_Internalname, "Values", cmbavTiporegistro.ToJavascriptSource(), true);
         cmbavProcessofaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22ProcessoFaturacao), 4, 0));
         AssignProp("", false, cmbavProcessofaturacao_Internalname, "Values", cmbavProcessofaturacao.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handler for 'DLTPROCESS': removes the items whose sequence equals AV34codProcess from the
      /// session list, saves it and asks the client to refresh. Only the sequence is used; the mode
      /// and the other inputs are not read.
      /// </summary>
      protected void E13HH2( )
      {
         /* 'DltProcess' Routine */
         returnInSub = false;
         // The list is reloaded from the session so the removal works on the stored state.
         AV25SDTDeclaracionProvedoresProcessos.FromJSonString(AV5WebSession.Get("SDTProcessos"), null);
         AV51GXV4 = 1;
         while ( AV51GXV4 <= AV25SDTDeclaracionProvedoresProcessos.Count )
         {
            AV36itemProcesos = ((SdtSDTDeclaracionProvedoresProcessos_item)AV25SDTDeclaracionProvedoresProcessos.Item(AV51GXV4));
            if ( AV36itemProcesos.gxTpr_Decsoftprocsec == AV34codProcess )
            {
               // The item is removed at the position IndexOf reports for it while the loop index
               // keeps advancing.
               AV25SDTDeclaracionProvedoresProcessos.RemoveItem(AV25SDTDeclaracionProvedoresProcessos.IndexOf(AV36itemProcesos));
            }
            AV51GXV4 = (int)(AV51GXV4+1);
         }
         // Saving the serialized list makes the removal permanent for the session.
         AV5WebSession.Set("SDTProcessos", AV25SDTDeclaracionProvedoresProcessos.ToJSonString(false));
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTDeclaracionProvedoresProcessos", AV25SDTDeclaracionProvedoresProcessos);
      }

      protected void S122( )
      {
         /* 'JS' Routine */
         returnInSub = false;
         // Starts with a script that shows all four date rows; the type checks below replace the
         // caption, so for types 1, 2 and 99 only their hiding script is sent, while type 0 or any
         // other value keeps this one.
         lblJs_Caption = "<script>document.getElementById('Fechadesdetoprow').classList.remove('displayNone');document.getElementById('Fechadesderow').classList.remove('displayNone');document.getElementById('Fechahastatoprow').classList.remove('displayNone');document.getElementById('Fechahastarow').classList.remove('displayNone');</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // Type 1 hides the to-date rows, type 2 hides the from-date rows and type 99 behaves like
         // type 1. The ids used match the row ids written in wb_table2_16_HH2.
         if ( AV28TipoRegistro == 1 )
         {
            lblJs_Caption = "<script>document.getElementById('Fechahastatoprow').classList.add('displayNone');document.getElementById('Fechahastarow').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else if ( AV28TipoRegistro == 2 )
         {
            lblJs_Caption = "<script>document.getElementById('Fechadesdetoprow').classList.add('displayNone');document.getElementById('Fechadesderow').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         else if ( AV28TipoRegistro == 99 )
         {
            lblJs_Caption = "<script>document.getElementById('Fechahastatoprow').classList.add('displayNone');document.getElementById('Fechahastarow').classList.add('displayNone');</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
      }

      /// <summary>
      /// Validates the form for 'AGREGAR' and leaves the result in AV16isError, with the message in
      /// TXBMENSAGEM. Only the first failure is reported: each later check runs only while
      /// AV16isError is still false, except the count check, which runs first.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDA' Routine */
         returnInSub = false;
         // The parameter SDT, with the maximum count and the minimum date, must be loaded before
         // the checks below use it.
         S172 ();
         if ( returnInSub )
         {
            return  ;
         }
         // The flag is reset on every validation, so an error from an earlier request does not
         // carry over.
         AV16isError = false;
         AssignAttri("", false, "AV16isError", AV16isError);
         AV25SDTDeclaracionProvedoresProcessos.FromJSonString(AV5WebSession.Get("SDTProcessos"), null);
         // The count limit only applies in "INS" mode and only on equality; with a maximum of 5
         // and exactly 5 stored items, adding is refused, while edits are not counted.
         if ( ( AV25SDTDeclaracionProvedoresProcessos.Count == AV27SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxprocesos ) && ( StringUtil.StrCmp(AV31Modo, "INS") == 0 ) )
         {
            AV8ErrorDsc = "¡La cantidad máxima de procesos permitidos es de %1!";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV27SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxprocesos), 8, 0)), "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            // pnuc037 turns the message text into the caption shown in TXBMENSAGEM, using 3 as its
            // second argument.
            new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV16isError = true;
            AssignAttri("", false, "AV16isError", AV16isError);
         }
         // Record type is checked before process kind, so with both at 0 only the record type
         // label is named.
         AV6campo = "";
         if ( 0 == AV28TipoRegistro )
         {
            AV6campo = lblTextblock6_Caption;
         }
         else if ( 0 == AV22ProcessoFaturacao )
         {
            AV6campo = lblTextblock9_Caption;
         }
         AV8ErrorDsc = "";
         // A required-field message is set only when a field is missing and no earlier error
         // exists.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6campo)) && ! AV16isError )
         {
            AV8ErrorDsc = "¡El campo \"%1\" es obligatorio!";
            AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, AV6campo, "", "", "", "", "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV16isError = true;
            AssignAttri("", false, "AV16isError", AV16isError);
         }
         // This template is set before both date blocks; each block formats it only when its own
         // date is missing, and the second block runs only if the first set no error, so it still
         // receives the unformatted text.
         AV8ErrorDsc = "El campo \"%1\" es obligatorio cuando el Tipo de Registro es de \"%2\"";
         // Types 1 and 99 need a from date; DateTime.MinValue means the date was empty or failed
         // parsing in STRUPHH0.
         if ( ( ( AV28TipoRegistro == 1 ) || ( AV28TipoRegistro == 99 ) ) && ! AV16isError )
         {
            AV6campo = "Fecha Desde";
            if ( DateTime.MinValue == AV11FechaDesde )
            {
               AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, AV6campo, gxdomaindeclaraciontiporegproc.getDescription(context,AV28TipoRegistro), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV16isError = true;
               AssignAttri("", false, "AV16isError", AV16isError);
            }
            else
            {
               // Dates are compared without their time parts; a from date one day before the
               // minimum permitted date fails, the same day passes.
               if ( DateTimeUtil.ResetTime ( AV11FechaDesde ) < DateTimeUtil.ResetTime ( AV27SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida ) )
               {
                  AV8ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, AV6campo, context.localUtil.Format( AV27SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV16isError = true;
                  AssignAttri("", false, "AV16isError", AV16isError);
               }
            }
         }
         // Type 2 needs a to date, checked against the same minimum permitted date.
         if ( ( AV28TipoRegistro == 2 ) && ! AV16isError )
         {
            AV6campo = "Fecha Hasta";
            if ( DateTime.MinValue == AV12FechaHasta )
            {
               // The type description is taken for type 2 directly, since only that type reaches
               // this block.
               AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, AV6campo, gxdomaindeclaraciontiporegproc.getDescription(context,2), "", "", "", "", "", "", "");
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char2) ;
               lblTxbmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV16isError = true;
               AssignAttri("", false, "AV16isError", AV16isError);
            }
            else
            {
               if ( DateTimeUtil.ResetTime ( AV12FechaHasta ) < DateTimeUtil.ResetTime ( AV27SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida ) )
               {
                  AV8ErrorDsc = "¡La fecha mínima permitida por el campo \"%1\" es %2!";
                  AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, AV6campo, context.localUtil.Format( AV27SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida, "99/99/99"), "", "", "", "", "", "", "");
                  GXt_char2 = "";
                  new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char2) ;
                  lblTxbmensagem_Caption = GXt_char2;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  AV16isError = true;
                  AssignAttri("", false, "AV16isError", AV16isError);
               }
            }
         }
      }

      /// <summary>
      /// Loads the parameter set for key 2 as JSON into AV10ExtParametros and parses it into
      /// AV27SDTParametrosDeclaracionProv, which S132 reads for the maximum count and minimum date.
      /// </summary>
      protected void S172( )
      {
         /* 'PARAMETROS' Routine */
         returnInSub = false;
         new interfacebd(context).gxep_buscaparametros( 2, out  AV10ExtParametros) ;
         AV27SDTParametrosDeclaracionProv.FromJSonString(AV10ExtParametros, null);
      }

      /// <summary>
      /// Sets the add button's caption: "Cambiar" in "UPD" mode, "Agregar" in any other mode.
      /// </summary>
      protected void S162( )
      {
         /* 'BOTON' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV31Modo, "UPD") == 0 )
         {
            bttButton1_Caption = "Cambiar";
            AssignProp("", false, bttButton1_Internalname, "Caption", bttButton1_Caption, true);
         }
         else
         {
            bttButton1_Caption = "Agregar";
            AssignProp("", false, bttButton1_Internalname, "Caption", bttButton1_Caption, true);
         }
      }

      /// <summary>
      /// Computes the sequence for a new item into AV38DecSoftProcSec: an empty list gives 1;
      /// otherwise the list is sorted with Sort("[DecSoftProcSec]") and the sequence of the item
      /// then at index 1 plus one is used.
      /// </summary>
      protected void S142( )
      {
         /* 'SECUENCIA' Routine */
         returnInSub = false;
         if ( AV25SDTDeclaracionProvedoresProcessos.Count != 0 )
         {
            AV39auxSDTDeclaracionProvedoresProcessos = AV25SDTDeclaracionProvedoresProcessos;
            // The sort is applied to AV39auxSDTDeclaracionProvedoresProcessos, which was just
            // assigned the main list.
            AV39auxSDTDeclaracionProvedoresProcessos.Sort("[DecSoftProcSec]");
            AV38DecSoftProcSec = ((SdtSDTDeclaracionProvedoresProcessos_item)AV39auxSDTDeclaracionProvedoresProcessos.Item(1)).gxTpr_Decsoftprocsec;
            AV38DecSoftProcSec = (short)(AV38DecSoftProcSec+1);
         }
         else
         {
            AV38DecSoftProcSec = 1;
         }
      }

      /// <summary>
      /// Clears the entry fields after a save: record type 0, both dates to DateTime.MinValue and
      /// process kind 1.
      /// </summary>
      protected void S152( )
      {
         /* 'LIMPIAR' Routine */
         returnInSub = false;
         AV28TipoRegistro = 0;
         AssignAttri("", false, "AV28TipoRegistro", StringUtil.LTrimStr( (decimal)(AV28TipoRegistro), 4, 0));
         AV11FechaDesde = DateTime.MinValue;
         AssignAttri("", false, "AV11FechaDesde", context.localUtil.Format(AV11FechaDesde, "99/99/9999"));
         AV12FechaHasta = DateTime.MinValue;
         AssignAttri("", false, "AV12FechaHasta", context.localUtil.Format(AV12FechaHasta, "99/99/9999"));
         AV22ProcessoFaturacao = 1;
         AssignAttri("", false, "AV22ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV22ProcessoFaturacao), 4, 0));
      }

      /// <summary>
      /// Permission check for the start event. It ends the page, by setting empty return
      /// parameters, context.nUserReturn = 1 and returnInSub, when Tipodorravia is not 2, when a
      /// "P" user's partner has no active extension for key 2, or when the user type is "N".
      /// Otherwise it asks pnuc002 for this program's rights and redirects when view permission is
      /// 0.
      /// </summary>
      protected void S112( )
      {
         /* 'PERMISOS' Routine */
         returnInSub = false;
         // Any Tipodorravia other than 2 returns at once, before the user type is looked at.
         if ( AV29VariaveisGlobais.gxTpr_Tipodorravia != 2 )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            return  ;
         }
         // A "P" user is mapped to a partner through the cursor, then the extension state is
         // checked for that partner.
         if ( StringUtil.StrCmp(AV29VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H00HH2 */
            pr_default.execute(0, new Object[] {AV29VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // Status 101 means the cursor has no more rows; the loop reads at most the first row
            // because of the break.
            while ( pr_default.getStatus(0) != 101 )
            {
               A1575SocClaveSocio = H00HH2_A1575SocClaveSocio[0];
               A1574SocSequencial = H00HH2_A1574SocSequencial[0];
               AV47SocSequencial = A1574SocSequencial;
               break;
            }
            // The cursor is closed whether or not a row was read; without a row AV47SocSequencial
            // keeps its earlier value, initially 0.
            pr_default.close(0);
            // Fills AV42isAtiva for the partner and key 2.
            new interfacebd(context).gxep_estadoextensionparasocio( AV47SocSequencial, 2, out  AV42isAtiva) ;
            if ( ! AV42isAtiva )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(AV29VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            // User type "N" is always sent back without consulting any rights.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            return  ;
         }
         // pnuc002 returns four flags for this program name; only the view flag is checked here.
         new pnuc002(context ).execute(  AV53Pgmname, out  AV44ObjUsrConsultar, out  AV46ObjUsrIncluir, out  AV43ObjUsrAlterar, out  AV45ObjUsrExcluir) ;
         // A zero view permission redirects to pelnora004. The parameters are encrypted with the site
         // key and carry a checksum, so the same key must be used on the receiving side.
         if ( 0 == AV44ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV53Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // This branch does not set returnInSub, so E14HH2 carries on filling its captions
            // after the redirect is set up.
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Opening half of the main table: the "Procesos" title row and a cell holding the input
      /// table. The closing half is written by wb_table1_5_HH2e, reached through wb_table2_16_HH2e
      /// after the grid.
      /// </summary>
      protected void wb_table1_5_HH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table width comes out as " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:19px")+"\">") ;
            GxWebStd.gx_div_start( context, divDivchamadapag3_Internalname, 1, 0, "px", 0, "px", "chamada_pag floatLeft", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblSubtitulo2_Internalname, "Procesos", "", "", lblSubtitulo2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_HEXT003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Opens the nested input table inside the open cell.
            wb_table2_16_HH2( true) ;
         }
         else
         {
            // With wbgen false nothing is written here, but the call chain still reaches the
            // grid-closing check in wb_table2_16_HH2.
            wb_table2_16_HH2( false) ;
         }
      }

      /// <summary>
      /// Closing half of the outer table; it passes wbgen on so the main table is closed in the
      /// same pass.
      /// </summary>
      protected void wb_table2_16_HH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Continues to the helper controls and buttons written after the main table.
            wb_table1_5_HH2e( true) ;
         }
         else
         {
            wb_table1_5_HH2e( false) ;
         }
      }

      /// <summary>
      /// Writes count empty cells; used to pad each input row to eight cells.
      /// </summary>
      private void WriteEmptyCells( int count )
      {
         for ( int cell = 0 ; cell < count ; cell++ )
         {
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
         }
      }

      /// <summary>
      /// Writes a row of one 5px cell plus seven empty cells, eight in all, matching the label
      /// cell, input cell and six empty cells of each input row.
      /// </summary>
      private void WriteSpacerRow( string rowStart )
      {
         context.WriteHtmlText( rowStart) ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:5px")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         WriteEmptyCells( 7) ;
         context.WriteHtmlText( "</tr>") ;
      }

      /// <summary>
      /// Writes the input table: record type, the from and to date rows, the process kind, the add
      /// button and the cell that holds Grid1. Its second half runs when wbEnd is 123 and closes
      /// the grid, stores the number of rows sent and closes the table. The row ids
      /// Fechadesdetoprow, Fechadesderow, Fechahastatoprow and Fechahastarow are the targets of the
      /// S122 scripts.
      /// </summary>
      protected void wb_table2_16_HH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // The input table has the "Table paddingLeft20" class and full width.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table paddingLeft20", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:120px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Tipo de registro", "", "", lblTextblock6_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_HEXT003.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "*", "", "", lblTextblock14_Jsonclick, "'',false,''", "", "labelRequired", 0, "", 1, 1, 0, 0, "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // The record type combo includes a blank item with value 0, which S132 treats as
            // missing.
            GxWebStd.gx_combobox_ctrl1( context, cmbavTiporegistro, cmbavTiporegistro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28TipoRegistro), 4, 0)), 1, cmbavTiporegistro_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 150, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,22);\"", "", true, 1, "HLP_HEXT003.htm");
            cmbavTiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28TipoRegistro), 4, 0));
            AssignProp("", false, cmbavTiporegistro_Internalname, "Values", cmbavTiporegistro.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            WriteEmptyCells( 6) ;
            context.WriteHtmlText( "</tr>") ;
            // The spacer rows before each date row carry their own ids so S122 can hide or show
            // them together with the date row.
            WriteSpacerRow( "<tr id=\"Fechadesdetoprow\"  class=''>") ;
            context.WriteHtmlText( "<tr id=\"Fechadesderow\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha desde", "", "", lblTextblock10_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // The date editor sits in a container div with the calendar trigger image and the help
            // label beside it.
            context.WriteHtmlText( "<div id=\""+edtavFechadesde_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Dates are checked in the browser as day-month-year with ten characters, and
            // formatted "99/99/9999" on the server.
            GxWebStd.gx_single_line_edit( context, edtavFechadesde_Internalname, context.localUtil.Format(AV11FechaDesde, "99/99/9999"), context.localUtil.Format( AV11FechaDesde, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,42);\"", "'',false,''", "", "", "", "", edtavFechadesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 138, "px", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HEXT003.htm");
            GxWebStd.gx_bitmap( context, edtavFechadesde_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_HEXT003.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_label_ctrl( context, lblHelpbuttonfechadesde_Internalname, lblHelpbuttonfechadesde_Caption, "", "", lblHelpbuttonfechadesde_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            WriteEmptyCells( 6) ;
            context.WriteHtmlText( "</tr>") ;
            WriteSpacerRow( "<tr id=\"Fechahastatoprow\"  class=''>") ;
            context.WriteHtmlText( "<tr id=\"Fechahastarow\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Fecha hasta", "", "", lblTextblock13_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'"+sGXsfl_123_idx+"',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFechahasta_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFechahasta_Internalname, context.localUtil.Format(AV12FechaHasta, "99/99/9999"), context.localUtil.Format( AV12FechaHasta, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,63);\"", "'',false,''", "", "", "", "", edtavFechahasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 138, "px", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HEXT003.htm");
            GxWebStd.gx_bitmap( context, edtavFechahasta_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_HEXT003.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_label_ctrl( context, lblHelpbuttonfechahasta_Internalname, lblHelpbuttonfechahasta_Caption, "", "", lblHelpbuttonfechahasta_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            WriteEmptyCells( 6) ;
            context.WriteHtmlText( "</tr>") ;
            // Spacer and process kind row have no ids, so they are never hidden by the S122
            // scripts.
            WriteSpacerRow( "<tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Proceso", "", "", lblTextblock9_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_HEXT003.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "*", "", "", lblTextblock17_Jsonclick, "'',false,''", "", "labelRequired", 0, "", 1, 1, 0, 0, "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_123_idx+"',0)\"";
            // The process kind combo holds the items from AddProcessItems, values 1 to 9 and 99.
            GxWebStd.gx_combobox_ctrl1( context, cmbavProcessofaturacao, cmbavProcessofaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22ProcessoFaturacao), 4, 0)), 1, cmbavProcessofaturacao_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,85);\"", "", true, 1, "HLP_HEXT003.htm");
            cmbavProcessofaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22ProcessoFaturacao), 4, 0));
            AssignProp("", false, cmbavProcessofaturacao_Internalname, "Values", cmbavProcessofaturacao.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            WriteEmptyCells( 6) ;
            context.WriteHtmlText( "</tr>") ;
            WriteSpacerRow( "<tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow";
            StyleString = "";
            // The add button fires 'AGREGAR', handled by E11HH2; its caption is
            // bttButton1_Caption, switched by S162 between "Agregar" and "Cambiar".
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", bttButton1_Caption, bttButton1_Jsonclick, 5, "Agregar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'AGREGAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HEXT003.htm");
            context.WriteHtmlText( "</td>") ;
            WriteEmptyCells( 6) ;
            context.WriteHtmlText( "</tr>") ;
            WriteSpacerRow( "<tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The grid takes the page's wrapped state, which decides between writing HTML directly
            // and sending data for the client to render.
            Grid1Container.SetWrapped(nGXWrapped);
            // Writes the grid's header or column description; rows follow from sendrow_1232 before
            // this method's second half runs.
            StartGridControl123( ) ;
         }
         // wbEnd is 123 only on the WBHH0 call at the end of RFHH2, after all rows have been sent.
         if ( wbEnd == 123 )
         {
            wbEnd = 0;
            // The row index points one past the last row sent, so after rows 1 to 3 the index is 4
            // and the stored count is 3.
            nRC_GXsfl_123 = (int)(nGXsfl_123_idx-1);
            // In a wrapped grid the table and div opened in StartGridControl123 are closed here.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // Otherwise an empty container div is written and the grid data is placed in the
               // response for the client to draw.
               context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               // Full page loads get the grid definition as a hidden field; ajax and SPA requests
               // do not.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               // Ajax and SPA requests get the row values through gx_hidden_field; full page loads
               // write the input tag directly with single-quoted value.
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
            WriteEmptyCells( 6) ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closes the outer table through wb_table2_16_HH2e in the same pass.
            wb_table2_16_HH2e( true) ;
         }
         else
         {
            wb_table2_16_HH2e( false) ;
         }
      }

      /// <summary>
      /// Prepares the page object without using the passed parameters; getresponse does the
      /// rendering afterwards.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page embedded in another response. It swaps in a local message list and
      /// restores the caller's list at the end, marks parameters as already read and sets the
      /// wrapped mode, so WBHH0 writes headers and WEHH2 closes the form itself. The HTML goes to
      /// the context; the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is kept so messages from this page stay in LclMsgLst and do
         // not mix with the caller's.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars = 1 marks the URL parameters as already consumed.
         nGotPars = 1;
         // nGXWrapped = 1 switches on the embedded paths in RenderHtmlOpenForm, WBHH0, WEHH2 and
         // include_jscripts.
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The lifecycle order is preparation, start and events, then content; cleanup must follow
         // before the wrapped flag and message list are restored.
         PAHH2( ) ;
         WSHH2( ) ;
         WEHH2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme stylesheet, then each script listed in
      /// Form.Jscriptsrc, iterating from index 1 through Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed script is added with the same fixed cache suffix.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672419481652", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and this page's own script, only when the page is not wrapped.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("hext003.js", "?202672419481652", false, true);
         }
      }

      /// <summary>
      /// Builds the names of the grid's per-row controls by appending the row suffix, so row "0002"
      /// gives "vGRIDFECHA_0002". It must run after sGXsfl_123_idx changes and before any row
      /// control is read or written, or values go to the wrong row.
      /// </summary>
      protected void SubsflControlProps_1232( )
      {
         edtavGriddecsoftprocsec_Internalname = "vGRIDDECSOFTPROCSEC_"+sGXsfl_123_idx;
         edtavGridguid_Internalname = "vGRIDGUID_"+sGXsfl_123_idx;
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_123_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_123_idx;
         cmbavGridtiporegistro_Internalname = "vGRIDTIPOREGISTRO_"+sGXsfl_123_idx;
         cmbavGridprocessos_Internalname = "vGRIDPROCESSOS_"+sGXsfl_123_idx;
         edtavGridfecha_Internalname = "vGRIDFECHA_"+sGXsfl_123_idx;
      }

      protected void SubsflControlProps_fel_1232( )
      {
         edtavGriddecsoftprocsec_Internalname = "vGRIDDECSOFTPROCSEC_"+sGXsfl_123_fel_idx;
         edtavGridguid_Internalname = "vGRIDGUID_"+sGXsfl_123_fel_idx;
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_123_fel_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_123_fel_idx;
         cmbavGridtiporegistro_Internalname = "vGRIDTIPOREGISTRO_"+sGXsfl_123_fel_idx;
         cmbavGridprocessos_Internalname = "vGRIDPROCESSOS_"+sGXsfl_123_fel_idx;
         edtavGridfecha_Internalname = "vGRIDFECHA_"+sGXsfl_123_fel_idx;
      }

      /// <summary>
      /// Fills a combo with the process kinds, values 1 to 9 and 99; there is no item with value 0.
      /// The form combo and the grid combo both use it so their labels match.
      /// </summary>
      private void AddProcessItems( GXCombobox combo )
      {
         combo.addItem("1", "Todo el proceso (origen de datos, generación, firma, envío, impresión,almacenamiento y publicación)", 0);
         combo.addItem("2", "Origen de los datos para la generación del comprobante fiscal electrónico", 0);
         combo.addItem("3", "Generación del xml", 0);
         combo.addItem("4", "Servicio de Firma de CFE", 0);
         combo.addItem("5", "Envío del xml", 0);
         combo.addItem("6", "Envío de reporte", 0);
         combo.addItem("7", "Servicio de representación impresa", 0);
         combo.addItem("8", "Almacenamiento de xml", 0);
         combo.addItem("9", "Servicio de publicación de CFE en la Web", 0);
         combo.addItem("99", "Otro", 0);
      }

      /// <summary>
      /// Writes one grid row from the current grid variables and then advances the row index. Its
      /// first step calls WBHH0, which on the first row of a request writes the page up to the
      /// grid. Columns are written in the order of the titles in StartGridControl123: sequence,
      /// GUID, edit link, delete link, record type, process kind and date.
      /// </summary>
      protected void sendrow_1232( )
      {
         // The row suffix is rebuilt from the numeric index, e.g. 12 gives "0012".
         sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
         SubsflControlProps_1232( ) ;
         // After the first row this call writes nothing, because wbLoad is already true and wbEnd
         // is not yet 123.
         WBHH0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Background style 0 and 2 use the "Odd" class suffix, 1 uses "Uniform", and 3 alternates
         // by row: with class "Grid tab_master", row 2 gets "Grid tab_masterEven" and row 3 "Grid
         // tab_masterOdd".
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            // Only style 3 depends on the row number.
            subGrid1_Backstyle = 1;
            if ( nGXsfl_123_idx % 2 == 0 )
            {
               subGrid1_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // In a wrapped grid the row's HTML is written directly, with its padded index in the
         // gxrow attribute.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_123_idx+"\">") ;
         }
         /* Grid decsoftprocsec column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The sequence and GUID columns are written with display:none.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The read-only state comes from edtavGriddecsoftprocsec_Enabled, which is set to 0.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGriddecsoftprocsec_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40gridDecSoftProcSec), 2, 0, ",", "")), StringUtil.LTrim( ((edtavGriddecsoftprocsec_Enabled!=0) ? context.localUtil.Format( (decimal)(AV40gridDecSoftProcSec), "Z9") : context.localUtil.Format( (decimal)(AV40gridDecSoftProcSec), "Z9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtavGriddecsoftprocsec_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)0, edtavGriddecsoftprocsec_Enabled, (short)0, "text", "1", (short)24, "px", (short)17, "px", (short)2, (short)0, (short)0, (short)123, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
         /* Grid GUID column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridguid_Internalname, AV35gridGUID.ToString(), AV35gridGUID.ToString(), " onchange=\";gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtavGridguid_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)0, edtavGridguid_Enabled, (short)0, "text", "", (short)262, "px", (short)17, "px", (short)36, (short)0, (short)0, (short)123, (short)1, (short)0, (short)0, true, "", "", false, ""});
         /* Edit link column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The edit and delete cells hold the HTML links built in E16HH2.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavAlterar_Internalname, AV32Alterar, "", "", "'',false,''", "", "", "", "", edtavAlterar_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)-1, (short)0, (short)0, "text", "", (short)17, "px", (short)17, "px", (short)500, (short)0, (short)1, (short)123, (short)1, (short)-1, (short)-1, true, "", "start", true, ""});
         /* Delete link column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavExcluir_Internalname, AV33Excluir, "", "", "'',false,''", "", "", "", "", edtavExcluir_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)-1, (short)0, (short)0, "text", "", (short)17, "px", (short)17, "px", (short)500, (short)0, (short)1, (short)123, (short)1, (short)-1, (short)-1, true, "", "start", true, ""});
         /* Record type column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // In ajax call mode the grid combo may not have been filled by init_web_controls, so it
         // is filled here before the first row uses it.
         if ( ( cmbavGridtiporegistro.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDTIPOREGISTRO_" + sGXsfl_123_idx;
            cmbavGridtiporegistro.Name = GXCCtl;
            cmbavGridtiporegistro.WebTags = "";
            cmbavGridtiporegistro.addItem("1", "Alta", 0);
            cmbavGridtiporegistro.addItem("2", "Baja", 0);
            cmbavGridtiporegistro.addItem("99", "Sin Cambios", 0);
            if ( cmbavGridtiporegistro.ItemCount > 0 )
            {
               AV15gridTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavGridtiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15gridTipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavGridtiporegistro, cmbavGridtiporegistro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV15gridTipoRegistro), 4, 0)), (short)1, cmbavGridtiporegistro_Jsonclick, (short)0, "'',false,''", "int", "", (short)-1, (short)0, (short)0, (short)0, (short)105, "px", (short)0, "px", "", "Attribute", "", "", "", "", true, (short)1});
         cmbavGridtiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15gridTipoRegistro), 4, 0));
         // The combo values are pushed to the client only while the grid is not in a refresh;
         // RFHH2 keeps bGXsfl_123_Refreshing true.
         AssignProp("", false, cmbavGridtiporegistro_Internalname, "Values", cmbavGridtiporegistro.ToJavascriptSource(), !bGXsfl_123_Refreshing);
         /* Process column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // Same filling rule as the record type combo, using the shared process list.
         if ( ( cmbavGridprocessos.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDPROCESSOS_" + sGXsfl_123_idx;
            cmbavGridprocessos.Name = GXCCtl;
            cmbavGridprocessos.WebTags = "";
            AddProcessItems( cmbavGridprocessos) ;
            if ( cmbavGridprocessos.ItemCount > 0 )
            {
               AV14gridProcessos = (short)(Math.Round(NumberUtil.Val( cmbavGridprocessos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridProcessos), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavGridprocessos, cmbavGridprocessos_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridProcessos), 4, 0)), (short)1, cmbavGridprocessos_Jsonclick, (short)0, "'',false,''", "int", "", (short)-1, (short)0, (short)0, (short)0, (short)721, "px", (short)0, "px", "", "Attribute", "", "", "", "", true, (short)1});
         cmbavGridprocessos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridProcessos), 4, 0));
         AssignProp("", false, cmbavGridprocessos_Internalname, "Values", cmbavGridprocessos.ToJavascriptSource(), !bGXsfl_123_Refreshing);
         /* Date column */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridfecha_Internalname, AV13gridFecha, "", "", "'',false,''", "", "", "", "", edtavGridfecha_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)-1, (short)0, (short)0, "text", "", (short)290, "px", (short)17, "px", (short)40, (short)0, (short)0, (short)123, (short)1, (short)-1, (short)-1, true, "", "start", true, ""});
         // Has an empty body; the row is then added to the grid container.
         send_integrity_lvl_hashesHH2( ) ;
         Grid1Container.AddRow(Grid1Row);
         sendsecurityrow_1232( ) ;
         // Uses the same wrap rule as gxnrGrid1_newrow; normally the index grows by one, e.g. from
         // 3 to 4.
         nGXsfl_123_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_123_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_123_idx+1);
         sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
         SubsflControlProps_1232( ) ;
      }

      protected void sendsecurityrow_1232( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Names and fills the combo boxes and checks their current values. The form's record type
      /// combo starts with a blank item of value 0; the grid's record type combo has only 1, 2 and
      /// 99. The mode combo gets "INS", "UPD", "DLT" and "DSP".
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTiporegistro.Name = "vTIPOREGISTRO";
         cmbavTiporegistro.WebTags = "";
         // The blank item's value is 0 formatted and trimmed, i.e. "0".
         cmbavTiporegistro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
         cmbavTiporegistro.addItem("1", "Alta", 0);
         cmbavTiporegistro.addItem("2", "Baja", 0);
         cmbavTiporegistro.addItem("99", "Sin Cambios", 0);
         if ( cmbavTiporegistro.ItemCount > 0 )
         {
            AV28TipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavTiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28TipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28TipoRegistro", StringUtil.LTrimStr( (decimal)(AV28TipoRegistro), 4, 0));
         }
         cmbavProcessofaturacao.Name = "vPROCESSOFATURACAO";
         cmbavProcessofaturacao.WebTags = "";
         AddProcessItems( cmbavProcessofaturacao) ;
         if ( cmbavProcessofaturacao.ItemCount > 0 )
         {
            AV22ProcessoFaturacao = (short)(Math.Round(NumberUtil.Val( cmbavProcessofaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22ProcessoFaturacao), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV22ProcessoFaturacao), 4, 0));
         }
         // The grid combos are named with the current row suffix, "0001" on a fresh instance.
         GXCCtl = "vGRIDTIPOREGISTRO_" + sGXsfl_123_idx;
         cmbavGridtiporegistro.Name = GXCCtl;
         cmbavGridtiporegistro.WebTags = "";
         cmbavGridtiporegistro.addItem("1", "Alta", 0);
         cmbavGridtiporegistro.addItem("2", "Baja", 0);
         cmbavGridtiporegistro.addItem("99", "Sin Cambios", 0);
         if ( cmbavGridtiporegistro.ItemCount > 0 )
         {
            AV15gridTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavGridtiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15gridTipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vGRIDPROCESSOS_" + sGXsfl_123_idx;
         cmbavGridprocessos.Name = GXCCtl;
         cmbavGridprocessos.WebTags = "";
         AddProcessItems( cmbavGridprocessos) ;
         if ( cmbavGridprocessos.ItemCount > 0 )
         {
            AV14gridProcessos = (short)(Math.Round(NumberUtil.Val( cmbavGridprocessos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridProcessos), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // The parameters combo gets a name but no items.
         cmbavExtparametros.Name = "vEXTPARAMETROS";
         cmbavExtparametros.WebTags = "";
         if ( cmbavExtparametros.ItemCount > 0 )
         {
            AV10ExtParametros = cmbavExtparametros.getValidValue(AV10ExtParametros);
            AssignAttri("", false, "AV10ExtParametros", AV10ExtParametros);
         }
         // Only "INS" and "UPD" are assigned by the handlers in this class; AV31Modo starts as
         // "INS".
         cmbavModo.Name = "vMODO";
         cmbavModo.WebTags = "";
         cmbavModo.addItem("INS", "Insert", 0);
         cmbavModo.addItem("UPD", "Update", 0);
         cmbavModo.addItem("DLT", "Delete", 0);
         cmbavModo.addItem("DSP", "Display", 0);
         if ( cmbavModo.ItemCount > 0 )
         {
            AV31Modo = cmbavModo.getValidValue(AV31Modo);
            AssignAttri("", false, "AV31Modo", AV31Modo);
         }
      }

      /// <summary>
      /// Writes one grid column title cell, with the width in pixels and the current lines class.
      /// </summary>
      private void WriteGridTitle( string align, int width, string style, string title )
      {
         context.WriteHtmlText( "<th align=\""+align+"\"  width="+StringUtil.LTrimStr( (decimal)(width), 4, 0)+"px class=\""+subGrid1_Linesclass+"\"  style=\""+style+"\" >") ;
         context.SendWebValue( title) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// Starts Grid1. A wrapped grid writes an HTML table with a title row; otherwise the grid's
      /// properties and one column description per column are added to the container. In both cases
      /// the columns follow the order used by sendrow_1232, and changing one side without the other
      /// misaligns the data.
      /// </summary>
      protected void StartGridControl123( )
      {
         // The opening div and table written here are closed in wb_table2_16_HH2.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"123\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(99), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title class suffix is "Title" for background styles 0, 2 and 3 and
            // "UniformTitle" for style 1.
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
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
            }
            // The first two titles are hidden like their columns in sendrow_1232.
            WriteGridTitle( "end", 24, "display:none;", "") ;
            WriteGridTitle( "", 262, "display:none;", "grid GUID") ;
            WriteGridTitle( "start", 17, "", "") ;
            WriteGridTitle( "start", 17, "", "") ;
            WriteGridTitle( "end", 105, "", "Tipo Registro") ;
            WriteGridTitle( "end", 721, "", "Proceso") ;
            WriteGridTitle( "start", 290, "", "Fecha") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            // In the unwrapped case the client receives the grid layout as properties instead of
            // HTML.
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Header", subGrid1_Header);
            Grid1Container.AddObjectProperty("Class", "Grid tab_master");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            // Each column's value is the current grid variable, encoded; seven columns are added,
            // matching the cells of a row.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40gridDecSoftProcSec), 2, 0, ".", ""))));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGriddecsoftprocsec_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV35gridGUID.ToString()));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridguid_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV32Alterar));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV33Excluir));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15gridTipoRegistro), 4, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14gridProcessos), 4, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV13gridFecha));
            Grid1Container.AddColumnProperties(Grid1Column);
            // Selection, hovering and collapsing settings are sent as numbers; the selection and
            // collapsing flags are 0 from initialize_properties.
            Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Sets the client ids of the controls. EVTHH2 and STRUPHH0 read posted values under these
      /// names, and the scripts in lblJs_Caption and lblJs2_Caption refer to ids such as
      /// vCODPROCESS; renaming one breaks those lookups.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblSubtitulo2_Internalname = "SUBTITULO2";
         divDivchamadapag3_Internalname = "DIVCHAMADAPAG3";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavTiporegistro_Internalname = "vTIPOREGISTRO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavFechadesde_Internalname = "vFECHADESDE";
         lblHelpbuttonfechadesde_Internalname = "HELPBUTTONFECHADESDE";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavFechahasta_Internalname = "vFECHAHASTA";
         lblHelpbuttonfechahasta_Internalname = "HELPBUTTONFECHAHASTA";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbavProcessofaturacao_Internalname = "vPROCESSOFATURACAO";
         bttButton1_Internalname = "BUTTON1";
         edtavGriddecsoftprocsec_Internalname = "vGRIDDECSOFTPROCSEC";
         edtavGridguid_Internalname = "vGRIDGUID";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         cmbavGridtiporegistro_Internalname = "vGRIDTIPOREGISTRO";
         cmbavGridprocessos_Internalname = "vGRIDPROCESSOS";
         edtavGridfecha_Internalname = "vGRIDFECHA";
         tblTable3_Internalname = "TABLE3";
         tblTable1_Internalname = "TABLE1";
         divSection1_Internalname = "SECTION1";
         lblJs_Internalname = "JS";
         lblJs2_Internalname = "JS2";
         cmbavExtparametros_Internalname = "vEXTPARAMETROS";
         edtavCodprocess_Internalname = "vCODPROCESS";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         cmbavModo_Internalname = "vMODO";
         edtavAuxdecsoftprocsec_Internalname = "vAUXDECSOFTPROCSEC";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         divSection2_Internalname = "SECTION2";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets default properties before any rendering: theme, control ids, empty click handlers,
      /// visible helper controls and the form colours and caption. before_start_formulas later
      /// hides the helper controls again.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         edtavGridfecha_Jsonclick = "";
         cmbavGridprocessos_Jsonclick = "";
         cmbavGridtiporegistro_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         edtavAlterar_Jsonclick = "";
         edtavGridguid_Jsonclick = "";
         edtavGridguid_Enabled = 0;
         edtavGriddecsoftprocsec_Jsonclick = "";
         edtavGriddecsoftprocsec_Enabled = 0;
         subGrid1_Class = "Grid tab_master";
         cmbavProcessofaturacao_Jsonclick = "";
         edtavFechahasta_Jsonclick = "";
         edtavFechadesde_Jsonclick = "";
         cmbavTiporegistro_Jsonclick = "";
         // The add button starts as "Agregar"; S162 switches it to "Cambiar" in update mode.
         bttButton1_Caption = "Agregar";
         lblHelpbuttonfechahasta_Caption = "helpButtonFechaHasta";
         lblHelpbuttonfechadesde_Caption = "helpButtonFechaDesde";
         subGrid1_Width = 99;
         subGrid1_Backcolorstyle = 0;
         edtavAuxdecsoftprocsec_Jsonclick = "";
         edtavAuxdecsoftprocsec_Visible = 1;
         cmbavModo_Jsonclick = "";
         cmbavModo.Visible = 1;
         bttButton3_Visible = 1;
         bttButton2_Visible = 1;
         edtavCodprocess_Jsonclick = "";
         edtavCodprocess_Visible = 1;
         cmbavExtparametros_Jsonclick = "";
         cmbavExtparametros.Visible = 1;
         lblJs2_Caption = "js2";
         lblJs2_Visible = 1;
         lblJs_Caption = "js";
         lblJs_Visible = 1;
         lblTxbmensagem_Caption = "TxbMensagem";
         lblTextblock9_Caption = "Proceso";
         lblTextblock6_Caption = "Tipo de registro";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white, used for the body background in RenderHtmlOpenForm.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Procesos";
      }

      /// <summary>
      /// The page does not support single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares each ajax event's handler, its inputs (iparms) sent from the client and its
      /// outputs (oparms) sent back. The handler needs every field it reads in iparms and every
      /// field it changes in oparms, or the client will not send or update it.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // A refresh sends the record type and returns the script caption set by S122.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'cmbavTiporegistro'},{av:'AV28TipoRegistro',fld:'vTIPOREGISTRO',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'}]}");
         setEventMetadata("GRID1.LOAD","{handler:'E16HH2',iparms:[]");
         setEventMetadata("GRID1.LOAD",",oparms:[{av:'AV25SDTDeclaracionProvedoresProcessos',fld:'vSDTDECLARACIONPROVEDORESPROCESSOS',pic:''},{av:'AV32Alterar',fld:'vALTERAR',pic:'',type:'svchar'},{av:'AV33Excluir',fld:'vEXCLUIR',pic:'',type:'svchar'},{av:'AV40gridDecSoftProcSec',fld:'vGRIDDECSOFTPROCSEC',pic:'Z9',type:'int'},{av:'AV35gridGUID',fld:'vGRIDGUID',pic:'',type:'guid'},{av:'cmbavGridtiporegistro'},{av:'AV15gridTipoRegistro',fld:'vGRIDTIPOREGISTRO',pic:'ZZZ9',type:'int'},{av:'cmbavGridprocessos'},{av:'AV14gridProcessos',fld:'vGRIDPROCESSOS',pic:'ZZZ9',type:'int'},{av:'AV13gridFecha',fld:'vGRIDFECHA',pic:'',type:'svchar'}]}");
         setEventMetadata("'AGREGAR'","{handler:'E11HH2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'cmbavTiporegistro'},{av:'AV28TipoRegistro',fld:'vTIPOREGISTRO',pic:'ZZZ9',type:'int'},{av:'cmbavModo'},{av:'AV31Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV16isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV11FechaDesde',fld:'vFECHADESDE',pic:'',type:'date'},{av:'AV12FechaHasta',fld:'vFECHAHASTA',pic:'',type:'date'},{av:'cmbavProcessofaturacao'},{av:'AV22ProcessoFaturacao',fld:'vPROCESSOFATURACAO',pic:'ZZZ9',type:'int'},{av:'AV34codProcess',fld:'vCODPROCESS',pic:'Z9',type:'int'},{av:'AV41auxDecSoftProcSec',fld:'vAUXDECSOFTPROCSEC',pic:'Z9',type:'int'},{av:'AV27SDTParametrosDeclaracionProv',fld:'vSDTPARAMETROSDECLARACIONPROV',pic:''},{av:'lblTextblock6_Caption',ctrl:'TEXTBLOCK6',prop:'Caption'},{av:'lblTextblock9_Caption',ctrl:'TEXTBLOCK9',prop:'Caption'},{av:'AV25SDTDeclaracionProvedoresProcessos',fld:'vSDTDECLARACIONPROVEDORESPROCESSOS',pic:''},{av:'cmbavExtparametros'},{av:'AV10ExtParametros',fld:'vEXTPARAMETROS',pic:'',type:'vchar'}]");
         setEventMetadata("'AGREGAR'",",oparms:[{av:'AV25SDTDeclaracionProvedoresProcessos',fld:'vSDTDECLARACIONPROVEDORESPROCESSOS',pic:''},{av:'cmbavModo'},{av:'AV31Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV16isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavTiporegistro'},{av:'AV28TipoRegistro',fld:'vTIPOREGISTRO',pic:'ZZZ9',type:'int'},{av:'AV11FechaDesde',fld:'vFECHADESDE',pic:'',type:'date'},{av:'AV12FechaHasta',fld:'vFECHAHASTA',pic:'',type:'date'},{av:'cmbavProcessofaturacao'},{av:'AV22ProcessoFaturacao',fld:'vPROCESSOFATURACAO',pic:'ZZZ9',type:'int'},{ctrl:'BUTTON1',prop:'Caption'},{av:'AV27SDTParametrosDeclaracionProv',fld:'vSDTPARAMETROSDECLARACIONPROV',pic:''},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'}]}");
         // 'UPDPROCESS' sends only the process code and the mode, the two form values E12HH2
         // reads.
         setEventMetadata("'UPDPROCESS'","{handler:'E12HH2',iparms:[{av:'AV34codProcess',fld:'vCODPROCESS',pic:'Z9',type:'int'},{av:'cmbavModo'},{av:'AV31Modo',fld:'vMODO',pic:'',type:'svchar'}]");
         setEventMetadata("'UPDPROCESS'",",oparms:[{av:'cmbavModo'},{av:'AV31Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV25SDTDeclaracionProvedoresProcessos',fld:'vSDTDECLARACIONPROVEDORESPROCESSOS',pic:''},{av:'AV41auxDecSoftProcSec',fld:'vAUXDECSOFTPROCSEC',pic:'Z9',type:'int'},{av:'AV34codProcess',fld:'vCODPROCESS',pic:'Z9',type:'int'},{av:'cmbavTiporegistro'},{av:'AV28TipoRegistro',fld:'vTIPOREGISTRO',pic:'ZZZ9',type:'int'},{av:'AV11FechaDesde',fld:'vFECHADESDE',pic:'',type:'date'},{av:'AV12FechaHasta',fld:'vFECHAHASTA',pic:'',type:'date'},{av:'cmbavProcessofaturacao'},{av:'AV22ProcessoFaturacao',fld:'vPROCESSOFATURACAO',pic:'ZZZ9',type:'int'},{ctrl:'BUTTON1',prop:'Caption'}]}");
         setEventMetadata("'DLTPROCESS'","{handler:'E13HH2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'cmbavTiporegistro'},{av:'AV28TipoRegistro',fld:'vTIPOREGISTRO',pic:'ZZZ9',type:'int'},{av:'AV34codProcess',fld:'vCODPROCESS',pic:'Z9',type:'int'}]");
         setEventMetadata("'DLTPROCESS'",",oparms:[{av:'AV25SDTDeclaracionProvedoresProcessos',fld:'vSDTDECLARACIONPROVEDORESPROCESSOS',pic:''},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'}]}");
         setEventMetadata("VALIDV_TIPOREGISTRO","{handler:'Validv_Tiporegistro',iparms:[]");
         setEventMetadata("VALIDV_TIPOREGISTRO",",oparms:[]}");
         setEventMetadata("VALIDV_FECHADESDE","{handler:'Validv_Fechadesde',iparms:[]");
         setEventMetadata("VALIDV_FECHADESDE",",oparms:[]}");
         setEventMetadata("VALIDV_FECHAHASTA","{handler:'Validv_Fechahasta',iparms:[]");
         setEventMetadata("VALIDV_FECHAHASTA",",oparms:[]}");
         setEventMetadata("VALIDV_PROCESSOFATURACAO","{handler:'Validv_Processofaturacao',iparms:[]");
         setEventMetadata("VALIDV_PROCESSOFATURACAO",",oparms:[]}");
         setEventMetadata("VALIDV_MODO","{handler:'Validv_Modo',iparms:[]");
         setEventMetadata("VALIDV_MODO",",oparms:[]}");
         setEventMetadata("VALIDV_GRIDGUID","{handler:'Validv_Gridguid',iparms:[]");
         setEventMetadata("VALIDV_GRIDGUID",",oparms:[]}");
         setEventMetadata("VALIDV_GRIDTIPOREGISTRO","{handler:'Validv_Gridtiporegistro',iparms:[]");
         setEventMetadata("VALIDV_GRIDTIPOREGISTRO",",oparms:[]}");
         setEventMetadata("VALIDV_GRIDPROCESSOS","{handler:'Validv_Gridprocessos',iparms:[]");
         setEventMetadata("VALIDV_GRIDPROCESSOS",",oparms:[]}");
         // Each field validation entry has no inputs or outputs.
         setEventMetadata("NULL","{handler:'Validv_Gridfecha',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only the instance that created its own context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Allocates per-request objects and strings and sets starting values; AV31Modo begins as
      /// "INS". It also builds the data store provider whose cursor fills the H00HH2 buffers read
      /// by S112. The final block repeats the hidden and disabled settings of before_start_formulas
      /// without sending them to the client.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // The parameter SDT starts empty and is filled from JSON by S172.
         AV27SDTParametrosDeclaracionProv = new SdtSDTParametrosDeclaracionProv(context);
         // The process list object is replaced by each FromJSonString call on the session value.
         AV25SDTDeclaracionProvedoresProcessos = new GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item>( context, "item", "");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         lblJs_Jsonclick = "";
         lblJs2_Jsonclick = "";
         TempTags = "";
         AV10ExtParametros = "";
         ClassString = "";
         StyleString = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         // The page starts in insert mode.
         AV31Modo = "INS";
         bttBtnvoltar_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV35gridGUID = Guid.Empty;
         AV32Alterar = "";
         AV33Excluir = "";
         AV13gridFecha = "";
         AV53Pgmname = "";
         AV11FechaDesde = DateTime.MinValue;
         AV12FechaHasta = DateTime.MinValue;
         AV29VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV24RUC = "";
         AV23RazaoSocial = "";
         GXt_dtime1 = DateTime.MinValue;
         // The session object holds the "SDTProcessos" JSON used by every list handler.
         AV5WebSession = context.GetSession();
         AV17item = new SdtSDTDeclaracionProvedoresProcessos_item(context);
         AV26SDTDeclaracionProvedoresProcessos_item = new SdtSDTDeclaracionProvedoresProcessos_item(context);
         AV36itemProcesos = new SdtSDTDeclaracionProvedoresProcessos_item(context);
         AV8ErrorDsc = "";
         AV6campo = "";
         GXt_char2 = "";
         AV39auxSDTDeclaracionProvedoresProcessos = new GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item>( context, "item", "");
         // One-element buffers into which the cursor writes the partner key and sequence; S112
         // reads index 0.
         H00HH2_A1575SocClaveSocio = new string[] {""} ;
         H00HH2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         GXEncryptionTmp = "";
         lblSubtitulo2_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblHelpbuttonfechadesde_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblHelpbuttonfechahasta_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         bttButton1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Grid1Column = new GXWebColumn();
         // The provider pairs the hext003__default statements with the buffers for cursor 0.
         pr_default = new DataStoreProvider(context, new hext003__default(),
            new Object[][] {
                new Object[] {
               H00HH2_A1575SocClaveSocio, H00HH2_A1574SocSequencial
               }
            }
         );
         // The program name is the key S112 passes to pnuc002 and to the redirect.
         AV53Pgmname = "HEXT003";
         AV53Pgmname = "HEXT003";
         lblJs_Visible = 0;
         lblJs2_Visible = 0;
         cmbavExtparametros.Visible = 0;
         edtavCodprocess_Visible = 0;
         bttButton2_Visible = 0;
         bttButton3_Visible = 0;
         lblTxbmensagem_Caption = "";
         edtavAuxdecsoftprocsec_Visible = 0;
         cmbavModo.Visible = 0;
         edtavGriddecsoftprocsec_Enabled = 0;
         edtavGridguid_Enabled = 0;
      }

      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 0 on normal requests; getresponse sets 1 so INITWEB-style parameter parsing is skipped.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed ajax validation; rendering and event handling check it.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 only during an embedded render from getresponse.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 123 tells the table writers reached from WBHH0 to close Grid1; it is reset to 0 once the
      /// grid is closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The row sequence posted from the row links; range 0..99 is checked in STRUPHH0.
      /// </summary>
      private short AV34codProcess ;
      /// <summary>
      /// The sequence kept for the item being edited, written back by E11HH2.
      /// </summary>
      private short AV41auxDecSoftProcSec ;
      private short AV40gridDecSoftProcSec ;
      private short AV15gridTipoRegistro ;
      private short AV14gridProcessos ;
      /// <summary>
      /// 1 once PAHH2 has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short AV28TipoRegistro ;
      private short AV22ProcessoFaturacao ;
      private short subGrid1_Backcolorstyle ;
      private short AV20Month ;
      private short AV30Year ;
      private short GRID1_nEOF ;
      private short AV37seq ;
      private short AV38DecSoftProcSec ;
      private short AV44ObjUsrConsultar ;
      private short AV46ObjUsrIncluir ;
      private short AV43ObjUsrAlterar ;
      private short AV45ObjUsrExcluir ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Number of grid rows sent, round-tripped as a hidden field.
      /// </summary>
      private int nRC_GXsfl_123 ;
      /// <summary>
      /// Current grid row number, starting at 1.
      /// </summary>
      private int nGXsfl_123_idx=1 ;
      private int subGrid1_Recordcount ;
      private int lblJs_Visible ;
      private int lblJs2_Visible ;
      private int edtavCodprocess_Visible ;
      private int bttButton2_Visible ;
      private int bttButton3_Visible ;
      private int edtavAuxdecsoftprocsec_Visible ;
      private int subGrid1_Islastpage ;
      private int edtavGriddecsoftprocsec_Enabled ;
      private int edtavGridguid_Enabled ;
      private int subGrid1_Width ;
      private int AV48GXV1 ;
      private int AV49GXV2 ;
      private int AV50GXV3 ;
      private int AV51GXV4 ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private long GRID1_nFirstRecordOnPage ;
      private long A1574SocSequencial ;
      private long AV47SocSequencial ;
      private string lblTextblock6_Caption ;
      private string lblTextblock9_Caption ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Four-digit text form of the row number used as the control name suffix.
      /// </summary>
      private string sGXsfl_123_idx="0001" ;
      private string sGXsfl_123_fel_idx="0001" ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divDivchamadapag_Internalname ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Jsonclick ;
      private string divSection1_Internalname ;
      private string lblJs_Internalname ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string lblJs2_Internalname ;
      private string lblJs2_Caption ;
      private string lblJs2_Jsonclick ;
      private string TempTags ;
      private string cmbavExtparametros_Internalname ;
      private string cmbavExtparametros_Jsonclick ;
      private string edtavCodprocess_Internalname ;
      private string edtavCodprocess_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string cmbavModo_Internalname ;
      private string cmbavModo_Jsonclick ;
      private string edtavAuxdecsoftprocsec_Internalname ;
      private string edtavAuxdecsoftprocsec_Jsonclick ;
      private string divSection2_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavGriddecsoftprocsec_Internalname ;
      private string edtavGridguid_Internalname ;
      private string edtavAlterar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string cmbavGridtiporegistro_Internalname ;
      private string cmbavGridprocessos_Internalname ;
      private string edtavGridfecha_Internalname ;
      private string cmbavTiporegistro_Internalname ;
      private string AV53Pgmname ;
      private string edtavFechadesde_Internalname ;
      private string edtavFechahasta_Internalname ;
      private string cmbavProcessofaturacao_Internalname ;
      private string AV24RUC ;
      private string lblHelpbuttonfechadesde_Caption ;
      private string lblHelpbuttonfechadesde_Internalname ;
      private string lblHelpbuttonfechahasta_Caption ;
      private string lblHelpbuttonfechahasta_Internalname ;
      private string GXt_char2 ;
      private string bttButton1_Caption ;
      private string bttButton1_Internalname ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string divDivchamadapag3_Internalname ;
      private string lblSubtitulo2_Internalname ;
      private string lblSubtitulo2_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string cmbavTiporegistro_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavFechadesde_Jsonclick ;
      private string lblHelpbuttonfechadesde_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavFechahasta_Jsonclick ;
      private string lblHelpbuttonfechahasta_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string cmbavProcessofaturacao_Jsonclick ;
      private string bttButton1_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtavGriddecsoftprocsec_Jsonclick ;
      private string edtavGridguid_Jsonclick ;
      private string edtavAlterar_Jsonclick ;
      private string edtavExcluir_Jsonclick ;
      private string GXCCtl ;
      private string cmbavGridtiporegistro_Jsonclick ;
      private string cmbavGridprocessos_Jsonclick ;
      private string edtavGridfecha_Jsonclick ;
      private string subGrid1_Header ;
      private DateTime GXt_dtime1 ;
      private DateTime AV11FechaDesde ;
      private DateTime AV12FechaHasta ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Validation result from S132; E11HH2 saves nothing while it is true.
      /// </summary>
      private bool AV16isError ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool bGXsfl_123_Refreshing=false ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by a subroutine that ended the page so its caller returns at once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Makes E15HH2 run at most once per instance.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV42isAtiva ;
      private string AV10ExtParametros ;
      /// <summary>
      /// "INS" or "UPD"; chooses the add or update path in E11HH2 and the button caption in S162.
      /// </summary>
      private string AV31Modo ;
      private string AV32Alterar ;
      private string AV33Excluir ;
      private string AV13gridFecha ;
      private string AV23RazaoSocial ;
      private string AV8ErrorDsc ;
      private string AV6campo ;
      private string A1575SocClaveSocio ;
      private Guid AV35gridGUID ;
      /// <summary>
      /// Session holding the serialized process list.
      /// </summary>
      private IGxSession AV5WebSession ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00HH2_A1575SocClaveSocio ;
      private long[] H00HH2_A1574SocSequencial ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbavTiporegistro ;
      private GXCombobox cmbavProcessofaturacao ;
      private GXCombobox cmbavGridtiporegistro ;
      private GXCombobox cmbavGridprocessos ;
      private GXCombobox cmbavExtparametros ;
      private GXCombobox cmbavModo ;
      private SdtSDTParametrosDeclaracionProv AV27SDTParametrosDeclaracionProv ;
      /// <summary>
      /// Working copy of the process list, reloaded from the session by each handler.
      /// </summary>
      private GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item> AV25SDTDeclaracionProvedoresProcessos ;
      private SdtVariaveisGlobais AV29VariaveisGlobais ;
      private SdtSDTDeclaracionProvedoresProcessos_item AV17item ;
      private SdtSDTDeclaracionProvedoresProcessos_item AV26SDTDeclaracionProvedoresProcessos_item ;
      private SdtSDTDeclaracionProvedoresProcessos_item AV36itemProcesos ;
      private GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item> AV39auxSDTDeclaracionProvedoresProcessos ;
   }

}
