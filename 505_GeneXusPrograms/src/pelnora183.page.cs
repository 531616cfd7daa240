/*
 * Serves a paged web list of failed tasks. It reads the request's first parameter to tell AJAX
 * calls from full page requests, hands full requests to the master page, and draws a filter panel,
 * a grid numbered 137 and a pager. Control runs webExecute → INITWEB → ExecuteStartEvent (PAI62,
 * then STARTI62 reading the posted values) → DispatchEvents/EVTI62, which runs the posted event →
 * RenderHtmlContent/WEI62, which refreshes the grid through RFI62 and draws the body with WBI60.
 * Shared fields carry state between these steps: wbLoad and wbEnd tell WBI60 which part to draw,
 * nGXsfl_137_idx and sGXsfl_137_idx name the current grid row, and a nonzero GxWebError stops the
 * later steps. Posted values are checked against signed hashes: the page count through the form's
 * hsh field, and each row's keys through that row's own hsh_137_ field.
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
   /// Lista de Tareas con Error: the page's main piece, page cycle (PA/WS/START/EVT/WE, the grid's
   /// refresh), drawing (WBI60 and its tables), the grid's row names and row check, and its
   /// declarations, worked out from the page's pieces beside it (Start, Refresh, Load, the events
   /// of the dyn-event metadata, the posted values STRUPI60 reads, the control names of
   /// init_default_properties) in the way the built list pages (pelnora193, pelnora073) have them.
   /// The filter captions are the page's own where its messages or the grid's titles name the
   /// field ("Fecha Inicial", "RUT", "Status"...); the buttons' and pager's captions are ours.
   /// </summary>
   public partial class pelnora183 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a main page: it builds its own context and loads the data stores before
      /// taking "Default" from them, then sets the Blank theme. The constructor below instead
      /// reuses a caller's context, sets IsMain to false and sets no theme.
      /// </summary>
      public pelnora183( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pelnora183( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         // Calling code uses this entry; it runs the same path as a web request, through
         // ExecutePrivate.
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combos and check boxes must exist before INITWEB and the drawing, because
      /// fix_multi_value_controls, WBI60 and the row naming read them. webExecute therefore calls
      /// this method first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltrofilstatus = new GXCombobox();
         cmbavFiltrofiltipotarefa = new GXCombobox();
         chkavIsselecionado = new GXCheckbox();
         cmbavFilstatus = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         chkavIsfirst = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         // Runs on every request, before any parameter is read.
         initialize_properties( ) ;
         // The first URL parameter is examined only when no parameters have been taken yet
         // (nGotPars 0).
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because DecryptAjaxCall replaces it. A plain request gets
            // the raw value back in the last branch below.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" is a dynamic server call: the next parameter names it, and INITWEB returns
            // right after dyncall, so the local-storage step at the end is skipped.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed validity check sets GxWebError to 1. ExecuteStartEvent and
                  // RenderHtmlContent then skip their work, although webExecute still runs the
                  // master page and cleanup.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) || ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
            {
               // Only "gxajaxEvt" switches to event mode; "gxfullajaxEvt" passes the same check
               // without it. Both then treat the following parameter as the first one.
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
            else
            {
               // For any other first parameter the request must pass the non-AJAX check (argument
               // false). The raw, undecrypted value is then restored, because it is an ordinary
               // page parameter.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: the controls are created and initialized before INITWEB reads
         // parameters, since a dyncall may already use them.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In AJAX call mode the master page is not loaded at all; only cleanup runs after
         // INITWEB.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with this page's context, and
            // this page is registered as its data area before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an AJAX request with no error gets either the JSON
            // response or, when a redirect is pending, the headers followed by the redirect and
            // the queued AJAX commands.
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
         // Reached on every path through webExecute, including the early returns inside INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PAI62( ) ;
         // The return value is 1 in AJAX call mode and 0 otherwise. STARTI62, and so the reading
         // of posted values, runs only for a non-AJAX-call request while GxWebError is still 0.
         // For example, a "dyncall" request returns 1 and never reads the form.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTI62( ) ;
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
         // A BASE element is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added unless the page is wrapped (nGXWrapped 1); in that case WBI60
         // draws the page's own head.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The query strings after the script names vary their URLs by build number or by cache
         // token.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body starts fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, with autocomplete off and browser validation
         // off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora183.aspx") +"\">") ;
         // These three empty hidden fields carry the event name, grid id and row id that EVTI62
         // reads from the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input, hidden at zero height, sits at the top of the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The page count is the one value the post checks (STRUPI60 rebuilds the page's "hsh" from
      /// it); the count's and the page's collections go with the form, as the events' iparms name them.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Both this token and forbiddenHiddens below format the count with the same 18-place
         // picture. The string rebuilt from the post must therefore match them character for
         // character, or the check fails.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         // GXKey is the site key used for the encrypted hsh written below.
         GXKey = Crypto.GetSiteKey( );
         // The number of grid rows drawn (nRC_GXsfl_137) is posted back as an integer with up to 8
         // digits and no decimals.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_137", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_137), 8, 0, ",", "")));
         // In an AJAX reply both collections are sent as attribute assignments; in a full page
         // they are written as hidden SDT values.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTNUC021", AV5SDTNUC021);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOUNTSDTNUC021", AV9CountSDTNUC021);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTNUC021", AV5SDTNUC021);
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOUNTSDTNUC021", AV9CountSDTNUC021);
         }
         // The grid's paging state also travels with the form: the first record on the page (15
         // digits), the end-of-file flag (1 digit) and the record count (5 digits).
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
         // A new GXProperties is built on each call, so entries never carry over from an earlier
         // signing.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA183");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         // hsh holds the encrypted hash of the salt "hshPELNORA183" together with the formatted
         // page count.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The info log receives the hashed inputs as clear JSON.
         GXUtil.WriteLogInfo("pelnora183:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields and the hash come first, then the focus control, the AJAX key, the
         // security token, component objects, server commands and state. The form closes only
         // after all of them, and the scripts are included after the closing tag.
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
         // Nothing is drawn in AJAX call mode or after an error. Otherwise WEI62 is wrapped in a
         // div whose class is "gx-ct-body " plus Form.Class plus "-fx". A blank Form.Class gives
         // "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEI62( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTI62( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // false, which agrees with the data-HasEnter="false" attribute written on the body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The same action URL that the form posts to.
         return formatLink("pelnora183.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA183" ;
      }

      public override string GetPgmdesc( )
      {
         return "Lista de Tareas con Error" ;
      }

      /// <summary>
      /// The page body: the title and message, the filters, the actions, the grid, the pager and the
      /// footer. Called per grid row and once after the rows; the first call draws up to the grid's
      /// start, the call after the rows (wbEnd 137) closes the grid and draws the rest.
      /// </summary>
      protected void WBI60( )
      {
         // In an AJAX request, output is disabled while the body is built; the grid is still
         // handed to the AJAX context below through ajax_rsp_assign_grid.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only before the first draw; wb_table2_150_I62 sets it to true. The
         // message, title and filter tables are therefore drawn once, and later calls pass false
         // so that table1 draws nothing.
         if ( ! wbLoad )
         {
            // A wrapped page (nGXWrapped 1) writes its own head and form start here instead of
            // through the master page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA183.htm");
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA183.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            wb_table1_12_I62( true) ;
         }
         else
         {
            wb_table1_12_I62( false) ;
         }
         // RFI62 sets wbEnd to 137 after the rows are loaded. It is reset to 0 at once, so a later
         // call cannot close the grid a second time.
         if ( wbEnd == 137 )
         {
            wbEnd = 0;
            // The row index stops one past the last row drawn. For example, an index of 6 after
            // the rows gives nRC_GXsfl_137 = 5.
            nRC_GXsfl_137 = (int)(nGXsfl_137_idx-1);
            // A wrapped grid is closed as a plain table. Otherwise an empty container div is
            // written and the grid's data is handed to the client.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // A full, non-SPA page carries the grid's definition as JavaScript source. AJAX and
               // SPA requests carry only the values, as a hidden field through the context; a full
               // page writes them as a raw input instead.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The pager and footer are drawn only in this closing call, after the grid.
            wb_table2_150_I62( true) ;
         }
      }

      /// <summary>
      /// A text block with no click action, drawn with the same help link as the rest of the page.
      /// </summary>
      void Label( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA183.htm");
      }

      void Button( string name, string caption, string evt, string cls, int enabled )
      {
         // The click first sets the grid event for grid 137 (Str with 3 places gives "137"), then
         // posts evt. For example, "E\\'PRIMEIRO\\'." is the escaped form of E'PRIMEIRO'. EVTI62
         // drops the E and the trailing period and matches 'PRIMEIRO'.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(137), 3, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA183.htm");
      }

      /// <summary>
      /// The filters (RUT, branch, status; start and end date, task type, e-mail), the search and
      /// the retry of the ticked rows, then the grid's start.
      /// </summary>
      protected void wb_table1_12_I62( bool wbgen )
      {
         // With wbgen false nothing is written; WBI60 passes false on every call after the first.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "RUT");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock9_Internalname, "Codigo de la sucursal");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock6_Internalname, "Status");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The RUT filter allows 12 visible characters and 12 at most.
            GxWebStd.gx_single_line_edit( context, edtavFiltrofilruc_Internalname, StringUtil.RTrim( AV20FiltroFilRUC), StringUtil.RTrim( context.localUtil.Format( AV20FiltroFilRUC, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrofilruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA183.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The branch code is a 10-digit numeric input. It is posted as plain digits and shown
            // through the ZZZZZZZZZ9 picture.
            GxWebStd.gx_single_line_edit( context, edtavFiltroempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41FiltroEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41FiltroEmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltroempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA183.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrofilstatus, cmbavFiltrofilstatus_Internalname, StringUtil.RTrim( AV21FiltroFilStatus), 1, cmbavFiltrofilstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA183.htm");
            // The combo's CurrentValue is set after drawing, to the right-trimmed status.
            cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock4_Internalname, "Fecha Inicial");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "Fecha Final");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock8_Internalname, "Tipo da tarefa");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock7_Internalname, "FilEmailEnvio");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Both dates are shown through the 16-character picture "99/99/9999 99:99", which
            // matches the field length of 16.
            GxWebStd.gx_single_line_edit( context, edtavFiltrofechainicial_Internalname, context.localUtil.TToC( AV18FiltroFechaInicial, 10, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV18FiltroFechaInicial, "99/99/9999 99:99"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrofechainicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 16, "chr", 1, "row", 16, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA183.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFiltrofechafinal_Internalname, context.localUtil.TToC( AV17FiltroFechaFinal, 10, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV17FiltroFechaFinal, "99/99/9999 99:99"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrofechafinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 16, "chr", 1, "row", 16, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA183.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The task type is written as a trimmed number of up to 4 digits; for example, 3
            // becomes "3".
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrofiltipotarefa, cmbavFiltrofiltipotarefa_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0)), 1, cmbavFiltrofiltipotarefa_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA183.htm");
            cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
            context.WriteHtmlText( "</td><td>") ;
            // The e-mail filter is 40 characters wide and accepts up to 300.
            GxWebStd.gx_single_line_edit( context, edtavFiltrofilemailenvio_Internalname, AV19FiltroFilEmailEnvio, StringUtil.RTrim( context.localUtil.Format( AV19FiltroFilEmailEnvio, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrofilemailenvio_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 300, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA183.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Buscar posts the same event as the pager's Primero button, so both run E14I62.
            Button( bttBtnpesquisar_Internalname, "Buscar", "E\\'PRIMEIRO\\'.", "btn-primario", 1);
            // Posts 'REINTENTARSELECIONADOS', which EVTI62 sends to E11I62.
            Button( bttBtnreprocessarselecionados_Internalname, "Reintentar envío", "E\\'REINTENTARSELECIONADOS\\'.", "btn-secundario", 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The grid takes the page's wrap mode before StartGridControl137 opens it. Its rows
            // are added during the load, and WBI60 closes it afterwards.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl137( ) ;
         }
      }

      /// <summary>
      /// The pager ("Mostrando [rows a page] [total] registro(s)", first and previous, "Página
      /// [page] [pages]", next and last), then Volver and the link back to the top.
      /// </summary>
      protected void wb_table2_150_I62( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            Label( lblTextblock2_Internalname, "Mostrando");
            // The Mostrando combo posts "EVMOSTRANDO2.CLICK."; after EVTI62 strips the E and the
            // period this becomes VMOSTRANDO2.CLICK, which runs E12I62.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 4, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA183.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 4, 0));
            // The total record count is shown as text, and its enabled state comes from
            // edtavTotalregistors_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV34TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV34TotalRegistors, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA183.htm");
            Label( lblTextblock666_Internalname, "registro(s)");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            // The four pager buttons take their class and enabled state from fields, unlike the
            // Volver button, whose class and state are fixed.
            Button( bttBtn_primeiro_Internalname, "Primero", "E\\'PRIMEIRO\\'.", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "E\\'ANTERIOR\\'.", bttBtn_anterior_Class, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página");
            // The page combo carries values of up to 18 digits. RFI62 clears its items before each
            // refresh, so it offers only the items added after that.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA183.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
            // The total page count is shown with the same 18-digit picture that is signed in
            // SendCloseFormHiddens.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA183.htm");
            Button( bttBtn_proximo_Internalname, "Siguiente", "E\\'PROXIMO\\'.", bttBtn_proximo_Class, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "E\\'ULTIMO\\'.", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            Button( bttBtnvoltar_Internalname, "Volver", "E\\'VOLTAR\\'.", "btn-secundario btn-voltar", 1);
            // The "Arriba" link jumps to the MAINFORM anchor at the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA183.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The first-load flag travels with the form (its check box is hidden), so the defaults
            // of S122 apply only once.
            GxWebStd.gx_hidden_field( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV24isFirst));
         }
         // wbLoad is set to true even when wbgen is false, so every later WBI60 call skips the
         // page head.
         wbLoad = true;
      }

      protected void STARTI62( )
      {
         // The drawing state and the handled and return flags are reset before STRUPI60 reads the
         // posted values.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The page description is added as the description meta item.
         Form.Meta.addItem("description", "Lista de Tareas con Error", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPI60( ) ;
      }

      protected void WSI62( )
      {
         // The posted values are read before the event runs, so the handlers see the current
         // filters and rows.
         STARTI62( ) ;
         EVTI62( ) ;
      }

      /// <summary>
      /// Runs the posted event (the dyn-event metadata's handlers): the page-size and page combos,
      /// the pager buttons ('PRIMEIRO' is also the search), the retry of the ticked rows, Volver and
      /// a row's retry (VREENVIAR.CLICK with its row number), whose keys are read and checked first.
      /// </summary>
      protected void EVTI62( )
      {
         // Only a POST can carry an event; a GET request is just drawn.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs once a redirect is pending, the user has returned, or an error has
            // been raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the event type. For example, "E'PRIMEIRO'." gives
                  // type "E" and leaves "'PRIMEIRO'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A trailing "." marks a page event, which is dropped before the match. Any
                     // other ending is a grid row event that carries its row number.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Exactly one handler runs, chosen by exact string match; a name that
                        // matches none of them runs nothing.
                        if ( StringUtil.StrCmp(sEvt, "'REINTENTARSELECIONADOS'") == 0 )
                        {
                           E11I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E12I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E14I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E15I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17I62 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           E18I62 ();
                        }
                     }
                     else
                     {
                        // For a row event the last four characters are the row number. For
                        // example, "VREENVIAR.CLICK.0003" splits into "VREENVIAR.CLICK." and
                        // "0003".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "VREENVIAR.CLICK.") == 0 )
                        {
                           // "0003" becomes 3 (rounded half to even) and is padded back to "0003".
                           // That text then names the row's controls.
                           nGXsfl_137_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           sGXsfl_137_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_137_idx), 4, 0), 4, "0");
                           SubsflControlProps_1372( ) ;
                           // The row's branch code and sequence are read from that row's own
                           // posted fields, before their hash is checked.
                           AV10EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           AV15FilSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilsequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           CheckSecurityRowI6137( sGXsfl_137_idx) ;
                           if ( GxWebError != 0 )
                           {
                              // When the check fails, the handler is skipped and the 403 response
                              // already written stands.
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E21I62 ();
                        }
                     }
                  }
                  // The event counts as handled whenever the event name was not empty, even if no
                  // handler matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEI62( )
      {
         // Refresh runs only when no redirect is pending, and the form is closed only if the
         // refresh did not start one.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs marks that a refresh is under way.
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

      protected void PAI62( )
      {
         // nDonePA makes init_web_controls run only once per page instance.
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // Only when the page-size combo has items, AV26Mostrando2 is run through the combo's
         // getValidValue and converted back to a number.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV26Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      public void Refresh( )
      {
         // Public entry to the grid refresh, called from WEI62.
         RFI62( ) ;
      }

      /// <summary>
      /// The grid's refresh (E22I62: the count, the page's rows and the pager) runs before its load
      /// (E20I62), which sends the rows; the page combo's items are rebuilt by the refresh.
      /// </summary>
      protected void RFI62( )
      {
         // In AJAX call mode the old rows are cleared, so the reply carries only the rows loaded
         // now.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart 137 marks grid 137 as being drawn.
         wbStart = 137;
         cmbavPagatual.removeAllItems();
         /* Execute user event: Refresh */
         E22I62 ();
         // Row numbering starts again at 1 and "0001" before the load adds rows.
         nGXsfl_137_idx = 1;
         sGXsfl_137_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_137_idx), 4, 0), 4, "0");
         SubsflControlProps_1372( ) ;
         bGXsfl_137_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // On a pending redirect or a user return the load is skipped, and the grid is not closed
         // from here.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1372( ) ;
            /* Execute user event: Load */
            E20I62 ();
            // wbEnd is set to 137 just before WBI60, which tells WBI60 to close the grid and draw
            // the pager.
            wbEnd = 137;
            WBI60( ) ;
         }
         bGXsfl_137_Refreshing = true;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         // Returns the constant -1, whatever value the page-size combo holds.
         return (int)(-1) ;
      }

      protected void before_start_formulas( )
      {
         // Keeps the program's description and name in variables, with the same values as
         // GetPgmdesc and GetPgmname.
         AV43Pgmdesc = "Lista de Tareas con Error";
         AV42Pgmname = "PELNORA183";
         fix_multi_value_controls( ) ;
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. vFILRUC_0003.</summary>
      protected void SubsflControlProps_1372( )
      {
         SubsflControlProps( sGXsfl_137_idx);
      }

      /// <summary>The same names for a posted row that the retry of the ticked rows reads back.</summary>
      protected void SubsflControlProps_fel_1372( )
      {
         SubsflControlProps( sGXsfl_137_fel_idx);
      }

      void SubsflControlProps( string row )
      {
         // All eight control names of a row are set from its 4-digit text. This must run before a
         // row's posted values are read, as EVTI62 does it.
         chkavIsselecionado_Internalname = "vISSELECIONADO_"+row;
         edtavEmpcodigo_Internalname = "vEMPCODIGO_"+row;
         edtavFilsequencial_Internalname = "vFILSEQUENCIAL_"+row;
         edtavFilruc_Internalname = "vFILRUC_"+row;
         cmbavFilstatus_Internalname = "vFILSTATUS_"+row;
         edtavFilfchhorejecucion_Internalname = "vFILFCHHOREJECUCION_"+row;
         edtavFilerrdesc_Internalname = "vFILERRDESC_"+row;
         edtavReenviar_Internalname = "vREENVIAR_"+row;
      }

      protected void send_integrity_lvl_hashesI62( )
      {
      }

      /// <summary>
      /// A posted row's keys (branch and sequence) must reproduce the hash that sendsecurityrow_1372
      /// signed for that row; otherwise the request ends in 403.
      /// </summary>
      protected void CheckSecurityRowI6137( string sGXChecksfl_idx )
      {
         // For row "0003" the salt is "hsh_137_0003PELNORA183", and the posted hash is read from
         // the field "hsh_137_0003".
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_137_" + sGXChecksfl_idx+"PELNORA183");
         // The keys go through the same ZZZZZZZZZ9 picture used when the row was signed; any other
         // formatting would break the match.
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV10EmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FilSequencial", context.localUtil.Format( (decimal)(AV15FilSequencial), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_137_" + sGXChecksfl_idx);
         // A mismatch sets GxWebError to 1 and writes a 403 status and a short error page. EVTI62
         // then returns without running the row's handler.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora183:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected void define_styles( )
      {
         // The theme's stylesheet carries the cache token as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The Spanish message script and the page's own script are added after the form has
         // closed.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora183.js", "?2026121509463400", false, true, false);
      }

      /// <summary>
      /// The page size chosen in the Mostrando combo, kept to the combo's values by
      /// fix_multi_value_controls.
      /// </summary>
      private short AV26Mostrando2 ;
      private short AV36FiltroFilTipoTarefa ;
      /// <summary>
      /// The grid's end-of-file flag, posted as a single digit.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 until a check fails. A value of 1 stops the start event, the content drawing and any
      /// further event handling.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 once init_web_controls has run.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// 1 when the page writes its own head and form; 0 makes the body start transparent.
      /// </summary>
      private short nGXWrapped ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Titlebackstyle ;
      /// <summary>
      /// wbEnd and wbStart hold either 137, the grid's number, or 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV37Cont ;
      private int AV40qtdProcessados ;
      private int AV44GXV1 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavEmpcodigo_Enabled ;
      private int edtavEmpcodigo_Visible ;
      private int edtavFilerrdesc_Enabled ;
      private int edtavFilerrdesc_Visible ;
      private int edtavFilfchhorejecucion_Enabled ;
      private int edtavFilfchhorejecucion_Visible ;
      private int edtavFilruc_Enabled ;
      private int edtavFilruc_Visible ;
      private int edtavFilsequencial_Enabled ;
      private int edtavFilsequencial_Visible ;
      private int edtavReenviar_Enabled ;
      private int edtavReenviar_Visible ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      /// <summary>
      /// Numeric and text indexes for rows read back from the post; the text form starts at "0001".
      /// </summary>
      private int nGXsfl_137_fel_idx=1 ;
      /// <summary>
      /// The index of the current grid row, written as 4-digit text in sGXsfl_137_idx.
      /// </summary>
      private int nGXsfl_137_idx=1 ;
      /// <summary>
      /// The number of rows drawn, posted back with the form.
      /// </summary>
      private int nRC_GXsfl_137 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long AV10EmpCodigo ;
      private long AV15FilSequencial ;
      private long AV22i ;
      private long AV27PagAtual ;
      /// <summary>
      /// The total page count; it is signed into hsh and into gxhash_vTOTALPAGINAS.
      /// </summary>
      private long AV33TotalPaginas ;
      private long AV41FiltroEmpCodigo ;
      /// <summary>
      /// The first record on the page, posted with up to 15 digits.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private decimal AV29resto ;
      private string AV11FilEmailEnvio ;
      private string AV12FilErrDesc ;
      private string AV14FilRuc ;
      private string AV16FilStatus ;
      private string AV19FiltroFilEmailEnvio ;
      private string AV20FiltroFilRUC ;
      private string AV21FiltroFilStatus ;
      private string AV28Reenviar ;
      /// <summary>
      /// The total record count, held as text for display.
      /// </summary>
      private string AV34TotalRegistors ;
      private string AV42Pgmname ;
      private string AV43Pgmdesc ;
      private string AV7AuxMsgExcluir ;
      private string AV8BtnBaseHTML ;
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
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnreprocessarselecionados_Internalname ;
      private string bttBtnreprocessarselecionados_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string chkavIsfirst_Internalname ;
      private string chkavIsselecionado_Internalname ;
      private string ClassString ;
      private string cmbavFilstatus_Internalname ;
      private string cmbavFilstatus_Jsonclick ;
      private string cmbavFiltrofilstatus_Internalname ;
      private string cmbavFiltrofilstatus_Jsonclick ;
      private string cmbavFiltrofiltipotarefa_Internalname ;
      private string cmbavFiltrofiltipotarefa_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmpcodigo_Jsonclick ;
      private string edtavFilerrdesc_Internalname ;
      private string edtavFilerrdesc_Jsonclick ;
      private string edtavFilfchhorejecucion_Internalname ;
      private string edtavFilfchhorejecucion_Jsonclick ;
      private string edtavFilruc_Internalname ;
      private string edtavFilruc_Jsonclick ;
      private string edtavFilsequencial_Internalname ;
      private string edtavFilsequencial_Jsonclick ;
      private string edtavFiltroempcodigo_Internalname ;
      private string edtavFiltroempcodigo_Jsonclick ;
      private string edtavFiltrofechafinal_Internalname ;
      private string edtavFiltrofechafinal_Jsonclick ;
      private string edtavFiltrofechainicial_Internalname ;
      private string edtavFiltrofechainicial_Jsonclick ;
      private string edtavFiltrofilemailenvio_Internalname ;
      private string edtavFiltrofilemailenvio_Jsonclick ;
      private string edtavFiltrofilruc_Internalname ;
      private string edtavFiltrofilruc_Jsonclick ;
      private string edtavReenviar_Internalname ;
      private string edtavReenviar_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string GXt_char1 ;
      /// <summary>
      /// The hash posted for the row currently being checked.
      /// </summary>
      private string hsh ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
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
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string ROClassString ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_137_fel_idx="0001" ;
      /// <summary>
      /// The current row as 4-digit text, such as "0001"; every row control name ends with it.
      /// </summary>
      private string sGXsfl_137_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string StyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string TempTags ;
      private DateTime AV13FilFchHorEjecucion ;
      private DateTime AV17FiltroFechaFinal ;
      private DateTime AV18FiltroFechaInicial ;
      private DateTime AV38dataAux ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// The first-load flag, posted in a hidden field by wb_table2_150_I62.
      /// </summary>
      private bool AV24isFirst ;
      private bool AV39isSelecionado ;
      /// <summary>
      /// Set to true by RFI62 both before and after the row load.
      /// </summary>
      private bool bGXsfl_137_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Set by WEI62 before each refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// false until the page head and filters have been drawn once.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Both collections are sent with the form on every render, as attributes in AJAX replies and
      /// as hidden SDTs otherwise.
      /// </summary>
      private GXBaseCollection<SdtSDTNUC021_Item> AV5SDTNUC021 ;
      private GXBaseCollection<SdtSDTNUC021_Item> AV9CountSDTNUC021 ;
      private GXBaseCollection<SdtSDTNUC021_Item> GXt_objcol_SdtSDTNUC021_Item3 ;
      private GXCheckbox chkavIsfirst ;
      private GXCheckbox chkavIsselecionado ;
      private GXCombobox cmbavFilstatus ;
      private GXCombobox cmbavFiltrofilstatus ;
      private GXCombobox cmbavFiltrofiltipotarefa ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// The salt and values that are hashed, rebuilt for each signing and for each check.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// The grid control for grid 137: its rows are cleared in AJAX call mode, and it is handed to
      /// the client when WBI60 closes it.
      /// </summary>
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private IGxDataStore dsDefault ;
      private IGxSession AV6WebSession ;
      private SdtSDTBread AV30SDTBRead ;
      private SdtSDTFila_Email AV31SDTFila_Email ;
      private SdtSDTFiltrosTarefas AV32SDTFiltrosTarefas ;
      private SdtSDTNUC021_Item AV25item ;
      private SdtVariaveisGlobais AV35VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
