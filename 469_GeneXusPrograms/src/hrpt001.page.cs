/*
 * Serves the web page that lists daily reports in a paged grid, filtered by status and a date
 * range. webExecute builds the controls, lets INITWEB decide from the first request parameter
 * whether this is an ajax call, then hands the page to the master page; a wrapped call through
 * getresponse runs PA3K2, WS3K2 (START3K2 then EVT3K2) and WE3K2 in that order instead. WE3K2
 * refreshes through RF3K2, which reads one page of rows from cursor 0 and then has WB3K0 draw the
 * rest of the page. Fields such as wbLoad, wbEnd, the row index and the paging offset carry state
 * between these steps. Hidden fields written at form close carry the filters, page start and row
 * count to the next post, and hashes signed with the site key protect the form's flag and each
 * row's key.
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
   /// Lista de reportes diarios: the pieces of hrpt001 that stand in no part (its main piece, page cycle
   /// PA/WS/START/EVT/WE, grid refresh RF3K2 and paging, the drawing WB3K0 with its body, the grid rows'
   /// names and the declarations its pieces use), written after the built pages of its kind (pelnora054,
   /// hext001) for the controls and events its own pieces name. The captions are the grid's own titles,
   /// the pager's words of the program's other lists, else the controls' names.
   /// The routines S112 and S122 that its Refresh runs and the events 'PROXIMO', 'ULTIMO', 'DETALHES',
   /// 'REPORTEDIARIO' and 'ENVIARTODOS' (E153K2-E193K2) stand in no part: each says so on the page.
   /// </summary>
   public partial class hrpt001 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so this instance runs as the request's main page with the "Blank" theme.
      /// </summary>
      public hrpt001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it shares that context, sets IsMain to
      /// false, and neither loads data stores nor sets a theme.
      /// </summary>
      public hrpt001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before webExecute so the page is rendered dynamically for this
         // request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo and check box objects must exist before initialize and before drawing, because
      /// WB3K0 and fix_multi_value_controls read them; setparameters builds them the same way.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavRptstatus = new GXCombobox();
         chkavIsveiodamesmatela = new GXCheckbox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter only when nGotPars is 0. Any failed ajax validation sets
      /// GxWebError to 1 and returns at once; ExecuteStartEvent and RenderHtmlContent then skip
      /// their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because decryption may change it; a plain, non-ajax
            // request gets the raw value back at the last else branch.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Both "gxajaxEvt" and "gxfullajaxEvt" mark an ajax event, but only "gxajaxEvt"
            // switches on event mode; in both cases the real first parameter is the next one.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 || StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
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
         }
         // Without local storage support, the current URL is pushed onto the context's URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Order matters: controls first, then initialize, then INITWEB, which needs the
         // initialized properties and may set GxWebError.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In ajax call mode the master page is never created; only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this page as its
            // data area before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request with no error gets either the JSON
            // response or, when a redirect is pending, the headers, the redirect to wjLoc and the
            // queued ajax commands.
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
      /// PA3K2 always runs. START3K2 runs only outside ajax call mode and with no error, and the
      /// return value is 1 in ajax call mode, else 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA3K2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3K2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, optional BASE tag, styles, scripts and body, then opens MAINFORM posting
      /// back to hrpt001.aspx. The three hidden _Event fields it writes are what EVT3K2 reads on
      /// the next post.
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
         // Master-page styles are added only when the page is not wrapped, because a wrapped call
         // through getresponse has no master page.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         // gxcfg.js uses the cache invalidation token, so a new token makes browsers fetch it
         // again.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style comes from the form's back and text colors, e.g.
         // "background-color:...;color:...;".
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hrpt001.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed first inside the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The form's signed hash, with the salt and the flag that STRUP3K0 checks on every post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash covers a salt and the flag's text as sent. A post whose flag no longer yields
         // the same string under the site key will not match this hash.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt is part of the hashed string, so a hash made with another salt does not match
         // here.
         forbiddenHiddens.Add("hshsalt", "hshHRPT001");
         forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV52isVeioDaMesmaTela));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The filters as drawn (GXH_, which STRUP3K0 compares to reset the page), the grid's paging and row count.</summary>
      protected void SendCloseFormHiddens( )
      {
         // These GXH_ copies hold the filter values as they were drawn: status as one digit, and
         // dates in "99/99/9999" format.
         GxWebStd.gx_hidden_field( context, "GXH_vRPTSTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30RptStatus), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vDATINICIO", context.localUtil.Format(AV27DatInicio, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vDATFIM", context.localUtil.Format(AV28DatFim, "99/99/9999"));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_47 is the number of rows drawn last time, set in WB3K0.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_47", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_47), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         // Page size is sent with "." as separator; with zero decimals it makes no difference to
         // the digits.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden filter and paging fields and the hashes go first, then focus, ajax key,
         // security token, component objects, server commands and state, all inside the form;
         // scripts follow after the closing tag.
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
         // Applies the same gate as ExecuteStartEvent: the body is drawn only outside ajax call
         // mode and with no error.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // An empty Form.Class gives the class "gx-ct-body Form-fx"; otherwise it is
            // "gx-ct-body " plus the class plus "-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE3K2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT3K2( ) ;
      }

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
         return formatLink("hrpt001.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "HRPT001" ;
      }

      public override string GetPgmdesc( )
      {
         return "Lista de reportes diarios" ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hrpt001.js", "", false, true);
      }

      void Label( string name , string caption , string jsonclick )
      {
         // A text label with fixed TextBlock class and help page; only name, caption and click
         // script vary.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HRPT001.htm");
      }

      void Edit( string name , string value , string formatted , int enabled , int length , string align , string jsonclick )
      {
         // A one-line text edit in class Attribute. length is used both as size and as maximum
         // length, enabled comes from the caller, and the value is passed both raw and formatted.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", align, true, "", "HLP_HRPT001.htm");
      }

      void Combo( GXCombobox combo , string name , string value , string evt , string jsonclick )
      {
         // With an empty evt the combo gets mode 0 and class "Attribute". Otherwise it gets mode
         // 5, class "combo_paginacao" and the event name, e.g. "EVMOSTRANDO2.CLICK.", which EVT3K2
         // turns into "VMOSTRANDO2.CLICK". CurrentValue is set after drawing.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, jsonclick, String.IsNullOrEmpty( evt) ? 0 : 5, "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", String.IsNullOrEmpty( evt) ? "Attribute" : "combo_paginacao", "", "", "", "", true, (short)(1), "HLP_HRPT001.htm");
         combo.CurrentValue = value;
      }

      void Button( string name , string caption , string evt , string cls , int visible , int enabled , string jsonclick )
      {
         // Each button first sets the grid event context to grid 47 with no row. The event text is
         // escaped for a JavaScript string: "E\\'PRIMEIRO\\'." arrives as "E'PRIMEIRO'.", which
         // EVT3K2 dispatches as "'PRIMEIRO'".
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(47,null);", caption, jsonclick, 5, caption, "", "", cls, visible, enabled, "standard", "'',false,'"+evt+"'", "", "", context.GetButtonType( ), "HLP_HRPT001.htm");
      }

      /// <summary>The page up to the grid's header the first time; once the grid has ended, its closing, the pager and Volver.</summary>
      protected void WB3K0( )
      {
         // During an ajax request, output is turned off, so the markup is built but not written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only after START3K2, so the header part up to the grid is drawn once
         // per request; setting it to true stops a second call from drawing it again.
         if ( ! wbLoad )
         {
            // A wrapped page has no master page, so it writes its own headers and form opening
            // here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wbLoad = true;
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxttitulo_Internalname, lblTxttitulo_Caption, lblTxttitulo_Jsonclick);
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, lblTxtmensagem_Jsonclick);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock8_Internalname, "Estado", lblTextblock8_Jsonclick);
            Combo( cmbavRptstatus, cmbavRptstatus_Internalname, StringUtil.Str( (decimal)(AV30RptStatus), 1, 0), "", cmbavRptstatus_Jsonclick);
            Label( lblTextblock7_Internalname, "Dat Inicio", lblTextblock7_Jsonclick);
            Edit( edtavDatinicio_Internalname, context.localUtil.Format(AV27DatInicio, "99/99/9999"), context.localUtil.Format(AV27DatInicio, "99/99/9999"), 1, 10, "end", edtavDatinicio_Jsonclick);
            Label( lblTextblock9_Internalname, "Dat Fim", lblTextblock9_Jsonclick);
            Edit( edtavDatfim_Internalname, context.localUtil.Format(AV28DatFim, "99/99/9999"), context.localUtil.Format(AV28DatFim, "99/99/9999"), 1, 10, "end", edtavDatfim_Jsonclick);
            Button( bttBtnpesquisar_Internalname, "BtnPesquisar", "EENTER.", "btn-primario", 1, 1, bttBtnpesquisar_Jsonclick);
            Button( bttBtnnovo_Internalname, "BtnNovo", "E\\'REPORTEDIARIO\\'.", "btn-secundario", bttBtnnovo_Visible, 1, bttBtnnovo_Jsonclick);
            GxWebStd.gx_checkbox_ctrl( context, chkavIsveiodamesmatela_Internalname, StringUtil.BoolToStr( AV52isVeioDaMesmaTela), "", "", chkavIsveiodamesmatela.Visible, chkavIsveiodamesmatela.Enabled, "true", "", "", "", "", "", "HLP_HRPT001.htm");
            GxWebStd.gx_label_ctrl( context, lblEnviartodos_Internalname, lblEnviartodos_Caption, "", "", lblEnviartodos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HRPT001.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The grid takes the wrapped state before it starts, and the same state later decides
            // whether WB3K0 closes its table itself.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl47( ) ;
         }
         // RF3K2 sets wbEnd to 47 after loading rows. Resetting it to 0 means the closing part is
         // drawn only once. With no rows, the index stays at 1 from RF3K2 and nRC_GXsfl_47 becomes
         // 0.
         if ( wbEnd == 47 )
         {
            wbEnd = 0;
            nRC_GXsfl_47 = (int)(nGXsfl_47_idx-1);
            // A wrapped grid needs its table and div closed here.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock2_Internalname, "Mostrando", lblTextblock2_Jsonclick);
            // The page-size combo shows a value of up to three digits and posts its click event,
            // so changing it runs E113K2.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.", cmbavMostrando2_Jsonclick);
            // The total record count is kept as text, so the same string is both the value and its
            // formatted form.
            Edit( edtavTotalregistors_Internalname, AV36TotalRegistors, AV36TotalRegistors, edtavTotalregistors_Enabled, 10, "start", edtavTotalregistors_Jsonclick);
            Label( lblTextblock666_Internalname, "registro(s)", lblTextblock666_Jsonclick);
            Button( bttBtn_primeiro_Internalname, "Primero", "E\\'PRIMEIRO\\'.", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, bttBtn_primeiro_Jsonclick);
            Button( bttBtn_anterior_Internalname, "Atrás", "E\\'ANTERIOR\\'.", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, bttBtn_anterior_Jsonclick);
            Label( lblTextblock3_Internalname, "Página", lblTextblock3_Jsonclick);
            // The current-page combo uses four digits and posts "EVPAGATUAL.CLICK.", which runs
            // E123K2.
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0)), "EVPAGATUAL.CLICK.", cmbavPagatual_Jsonclick);
            // The value is the plain number; the display uses "ZZZZZZZZZ9", so 7 shows as "7"
            // without leading zeros.
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16TotalPaginas), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZZZZZZZ9")), edtavTotalpaginas_Enabled, 10, "end", edtavTotalpaginas_Jsonclick);
            Button( bttBtn_proximo_Internalname, "Siguiente", "E\\'PROXIMO\\'.", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, bttBtn_proximo_Jsonclick);
            Button( bttBtn_ultimo_Internalname, "Última", "E\\'ULTIMO\\'.", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, bttBtn_ultimo_Jsonclick);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            // Volver posts ECANCEL, an event that EVT3K2 does not match.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt(47,null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_HRPT001.htm");
            // The Arriba label is wrapped in a link to #MAINFORM, the form's own anchor.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_HRPT001.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      /// <summary>
      /// Resets the drawing flags so WB3K0 draws the page from its start. It also clears any
      /// pending redirect location, user return and handled flag before STRUP3K0 reads the post.
      /// </summary>
      protected void START3K2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Lista de reportes diarios", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP3K0( ) ;
      }

      /// <summary>
      /// Used by getresponse: start-up first, so posted values are read before any event runs.
      /// </summary>
      protected void WS3K2( )
      {
         START3K2( ) ;
         EVT3K2( ) ;
      }

      /// <summary>
      /// Runs the posted event: Enter, the page size, the page, the pager's buttons, 'REPORTEDIARIO' and
      /// 'ENVIARTODOS'; a row's 'DETALHES' reads the row's key back and checks it against the row's hash first.
      /// </summary>
      protected void EVT3K2( )
      {
         // Events run only on POST, and only while no redirect is pending, the user has not
         // returned and no error was flagged.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the kind: "EENTER." keeps "ENTER." and, since it
                  // ends in ".", becomes "ENTER". A row event such as "E'DETALHES'.0003" does not
                  // end in "."; its last four characters "0003" name the row.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set before the event runs so the event counts as handled.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Enter runs E213K2. The page-size and page combos run E113K2 and
                           // E123K2, and first and previous run E133K2 and E143K2.
                           E213K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E113K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E123K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E133K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E143K2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           Missing( "'PROXIMO' (E153K2)");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           Missing( "'ULTIMO' (E163K2)");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REPORTEDIARIO'") == 0 )
                        {
                           Missing( "'REPORTEDIARIO' (E183K2)");
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIARTODOS'") == 0 )
                        {
                           Missing( "'ENVIARTODOS' (E193K2)");
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'DETALHES'.") == 0 )
                        {
                           // The row suffix is read as a number and padded back to four digits,
                           // e.g. "0003" becomes 3 and then "0003", so SubsflControlProps_472
                           // yields that row's control names and cgiGet reads its posted key.
                           nGXsfl_47_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
                           SubsflControlProps_472( ) ;
                           A388RptRucEmi = cgiGet( edtRptRucEmi_Internalname);
                           // The date is read with CToD's mode 2, and the numbers are read with
                           // "," and "." as the two separators.
                           A389RptDtaAssinatura = context.localUtil.CToD( cgiGet( edtRptDtaAssinatura_Internalname), 2);
                           A390RptSeq = (int)(context.localUtil.CToN( cgiGet( edtRptSeq_Internalname), ",", "."));
                           A439RptRepCodigo = (long)(context.localUtil.CToN( cgiGet( edtRptRepCodigo_Internalname), ",", "."));
                           // The row's key must match the hash sent with that row. On a mismatch
                           // GxWebError is 1, and returning here keeps the event from running.
                           CheckSecurityRow3K47( sGXsfl_47_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           Missing( "'DETALHES' (E173K2, of the report "+StringUtil.RTrim( A388RptRucEmi)+" "+context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999")+" "+StringUtil.LTrimStr( (decimal)(A390RptSeq), 5, 0)+")");
                        }
                     }
                  }
                  // Any non-empty event name marks the request as handled, even one that matched
                  // no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>An event or routine of the page that stands in no part: the page says so and does nothing else.</summary>
      void Missing( string what )
      {
         GX_msglist.addItem("hrpt001: "+what+" stands in no part; nothing was done");
      }

      /// <summary>Refresh's first routine; it stands in no part (its use of the filters SDT and the flag isVeioDaMesmaTela aside, nothing shows its work).</summary>
      protected void S112( )
      {
         Missing( "the routine S112 of Refresh");
      }

      /// <summary>Refresh's second routine, run once the page size is set; it stands in no part.</summary>
      protected void S122( )
      {
         Missing( "the routine S122 of Refresh");
      }

      /// <summary>
      /// Rebuilds the row's hash input with salt "hsh_47_" plus the row index plus "HRPT001", so a
      /// hash only fits its own row position. The fields must be formatted exactly as when they
      /// were sent, or the check fails. On failure it logs the values as JSON, sets status 403 and
      /// writes a short 403 page.
      /// </summary>
      protected void CheckSecurityRow3K47( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_47_"+sGXChecksfl_idx+"HRPT001");
         forbiddenHiddens.Add("RptRucEmi", StringUtil.RTrim( context.localUtil.Format( A388RptRucEmi, "")));
         forbiddenHiddens.Add("RptDtaAssinatura", context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"));
         forbiddenHiddens.Add("RptSeq", context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"));
         forbiddenHiddens.Add("RptRepCodigo", context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_47_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("hrpt001:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Nothing more is drawn when a redirect is pending. Otherwise Rfr0gs is set and Refresh
      /// runs. Only a wrapped page closes its own form here, and only if the refresh did not start
      /// a redirect.
      /// </summary>
      protected void WE3K2( )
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
      /// nDonePA makes this start-up run once per instance: the site key, the JavaScript output
      /// flag and the web controls.
      /// </summary>
      protected void PA3K2( )
      {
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

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_lvl_hashes3K2( )
      {
      }

      /// <summary>
      /// Each combo with items has its value replaced by a valid item of the list. The value is
      /// formatted first: status with one digit, page size with three, page with four. Combos with
      /// no items keep their values.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavRptstatus.ItemCount > 0 )
         {
            AV30RptStatus = (short)(NumberUtil.Val( cmbavRptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0))), "."));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV32Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0))), "."));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV14PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0))), "."));
         }
      }

      public void Refresh( )
      {
         // Refresh writes the integrity hashes, then reloads the grid through RF3K2.
         send_integrity_hashes( ) ;
         RF3K2( ) ;
      }

      /// <summary>Runs Refresh, then the page's rows through H003K5 (the company's reports, filtered by status and dates), each through the grid's Load.</summary>
      protected void RF3K2( )
      {
         // wbStart 47 marks the grid as started before the refresh event E233K2 runs. The row
         // index is then reset to 1 ("0001"), so the first loaded row uses the first set of
         // control names.
         wbStart = 47;
         E233K2 ();
         nGXsfl_47_idx = 1;
         sGXsfl_47_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_47_idx), 4, 0), 4, "0");
         SubsflControlProps_472( ) ;
         // The page size is -1 when subGrddados_Rows is 0.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         fix_multi_value_controls( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // With Rows 0 the range is rows 1 to 10000. With Rows 10 and an offset of 20 it is 21
            // to 31, one row past the page, so after the page is read the cursor shows whether
            // another row follows.
            GXPagingFrom2 = (int)((subGrddados_Rows == 0) ? 1 : GRDDADOS_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)((subGrddados_Rows == 0) ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1);
            // The same filter values go to dynParam here and in subGrddados_fnc_Recordcount, so
            // the page and the count use the same filters; the paging bounds are passed twice to
            // execute.
            pr_default.dynParam(0, new Object[]{ new object[]{ AV27DatInicio, AV28DatFim, AV30RptStatus, A389RptDtaAssinatura, A393RptStatus, AV29RptRucEmi, A388RptRucEmi } });
            pr_default.execute(0, new Object[] {AV29RptRucEmi, AV27DatInicio, AV28DatFim, AV30RptStatus, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            GRDDADOS_nCurrentRecord = 0;
            // Stops at the cursor's end (status 101) or once a full page is loaded; with Rows 0
            // only the cursor's end stops it.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               // The nullable columns come with their n-flags, which are copied together so each
               // row knows which values are null.
               A439RptRepCodigo = H003K5_A439RptRepCodigo[0];
               n439RptRepCodigo = H003K5_n439RptRepCodigo[0];
               A393RptStatus = H003K5_A393RptStatus[0];
               A390RptSeq = H003K5_A390RptSeq[0];
               A389RptDtaAssinatura = H003K5_A389RptDtaAssinatura[0];
               A388RptRucEmi = H003K5_A388RptRucEmi[0];
               A391RptQtdComprovantes = H003K5_A391RptQtdComprovantes[0];
               n391RptQtdComprovantes = H003K5_n391RptQtdComprovantes[0];
               // Each row's values are placed in the A fields before E223K2 loads the row into the
               // grid.
               E223K2 ();
               pr_default.readNext(0);
            }
            // GRDDADOS_nEOF is 1 only when the cursor ran out, i.e. no row lies past this page.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 47 makes WB3K0 draw the grid's closing, the pager and the footer.
            wbEnd = 47;
            WB3K0( ) ;
         }
      }

      /// <summary>
      /// Counts the rows with cursor 1 and divides by the page size, rounding up. For 25 rows at 10
      /// per page, 25 % 10 = 5, so 2.5 is cut to 2 and 1 is added, giving 3. For 30 rows the result
      /// is exactly 3, and 0 rows give 0.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs cursor 1 with the filters but no paging bounds. The count comes back in the first
      /// slot of H003K9_AGRDDADOS_nRecordCount, and the cursor is closed before returning.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new object[]{ AV27DatInicio, AV28DatFim, AV30RptStatus, A389RptDtaAssinatura, A393RptStatus, AV29RptRucEmi, A388RptRucEmi } });
         pr_default.execute(1, new Object[] {AV29RptRucEmi, AV27DatInicio, AV28DatFim, AV30RptStatus});
         GRDDADOS_nRecordCount = H003K9_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      /// <summary>
      /// A positive Rows is the page size; any other value gives -1.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Offset divided by page size, cut down, plus one: an offset of 20 at 10 per page is page 3.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Going to the first page sets the offset to 0 and always returns 0.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Steps back a page only if a full page lies before the offset: an offset of 10 at 10 per
      /// page becomes 0. At offset 0 it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Page n starts at (n-1) times the page size, e.g. page 3 at 10 per page starts at 20. Page
      /// 0 or less goes to offset 0.
      /// </summary>
      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>A row's controls are named with its four-digit index, e.g. "RPTRUCEMI_0003".</summary>
      protected void SubsflControlProps_472( )
      {
         // These names depend on sGXsfl_47_idx, so the index must be set before this runs, as
         // RF3K2 and EVT3K2 do.
         edtavEditar_Internalname = "vEDITAR_"+sGXsfl_47_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_47_idx;
         edtRptRucEmi_Internalname = "RPTRUCEMI_"+sGXsfl_47_idx;
         edtavGridrptstatus_Internalname = "vGRIDRPTSTATUS_"+sGXsfl_47_idx;
         edtRptDtaAssinatura_Internalname = "RPTDTAASSINATURA_"+sGXsfl_47_idx;
         edtRptSeq_Internalname = "RPTSEQ_"+sGXsfl_47_idx;
         edtRptQtdComprovantes_Internalname = "RPTQTDCOMPROVANTES_"+sGXsfl_47_idx;
         edtRptRepCodigo_Internalname = "RPTREPCODIGO_"+sGXsfl_47_idx;
         edtavEnvio_Internalname = "vENVIO_"+sGXsfl_47_idx;
         edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_47_idx;
      }

      /// <summary>
      /// The parameters are ignored; only the controls are built and the page is initialized.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page wrapped: the message list is swapped for a local one, nGotPars and
      /// nGXWrapped are 1, and WB3K0 and WE3K2 then write the headers, form opening and form
      /// closing themselves. Both the message list and the wrapped flag are restored afterwards.
      /// The markup is written to the context, so the returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA3K2( ) ;
         WS3K2( ) ;
         WE3K2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      private short A194RepTipo ;
      private short A393RptStatus ;
      private short AV10ObjUsrAlterar ;
      private short AV11ObjUsrConsultar ;
      private short AV12ObjUsrExcluir ;
      private short AV13ObjUsrIncluir ;
      /// <summary>
      /// Current page as shown in the page combo (four digits).
      /// </summary>
      private short AV14PagAtual ;
      /// <summary>
      /// Status filter; one digit, drawn in the combo and copied into GXH_vRPTSTATUS.
      /// </summary>
      private short AV30RptStatus ;
      /// <summary>
      /// Page-size choice from the "Mostrando" combo (three digits).
      /// </summary>
      private short AV32Mostrando2 ;
      private short AV37i ;
      private short AV47EmpSucStatus ;
      private short AV50StatusDGI ;
      private short AV55ResTipCFE ;
      /// <summary>
      /// 1 when the last load reached the cursor's end, sent back as GRDDADOS_nEOF.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short GXt_int1 ;
      /// <summary>
      /// Any non-zero value stops start-up, drawing and row events.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 only on the getresponse path, where the page draws its own headers and form.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Titlebackstyle ;
      /// <summary>
      /// 47 when RF3K2 has finished loading, telling WB3K0 to draw the closing part.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A390RptSeq ;
      /// <summary>
      /// First and last row numbers passed to cursor 0, computed in RF3K2.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttBtnnovo_Visible ;
      private int edtRptDtaAssinatura_Backcolor ;
      private int edtRptDtaAssinatura_Enabled ;
      private int edtRptQtdComprovantes_Backcolor ;
      private int edtRptQtdComprovantes_Enabled ;
      private int edtRptRepCodigo_Enabled ;
      private int edtRptRucEmi_Backcolor ;
      private int edtRptRucEmi_Enabled ;
      private int edtRptSeq_Backcolor ;
      private int edtRptSeq_Enabled ;
      private int edtavDownload_Backcolor ;
      private int edtavDownload_Enabled ;
      private int edtavDownload_Visible ;
      private int edtavEditar_Backcolor ;
      private int edtavEditar_Enabled ;
      private int edtavEditar_Visible ;
      private int edtavEnvio_Backcolor ;
      private int edtavEnvio_Enabled ;
      private int edtavEnvio_Visible ;
      private int edtavExcluir_Backcolor ;
      private int edtavExcluir_Enabled ;
      private int edtavExcluir_Visible ;
      private int edtavGridrptstatus_Backcolor ;
      private int edtavGridrptstatus_Enabled ;
      private int edtavGridrptstatus_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalregistors_Enabled ;
      /// <summary>
      /// One-based index of the grid row whose control names are current.
      /// </summary>
      private int nGXsfl_47_idx=1 ;
      /// <summary>
      /// Rows drawn on the last load, sent back in nRC_GXsfl_47.
      /// </summary>
      private int nRC_GXsfl_47 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Borderwidth ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      /// <summary>
      /// Page size of the grid; 0 means no paging, and the page size then counts as -1.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long A193RepCodigo ;
      private long A391RptQtdComprovantes ;
      private long A439RptRepCodigo ;
      private long AV16TotalPaginas ;
      private long AV20EmpCodigo ;
      private long AV41Cor ;
      private long GRDDADOS_nCurrentRecord ;
      /// <summary>
      /// Zero-based offset of the page's first row, changed by the paging routines.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long GRDDADOS_nRecordCount ;
      private DateTime A389RptDtaAssinatura ;
      private DateTime AV27DatInicio ;
      private DateTime AV28DatFim ;
      private bool AV49isTemNoRepositorio ;
      /// <summary>
      /// Flag drawn as a check box and included in the form's footer hash.
      /// </summary>
      private bool AV52isVeioDaMesmaTela ;
      private bool Rfr0gs ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool n195RepArquivo ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n391RptQtdComprovantes ;
      private bool n439RptRepCodigo ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Set once WB3K0 has drawn the header part, cleared by START3K2.
      /// </summary>
      private bool wbLoad ;
      private string A195RepArquivo ;
      private string A195RepArquivo_Filename ;
      private string A195RepArquivo_Filetype ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string A388RptRucEmi ;
      private string AV21Envio ;
      private string AV29RptRucEmi ;
      private string AV36TotalRegistors ;
      private string AV39auxBtnHTML ;
      private string AV40gridRptStatus ;
      private string AV42Editar ;
      private string AV43Download ;
      private string AV48LinkDownload ;
      private string AV51MsgErrorDsc ;
      private string AV56Pgmname ;
      private string AV57Pgmdesc ;
      private string AV6Excluir ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXEncryptionTmp ;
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
      private string bttBtnnovo_Internalname ;
      private string bttBtnnovo_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string chkavIsveiodamesmatela_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavRptstatus_Internalname ;
      private string cmbavRptstatus_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtRptDtaAssinatura_Internalname ;
      private string edtRptDtaAssinatura_Jsonclick ;
      private string edtRptQtdComprovantes_Internalname ;
      private string edtRptQtdComprovantes_Jsonclick ;
      private string edtRptRepCodigo_Internalname ;
      private string edtRptRepCodigo_Jsonclick ;
      private string edtRptRucEmi_Internalname ;
      private string edtRptRucEmi_Jsonclick ;
      private string edtRptSeq_Internalname ;
      private string edtRptSeq_Jsonclick ;
      private string edtavDatfim_Internalname ;
      private string edtavDatfim_Jsonclick ;
      private string edtavDatinicio_Internalname ;
      private string edtavDatinicio_Jsonclick ;
      private string edtavDownload_Internalname ;
      private string edtavDownload_Jsonclick ;
      private string edtavEditar_Internalname ;
      private string edtavEditar_Jsonclick ;
      private string edtavEnvio_Internalname ;
      private string edtavEnvio_Jsonclick ;
      private string edtavExcluir_Internalname ;
      private string edtavExcluir_Jsonclick ;
      private string edtavGridrptstatus_Columnclass ;
      private string edtavGridrptstatus_Internalname ;
      private string edtavGridrptstatus_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblEnviartodos_Caption ;
      private string lblEnviartodos_Internalname ;
      private string lblEnviartodos_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Four-digit text form of nGXsfl_47_idx, used as the suffix of row control names.
      /// </summary>
      private string sGXsfl_47_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblArrumando_ie_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTbl_meio_Internalname ;
      private string tblTbl_principal_Internalname ;
      private SdtVariaveisGlobais AV18VariaveisGlobais ;
      private IGxSession AV19WebSession ;
      private SdtSDTBread AV34SDTBRead ;
      private GXWindow AV35Window ;
      private SdtSDTFiltrosReportesDiarios AV53SDTFiltrosReportesDiarios ;
      private msglist BackMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn GrddadosColumn ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private long[] H003K10_A193RepCodigo ;
      private short[] H003K10_A194RepTipo ;
      private string[] H003K10_A195RepArquivo ;
      private string[] H003K10_A196RepNome ;
      private string[] H003K10_A341RepExtArquivo ;
      private bool[] H003K10_n195RepArquivo ;
      private bool[] H003K10_n196RepNome ;
      private bool[] H003K10_n341RepExtArquivo ;
      /// <summary>
      /// Buffers of cursor 0; slot 0 holds the current row after execute or readNext.
      /// </summary>
      private string[] H003K5_A388RptRucEmi ;
      private DateTime[] H003K5_A389RptDtaAssinatura ;
      private int[] H003K5_A390RptSeq ;
      private long[] H003K5_A391RptQtdComprovantes ;
      private short[] H003K5_A393RptStatus ;
      private long[] H003K5_A439RptRepCodigo ;
      private bool[] H003K5_n391RptQtdComprovantes ;
      private bool[] H003K5_n439RptRepCodigo ;
      /// <summary>
      /// Buffer of cursor 1; slot 0 holds the row count.
      /// </summary>
      private long[] H003K9_AGRDDADOS_nRecordCount ;
      private msglist LclMsgLst ;
      private GXCheckbox chkavIsveiodamesmatela ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavRptstatus ;
      /// <summary>
      /// Rebuilt from scratch for the footer hash and for each row check, so entries never carry
      /// over between them.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Cursor 0 reads a page of rows and cursor 1 counts them; both are closed after use.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.IGxDataStore dsDefault ;
   }
}
