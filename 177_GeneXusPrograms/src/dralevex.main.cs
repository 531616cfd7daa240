/*
 * Serves the "Facturación Intercambio" web panel, a GXDataArea that draws filter fields, a paged
 * grid and buttons, and runs the events posted back from them. A request enters at webExecute,
 * which builds the controls, reads the first URL parameter in INITWEB and, outside Ajax call mode,
 * hands itself to the master page. Through the overrides here, PAIJ2 and STARTIJ2 prepare the
 * page, EVTIJ2 turns the posted "_EventName" into a user event, and WEIJ2 draws the content and
 * closes the form with its hidden fields. All methods share instance state: error and mode flags,
 * filter values, the current grid row suffix and the control names built from it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dralevex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a top-level page that owns its own context, so the data stores are loaded here
      /// before "Default" is looked up.
      /// </summary>
      public dralevex( )
      {
         context = ( IGxContext )( new GxContext( ));
         // LoadDataStores must run first, or GetDataStore on the next line would not find
         // "Default".
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only the top-level page sets the theme; the other constructor keeps whatever theme the
         // shared context already has.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs this panel inside a caller's context: it reuses that context's already loaded data
      /// stores, and IsMain false marks the page as not the main one.
      /// </summary>
      public dralevex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that only forwards to ExecutePrivate, so callers always go through the same
      /// webExecute path.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is set to false before every run so each request is handled as a dynamic page.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combo and radio objects that the drawing methods fill and render; webExecute
      /// calls it first so none of them is null when initialize and INITWEB run.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavBilintmes = new GXCombobox();
         cmbavBilintparceiro = new GXCombobox();
         cmbavIsinhouse = new GXCombobox();
         radavTipofaturacao = new GXRadio();
         cmbavGridmes = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter. The page takes none of its own: only the Ajax modes
      /// (dyncall, gxajaxEvt, gxfullajaxEvt) are told apart here.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars guards the parameter read, so GetNextPar is only consumed while no parameters
         // have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because DecryptAjaxCall may replace it, and an ordinary
            // request needs the original value back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is answered by dyncall with the next parameter and returns at
            // once, so PushCurrentUrl below never runs for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError 1 makes ExecuteStartEvent skip STARTIJ2 and RenderHtmlContent skip
                  // drawing, so a failed check yields no page body.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // In event mode the next parameter is consumed too, so gxfirstwebparm then holds
               // what follows the "gxajaxEvt" keyword.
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
               // "gxfullajaxEvt" is checked and its keyword consumed like "gxajaxEvt", but no Ajax
               // mode is set here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Plain requests are validated with false, unlike the three Ajax keywords, which
               // pass true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The first parameter was not a mode keyword, so the undecrypted value is restored
               // for the page's normal handling.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage support the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: the controls must exist before initialize sets their defaults, and
         // INITWEB must run after both because it may end the request early with GxWebError.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode dyncall has already answered, so the master page and the full render
         // are skipped.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this page's context,
            // so both write to the same response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request without error gets either the JSON
            // response or, when a redirect is pending, headers plus the redirect and the queued
            // Ajax commands.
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
         // cleanup runs on every path, including errors and Ajax call mode.
         cleanup();
      }

      /// <summary>
      /// Prepares the page once through PAIJ2 and returns 1 in Ajax call mode or 0 otherwise;
      /// STARTIJ2 runs only for a non-Ajax request with GxWebError still 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAIJ2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIJ2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTTP and HTML headers with the form's meta and meta-equiv items.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the head and the opening of the body and form; the form posts back to dralevex.aspx
      /// with the three empty "_Event" hidden fields that EVTIJ2 reads on the next request.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links then resolve
         // against it.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added unless the page is wrapped (nGXWrapped 1).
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
         // Enter is not handled on this form, which matches HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts fully transparent; for example white back and
         // black text colours give the body style plus "-moz-opacity:0;opacity:0;".
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // The background image is added only when Form.Background holds more than blanks.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dralevex.aspx") + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed first inside the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The page count is the one value the post checks (STRUPIJ0 rebuilds this hash from it): it
      /// goes with its signed token and the page's "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Sends the page count as a plain number with up to four digits and no decimals, for
         // example 12 becomes "12".
         GxWebStd.gx_hidden_field( context, "vTOTALPAGINAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23TotalPaginas), 4, 0, ",", "")));
         // The signed token is built from the "ZZZ9" formatting of the same value, so the posted
         // value must format the same way to match.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
         GXKey = Crypto.GetSiteKey( );
      }

      protected void SendCloseFormHiddens( )
      {
         // The page-count field and its token go out before the row count and the form hash.
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_66 carries the number of grid rows sent, as up to eight digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_66", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_66), 8, 0, ",", "")));
         GXKey = Crypto.GetSiteKey( );
         // A new property set is built on each call, so the hash covers only the salt and the page
         // count.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshDRALEVEX");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"));
         // The hash of the salt and page-count pairs is encrypted with the site key read just
         // above and sent as "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The same pairs are also written to the info log as JSON.
         GXUtil.WriteLogInfo("dralevex:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      public override void RenderHtmlCloseForm( )
      {
         // Every hidden field, token and piece of state is written before "</form>" so the browser
         // posts them back; the scripts are added after the form closes.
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

      public override void RenderHtmlContent( )
      {
         // Draws the content only for a non-Ajax request without error; otherwise nothing is
         // written here.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is "gx-ct-body " plus the form class and "-fx": with Form.Class
            // blank it becomes "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEIJ2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled by EVTIJ2 alone.
         EVTIJ2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event, so pressing Enter does not submit it.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The self link points to the same page the form posts to.
         return formatLink("dralevex.aspx")  ;
      }

      public override string GetPgmname( )
      {
         // Program name used for this panel, for example in the "HLP_DRALEVEX.htm" help
         // references.
         return "DRALEVEX" ;
      }

      public override string GetPgmdesc( )
      {
         return "Facturación  Intercambio" ;
      }

      /// <summary>
      /// The page's drawing: the message, then the main table, whose chain (wb_table1_3_IJ2 ..
      /// wb_table7_113_IJ2e) opens the grid and closes it once its rows are sent (wbEnd 66).
      /// </summary>
      protected void WBIJ0( )
      {
         // During Ajax requests output is switched off, so the drawing below only updates control
         // state and writes no HTML.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false until wb_table1_3_IJ2e has run once, so the message list and the
         // caption are drawn only on the first pass; later passes run the table chain with false
         // and only close it.
         if ( ! wbLoad )
         {
            // A wrapped page (nGXWrapped 1) writes its own headers and form opening here rather
            // than through the master page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The message label's caption comes from lblTxbmensagem_Caption, so events can change
            // the text shown.
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_DRALEVEX.htm");
            wb_table1_3_IJ2( true) ;
         }
         else
         {
            wb_table1_3_IJ2( false) ;
         }
      }

      /// <summary>
      /// Ends the main table chain with the footer bar: a "Volver" button tied to grid 66 that
      /// raises ECANCEL, and an "Arriba" link to the #MAINFORM anchor.
      /// </summary>
      protected void wb_table1_3_IJ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The grid number 66 goes into the client call through Str with two digits, giving
            // "66".
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The script that raises 'Informaciones' from the client (E19IJ2 writes it).
            GxWebStd.gx_label_ctrl( context, lblJsl_Internalname, lblJsl_Caption, "", "", lblJsl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_DRALEVEX.htm");
         }
         // wbLoad is set even when nothing was drawn, which tells WBIJ0 that the first full
         // drawing has happened.
         wbLoad = true;
      }

      /// <summary>
      /// The filters: billing or activation (the radio reloads the list when it changes), year,
      /// month, partner and, for activations, in-house or cloud; then the search and export buttons
      /// (wb_table2_10_IJ2e).
      /// </summary>
      protected void wb_table2_10_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The filter table is drawn as rows of labels above a row of fields, with the radio
            // alone on the first row spanning four columns.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The radio value is the billing type as a trimmed number, for example 2 gives "2";
            // its click posts "EVTIPOFATURACAO.CONTROLVALUECHANGED.", which EVTIJ2 cuts to
            // "VTIPOFATURACAO.CONTROLVALUECHANGED" and sends to E11IJ2.
            GxWebStd.gx_radio_ctrl( context, radavTipofaturacao, radavTipofaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV40tipoFaturacao), 4, 0)), "", 1, 1, 0, 0, StyleString, ClassString, "", "", 0, radavTipofaturacao_Jsonclick, "'"+""+"'"+",false,"+"'"+"EVTIPOFATURACAO.CONTROLVALUECHANGED."+"'", TempTags+" onclick=\"gx.evt.onchange(this, event)\" ", "HLP_DRALEVEX.htm");
            // Sends the radio's option list to the client so the browser shows the same choices.
            AssignProp("", false, radavTipofaturacao_Internalname, "Values", radavTipofaturacao.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Año", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Mes", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Socio", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The fourth column title comes from lblTitulotipodorravia_Caption, so it can change
            // with the chosen billing type.
            GxWebStd.gx_label_ctrl( context, lblTitulotipodorravia_Internalname, lblTitulotipodorravia_Caption, "", "", lblTitulotipodorravia_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
            // The year field takes up to four digits, is checked as an integer in the browser on
            // change and blur, and is shown through "ZZZ9".
            GxWebStd.gx_single_line_edit( context, edtavBilintano_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32BilIntAno), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32BilIntAno), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavBilintano_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            // The month is passed as a trimmed number of at most two digits, so month 3 selects
            // the option "3".
            GxWebStd.gx_combobox_ctrl1( context, cmbavBilintmes, cmbavBilintmes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33BilIntMes), 2, 0)), 1, cmbavBilintmes_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,40);\"", "", true, (short)(0), "HLP_DRALEVEX.htm");
            // CurrentValue is set after drawing so that the option list sent next reflects the
            // selected month.
            cmbavBilintmes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33BilIntMes), 2, 0));
            AssignProp("", false, cmbavBilintmes_Internalname, "Values", (string)(cmbavBilintmes.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            // The partner combo holds text values, so the value is only right-trimmed rather than
            // converted.
            GxWebStd.gx_combobox_ctrl1( context, cmbavBilintparceiro, cmbavBilintparceiro_Internalname, StringUtil.RTrim( AV26BilIntParceiro), 1, cmbavBilintparceiro_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,44);\"", "", true, (short)(0), "HLP_DRALEVEX.htm");
            cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
            AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", (string)(cmbavBilintparceiro.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            // The in-house combo's visibility follows cmbavIsinhouse.Visible, and its value is the
            // boolean written by BoolToStr.
            GxWebStd.gx_combobox_ctrl1( context, cmbavIsinhouse, cmbavIsinhouse_Internalname, StringUtil.BoolToStr( AV46isInHouse), 1, cmbavIsinhouse_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "boolean", "", cmbavIsinhouse.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,48);\"", "", true, (short)(0), "HLP_DRALEVEX.htm");
            cmbavIsinhouse.CurrentValue = StringUtil.BoolToStr( AV46isInHouse);
            AssignProp("", false, cmbavIsinhouse_Internalname, "Values", (string)(cmbavIsinhouse.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The table is closed here and the chain goes on to wb_table2_10_IJ2e with the same
            // flag.
            wb_table2_10_IJ2e( true) ;
         }
         else
         {
            // With wbgen false nothing is written here and only the chain's end method runs.
            wb_table2_10_IJ2e( false) ;
         }
      }

      /// <summary>
      /// "Mostrando [page size] de [total] registro(s)": changing the page size goes back to the
      /// first page (E13IJ2).
      /// </summary>
      protected void wb_table5_86_IJ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The paging row is a borderless table of label, page-size combo, "de", total field
            // and "registro(s)", with empty five-pixel cells between them.
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The focus handler carries the current row suffix sGXsfl_66_idx, since this control
            // sits beside the grid's rows.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_66_idx+"',0)\"";
            // The page size is shown with up to three digits, and changing it posts
            // "EVMOSTRANDO2.CLICK.", which EVTIJ2 cuts to "VMOSTRANDO2.CLICK".
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,93);\"", "", true, (short)(1), "HLP_DRALEVEX.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_66_idx+"',0)\"";
            // The total shown is the text in AV56TotalRegistros, formatted with no picture, and it
            // can be edited only when edtavTotalregistros_Enabled allows it.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV56TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV56TotalRegistros, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,98);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+GXUtil.CSSPrettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DRALEVEX.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_86_IJ2e( true) ;
         }
         else
         {
            wb_table5_86_IJ2e( false) ;
         }
      }

      /// <summary>
      /// Resets the drawing flags and the context's redirect and return state so EVTIJ2 starts
      /// clean, adds the page's meta items, and then calls STRUPIJ0.
      /// </summary>
      protected void STARTIJ2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta item is added only to non-SPA requests and only when the context
         // exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Facturación  Intercambio", 0) ;
         // Clearing wjLoc, nUserReturn, wbHandled and wbErr here matters because EVTIJ2 skips all
         // events while a redirect is pending, nUserReturn is 1 or wbErr is set.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPIJ0( ) ;
      }

      /// <summary>
      /// Runs the start phase and then the event dispatch in that order, so posted events see the
      /// state STARTIJ2 has prepared.
      /// </summary>
      protected void WSIJ2( )
      {
         STARTIJ2( ) ;
         EVTIJ2( ) ;
      }

      /// <summary>
      /// Runs the posted event: the page's own ("E'PRIMEIRO'.", "EVPAGATUAL.CLICK." ...) or a grid
      /// row's ("EVBTNINFORMACIONES.CLICK.0002": the row's values are read first).
      /// </summary>
      protected void EVTIJ2( )
      {
         // Only POST requests carry events; a GET falls through without running any.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs once a redirect is pending, the user has returned or an error has been
            // flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty "_EventName" means a plain post and runs no event.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind; for example "E'PRIMEIRO'." yields kind
                  // "E" and the rest "'PRIMEIRO'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of kind "M" are ignored here and, unlike every other kind, leave
                  // wbHandled unchanged.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks a page-level event; without it the last four
                        // characters are a grid row number.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // "RFR" and "LSCR" only call dynload_actions and run no user event.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VTIPOFATURACAO.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E11IJ2 */
                              E11IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXPORTAREXCEL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E12IJ2 */
                              E12IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E13IJ2 */
                              E13IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E14IJ2 */
                              E14IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E15IJ2 */
                              E15IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E16IJ2 */
                              E16IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E17IJ2 */
                              E17IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E18IJ2 */
                              E18IJ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // For "VBTNINFORMACIONES.CLICK.0002" this gives sEvtType "0002" and
                           // leaves "VBTNINFORMACIONES.CLICK." in sEvt.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only row events whose names start with START, REFRESH, LOAD or one of
                           // the two button clicks read a row's values; any other suffixed name is
                           // dropped.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VBTNINFORMACIONES.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "VBTNINFORMACIONESEXCEL.CLICK") == 0 ) )
                           {
                              // The four-character suffix is read as a number and rounded to even,
                              // so "0002" gives row 2.
                              nGXsfl_66_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              // The index is padded back to four digits, for example 7 becomes
                              // "0007", which is the suffix the row's field names use.
                              sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
                              // The internal names must point at the posted row before the reads
                              // below, or cgiGet would read another row's fields.
                              SubsflControlProps_662( ) ;
                              // Numeric fields are parsed with the local number parser and rounded
                              // to even before narrowing; the month combo is parsed with Val
                              // instead.
                              AV13gridAno = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridano_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV14gridMes = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridmes_Internalname), "."), 18, MidpointRounding.ToEven));
                              AV16gridParceiro = cgiGet( edtavGridparceiro_Internalname);
                              AV38gridChaveParceiro = cgiGet( edtavGridchaveparceiro_Internalname);
                              AV18gridRUC = cgiGet( edtavGridruc_Internalname);
                              // Issued, received and total quantities are read as 64-bit values,
                              // so large counts fit.
                              AV17gridQtdEmitido = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridqtdemitido_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV39gridQtdRecebido = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridqtdrecebido_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV47gridTotal = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridtotal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV19gridStrTipoDorravia = cgiGet( edtavGridstrtipodorravia_Internalname);
                              AV60btnInformaciones = cgiGet( edtavBtninformaciones_Internalname);
                              AV63btnInformacionesExcel = cgiGet( edtavBtninformacionesexcel_Internalname);
                              // With the row suffix removed, the name must still end in "." to
                              // match one of the row events below.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E19IJ2 */
                                    E19IJ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E20IJ2 */
                                    E20IJ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E23IJ2 */
                                    E23IJ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VBTNINFORMACIONES.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E21IJ2 */
                                    E21IJ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VBTNINFORMACIONESEXCEL.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E22IJ2 */
                                    E22IJ2 ();
                                 }
                              }
                           }
                        }
                     }
                     // Every event kind other than "M" is marked handled, even when its name
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WEIJ2( )
      {
         // Nothing is drawn when a redirect is already pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh is called.
            Rfr0gs = true;
            Refresh( ) ;
            // The form is closed here only for a wrapped page and only if Refresh itself did not
            // start a redirect.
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
      /// Runs once per page instance, guarded by nDonePA: reads the site key, sets up the controls
      /// and, on full page loads only, puts the focus on the year field.
      /// </summary>
      protected void PAIJ2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Ajax requests keep the focus where the user left it, so the focus control is set
               // only on full loads.
               GX_FocusControl = edtavBilintano_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body, so the calls made from EVTIJ2 before each user event do nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void define_styles( )
      {
         // The theme stylesheet comes first, with a cache token so a changed theme is fetched
         // again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // The form's script list is indexed from 1 to Count inclusive; with Count 2, items 1 and
         // 2 are added and the loop stops at 3.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Adds the message texts, the decimal support script and the page's own script after the
         // form has closed.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("dralevex.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// Renames every grid control to its row's name by appending sGXsfl_66_idx, for example
      /// "0003" gives "vGRIDANO_0003"; the suffix must be set first.
      /// </summary>
      protected void SubsflControlProps_662( )
      {
         edtavGridano_Internalname = "vGRIDANO_"+sGXsfl_66_idx;
         cmbavGridmes_Internalname = "vGRIDMES_"+sGXsfl_66_idx;
         edtavGridparceiro_Internalname = "vGRIDPARCEIRO_"+sGXsfl_66_idx;
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO_"+sGXsfl_66_idx;
         edtavGridruc_Internalname = "vGRIDRUC_"+sGXsfl_66_idx;
         edtavGridqtdemitido_Internalname = "vGRIDQTDEMITIDO_"+sGXsfl_66_idx;
         edtavGridqtdrecebido_Internalname = "vGRIDQTDRECEBIDO_"+sGXsfl_66_idx;
         edtavGridtotal_Internalname = "vGRIDTOTAL_"+sGXsfl_66_idx;
         edtavGridstrtipodorravia_Internalname = "vGRIDSTRTIPODORRAVIA_"+sGXsfl_66_idx;
         edtavBtninformaciones_Internalname = "vBTNINFORMACIONES_"+sGXsfl_66_idx;
         edtavBtninformacionesexcel_Internalname = "vBTNINFORMACIONESEXCEL_"+sGXsfl_66_idx;
      }

      /// <summary>
      /// Does the same renaming from sGXsfl_66_fel_idx; both methods write the same name fields, so
      /// whichever ran last decides which row is addressed.
      /// </summary>
      protected void SubsflControlProps_fel_662( )
      {
         edtavGridano_Internalname = "vGRIDANO_"+sGXsfl_66_fel_idx;
         cmbavGridmes_Internalname = "vGRIDMES_"+sGXsfl_66_fel_idx;
         edtavGridparceiro_Internalname = "vGRIDPARCEIRO_"+sGXsfl_66_fel_idx;
         edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO_"+sGXsfl_66_fel_idx;
         edtavGridruc_Internalname = "vGRIDRUC_"+sGXsfl_66_fel_idx;
         edtavGridqtdemitido_Internalname = "vGRIDQTDEMITIDO_"+sGXsfl_66_fel_idx;
         edtavGridqtdrecebido_Internalname = "vGRIDQTDRECEBIDO_"+sGXsfl_66_fel_idx;
         edtavGridtotal_Internalname = "vGRIDTOTAL_"+sGXsfl_66_fel_idx;
         edtavGridstrtipodorravia_Internalname = "vGRIDSTRTIPODORRAVIA_"+sGXsfl_66_fel_idx;
         edtavBtninformaciones_Internalname = "vBTNINFORMACIONES_"+sGXsfl_66_fel_idx;
         edtavBtninformacionesexcel_Internalname = "vBTNINFORMACIONESEXCEL_"+sGXsfl_66_fel_idx;
      }

      /// <summary>
      /// 1 while the request is in Ajax call mode, 0 otherwise; set in ExecuteStartEvent and again
      /// in RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 once PAIJ2 has run, so its setup is not repeated.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until the first full drawing has finished; WBIJ0 uses it to draw the message and
      /// tables only once.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private int idxLst ;
      private IGxDataStore dsDefault ;
      private DataStoreProvider pr_default ;
      private short A2351BilIntTipoDorravia ;
      private short A2354BilIntAno ;
      private short A2355BilIntMes ;
      private short AV13gridAno ;
      private short AV14gridMes ;
      private short AV21Mostrando2 ;
      private short AV22PagAtual ;
      /// <summary>
      /// Page count that is sent back signed and inside the form hash.
      /// </summary>
      private short AV23TotalPaginas ;
      /// <summary>
      /// Year filter value, shown with up to four digits.
      /// </summary>
      private short AV32BilIntAno ;
      private short AV33BilIntMes ;
      /// <summary>
      /// Billing type chosen with the radio; its changes are dispatched to E11IJ2.
      /// </summary>
      private short AV40tipoFaturacao ;
      private short AV54resto ;
      private short AV55i ;
      private short AV65ErrorCode ;
      private short AV68n ;
      private short AV69qtdTela ;
      private short AV70resultado ;
      private short AV88Auxpagatual ;
      /// <summary>
      /// Set to 1 when an Ajax check fails; while non-zero STARTIJ2 and the content drawing are
      /// skipped.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Wrapping mode: 1 means the page writes its own headers and form, 0 makes the body start
      /// transparent.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private int AV78GXV1 ;
      private int AV79GXV2 ;
      private int AV81GXV3 ;
      private int AV84GXV4 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavBtninformaciones_Enabled ;
      private int edtavBtninformaciones_Visible ;
      private int edtavBtninformacionesexcel_Enabled ;
      private int edtavBtninformacionesexcel_Visible ;
      private int edtavGridano_Enabled ;
      private int edtavGridchaveparceiro_Enabled ;
      private int edtavGridparceiro_Enabled ;
      private int edtavGridqtdemitido_Enabled ;
      private int edtavGridqtdemitido_Visible ;
      private int edtavGridqtdrecebido_Enabled ;
      private int edtavGridqtdrecebido_Visible ;
      private int edtavGridruc_Enabled ;
      private int edtavGridstrtipodorravia_Enabled ;
      private int edtavGridstrtipodorravia_Visible ;
      private int edtavGridtotal_Enabled ;
      private int edtavGridtotal_Visible ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Enabled ;
      private int lblTxtiframedownload_Visible ;
      private int nGXsfl_66_fel_idx ;
      /// <summary>
      /// Current grid row number; its padded text form is sGXsfl_66_idx.
      /// </summary>
      private int nGXsfl_66_idx ;
      /// <summary>
      /// Number of grid rows, sent back in the hidden field "nRC_GXsfl_66".
      /// </summary>
      private int nRC_GXsfl_66 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Allowcollapsing ;
      private int subGrddados_Allowhovering ;
      private int subGrddados_Allowselection ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Backcolorstyle ;
      private int subGrddados_Backstyle ;
      private int subGrddados_Collapsed ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Titlebackstyle ;
      private int subGrddados_Width ;
      private long A1EmpCodigo ;
      private long AV17gridQtdEmitido ;
      private long AV30auxNumeric ;
      private long AV39gridQtdRecebido ;
      private long AV47gridTotal ;
      private long AV53NumRegistros ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private bool AV20isDadosIntegros ;
      /// <summary>
      /// In-house filter value, written to its combo through BoolToStr.
      /// </summary>
      private bool AV46isInHouse ;
      private bool bGXsfl_66_Refreshing ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool wbErr ;
      private DateTime AV41finDateTime ;
      private DateTime AV42iniDateTime ;
      private DateTime GXt_dtime1 ;
      private string A156EmpRuc ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string A2349BilIntParceiro ;
      private string A2350BilIntRUC ;
      private string A2356BilIntSalt ;
      private string A2357BilIntOrigem ;
      private string A2358BilIntQtd ;
      private string A508EmpChaveParceiro ;
      private string AV16gridParceiro ;
      private string AV18gridRUC ;
      private string AV19gridStrTipoDorravia ;
      private string AV26BilIntParceiro ;
      private string AV29aUXBilIntParceiro ;
      private string AV38gridChaveParceiro ;
      private string AV50BilIntOrigem ;
      private string AV52auxHTML ;
      /// <summary>
      /// Total record count kept as text, exactly as shown beside the page-size combo.
      /// </summary>
      private string AV56TotalRegistros ;
      private string AV57auxRuc ;
      private string AV60btnInformaciones ;
      private string AV61BtnModeloHTML ;
      private string AV63btnInformacionesExcel ;
      private string AV64Filename ;
      private string AV66ErrorDsc ;
      private string AV67Diretorio ;
      private string AV73Pgmname ;
      private string AV76Pgmdesc ;
      private string AV7DecryptedValue ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Site key read from Crypto before each hash is built.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char2 ;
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
      private string bttBtnexportarexcel_Internalname ;
      private string bttBtnexportarexcel_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string cmbavBilintmes_Internalname ;
      private string cmbavBilintmes_Jsonclick ;
      private string cmbavBilintparceiro_Internalname ;
      private string cmbavBilintparceiro_Jsonclick ;
      private string cmbavGridmes_Internalname ;
      private string cmbavGridmes_Jsonclick ;
      private string cmbavIsinhouse_Internalname ;
      private string cmbavIsinhouse_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtavBilintano_Internalname ;
      private string edtavBilintano_Jsonclick ;
      private string edtavBtninformaciones_Internalname ;
      private string edtavBtninformaciones_Jsonclick ;
      private string edtavBtninformaciones_Link ;
      private string edtavBtninformacionesexcel_Internalname ;
      private string edtavBtninformacionesexcel_Jsonclick ;
      private string edtavGridano_Internalname ;
      private string edtavGridano_Jsonclick ;
      private string edtavGridchaveparceiro_Internalname ;
      private string edtavGridchaveparceiro_Jsonclick ;
      private string edtavGridparceiro_Internalname ;
      private string edtavGridparceiro_Jsonclick ;
      private string edtavGridqtdemitido_Internalname ;
      private string edtavGridqtdemitido_Jsonclick ;
      private string edtavGridqtdrecebido_Internalname ;
      private string edtavGridqtdrecebido_Jsonclick ;
      private string edtavGridruc_Internalname ;
      private string edtavGridruc_Jsonclick ;
      private string edtavGridstrtipodorravia_Internalname ;
      private string edtavGridstrtipodorravia_Jsonclick ;
      private string edtavGridtotal_Internalname ;
      private string edtavGridtotal_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblJsl_Caption ;
      private string lblJsl_Internalname ;
      private string lblJsl_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTitulotipodorravia_Caption ;
      private string lblTitulotipodorravia_Internalname ;
      private string lblTitulotipodorravia_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtiframedownload_Caption ;
      private string lblTxtiframedownload_Internalname ;
      private string lblTxtiframedownload_Jsonclick ;
      private string radavTipofaturacao_Internalname ;
      private string radavTipofaturacao_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// Scratch copy of "_EventName", cut down step by step in EVTIJ2 until only the bare event
      /// name is left.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// Holds in turn the event kind, the trailing character and the four-digit row suffix while
      /// EVTIJ2 parses.
      /// </summary>
      private string sEvtType ;
      private string sGXsfl_66_fel_idx ;
      /// <summary>
      /// Row number padded to four digits, used as the suffix of every grid control name.
      /// </summary>
      private string sGXsfl_66_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTbl_principal_Internalname ;
      private GXCombobox cmbavBilintmes ;
      private GXCombobox cmbavBilintparceiro ;
      private GXCombobox cmbavGridmes ;
      private GXCombobox cmbavIsinhouse ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Pairs hashed into "hsh" when the form is closed: the salt and the formatted page count.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXRadio radavTipofaturacao ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWindow AV62Window ;
      private GxSimpleCollection<long> AV36EmpCodigoCollection ;
      private GxSimpleCollection<string> AV27BilIntParceiroCollection ;
      private GxSimpleCollection<string> AV44RUCCollection ;
      private GxSimpleCollection<string> AV45EmpChaveParceiroCollection ;
      private IGxSession AV59WebSession ;
      private SdtSDTBread AV58SDTBRead ;
      private SdtSDT_FaturaIntercambio AV48SDT_FaturaIntercambio ;
      private SdtSDT_FaturaIntercambio AV71Aux_SDT_FaturaIntercambio ;
      private SdtSDT_FaturaIntercambio_Item AV49SDT_FaturaIntercambio_Itens ;
      private SdtSDT_FaturaIntercambio_Item AV51item ;
      private SdtSDT_FaturaIntercambio_Item AV72Excel_SDT_FaturaIntercambio ;
      private SdtVariaveisGlobais AV25VariaveisGlobais ;
      private long[] H00IJ2_A1574SocSequencial ;
      private long[] H00IJ3_A1574SocSequencial ;
      private long[] H00IJ5_A2359BilIntSequencial ;
      private long[] H00IJ6_A1574SocSequencial ;
      private long[] H00IJ7_A1EmpCodigo ;
      private long[] H00IJ8_A1EmpCodigo ;
      private long[] H00IJ9_A1574SocSequencial ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H00IJ5_A2351BilIntTipoDorravia ;
      private short[] H00IJ5_A2354BilIntAno ;
      private short[] H00IJ5_A2355BilIntMes ;
      private string[] H00IJ2_A1575SocClaveSocio ;
      private string[] H00IJ2_A1577SocRazaoSocial ;
      private string[] H00IJ3_A1575SocClaveSocio ;
      private string[] H00IJ3_A1577SocRazaoSocial ;
      private string[] H00IJ4_A2349BilIntParceiro ;
      private string[] H00IJ5_A2349BilIntParceiro ;
      private string[] H00IJ5_A2350BilIntRUC ;
      private string[] H00IJ5_A2356BilIntSalt ;
      private string[] H00IJ5_A2357BilIntOrigem ;
      private string[] H00IJ5_A2358BilIntQtd ;
      private string[] H00IJ6_A1575SocClaveSocio ;
      private string[] H00IJ6_A1577SocRazaoSocial ;
      private string[] H00IJ7_A156EmpRuc ;
      private string[] H00IJ8_A508EmpChaveParceiro ;
      private string[] H00IJ9_A1575SocClaveSocio ;
      private string[] H00IJ9_A1577SocRazaoSocial ;
   }

}
