/*
 * Serves the system users' list: filters, a paged grid of users with per-row actions, and a pager.
 * webExecute builds the controls, resets the fields and reads the entry parameter, then hands a
 * non-Ajax request to the master page with this page as its data area. ExecuteStartEvent,
 * DispatchEvents and RenderHtmlContent are the page's start, event and drawing steps, and the
 * drawing step refreshes the grid through RF7Y2. RF7Y2 reads one page of filtered users and adds
 * each one as a row through sendrow_542. The first WB7Y0 call draws the layout through the
 * wb_table chain, and the wbEnd value 54 tells that chain to close the grid and draw the pager.
 * Filter and paging values travel in hidden fields that EVT7Y2 reads back on the next post.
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
   /// The system users' list (Usuarios del Sistema): its main piece, page cycle and drawing, worked
   /// out from the page's pieces beside it (its events, routines, grid header and column list,
   /// control names, dyn-event metadata) in the way the built list pages (pelnora054, pelnora106)
   /// have them.
   /// </summary>
   public partial class pelnora057 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor. The page makes its own context, loads the data stores, takes the
      /// Default one, sets the Blank theme and marks itself main, so cleanup will close the
      /// connections it opened.
      /// </summary>
      public pelnora057( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for a page run inside a caller's context. IsMain is false, so cleanup leaves
      /// the caller's connections open, and no theme is set here.
      /// </summary>
      public pelnora057( IGxContext context )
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
      /// isStatic is cleared before webExecute, so execute always runs the page in its dynamic
      /// form.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the page's combos and checkboxes. webExecute calls this before initialize, which
      /// sets Enabled on three of them; in the opposite order those combos would still be null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltipousuario = new GXCombobox();
         cmbavUsuativocombo = new GXCombobox();
         cmbavFilusuarioconfirmado = new GXCombobox();
         cmbavUsrtpologin = new GXCombobox();
         chkUsrCorporativo = new GXCheckbox();
         chkUsrAtivo = new GXCheckbox();
         cmbavUsuarioconfirmado = new GXCombobox();
         cmbavTipousuario = new GXCombobox();
         cmbavGridstatus = new GXCombobox();
         cmbUsrTpoLogin = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>The page takes no parameters: only the Ajax modes are told apart here.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The entry parameter is read only while nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted so the Ajax modes can be told apart. The raw form
            // is kept so that a plain request can restore it afterwards.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // A "dyncall" request is checked as Ajax and handed to dyncall with the next
               // parameter. The method then returns without checking local storage support.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed Ajax check sets GxWebError to 1. ExecuteStartEvent then skips
                  // START7Y2 and RenderHtmlContent draws nothing, but webExecute still runs
                  // cleanup.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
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
               // A full Ajax event is checked like gxajaxEvt, but the page is not switched to Ajax
               // event mode here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain request is checked with false and gets back its undecrypted first
               // parameter.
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
      /// Handles one request in a fixed order: controls are built, fields are reset, and then
      /// INITWEB reads the entry parameter. cleanup runs at the end in every case, including an
      /// Ajax call and an INITWEB that stopped early.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this page as its
            // data area before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an error-free Ajax request gets one of two responses.
            // Without a pending redirect it gets the JSON response; with one, it gets the headers,
            // the redirect to wjLoc and the queued Ajax commands.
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
      /// Runs PA7Y2 and then START7Y2, but START7Y2 only for a non-Ajax request with no error. The
      /// return value is 1 in Ajax call mode and 0 otherwise. For example, a normal page load whose
      /// INITWEB failed returns 0 and skips START7Y2.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA7Y2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7Y2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head (title, an optional BASE tag from sDynURL, styles and scripts), then opens
      /// the body and the MAINFORM form, which posts back to this page.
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
         // Master page styles are added unless the page is wrapped (nGXWrapped 1).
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
         // The body says the form has an Enter event and does not skip Enter, which matches
         // HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body colors come from the form's back and text colors.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped 0 the body is written fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when the form's Background is not blank after
         // trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora057.aspx") + "\">");
         // These three hidden fields carry the posted event's name, grid id and row id. EVT7Y2
         // reads them back through cgiGet.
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

      /// <summary>
      /// The filters as they were drawn (GXH_: STRUP7Y0 goes back to the first page when one of
      /// them changed), the grid's row count and its paging state. The Start event rebuilds the rest
      /// (the globals, the cloud and feature flags) on every request.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vUSRNOME", AV30UsrNome);
         GxWebStd.gx_hidden_field( context, "GXH_vUSREMAIL", AV40UsrEmail);
         GxWebStd.gx_hidden_field( context, "GXH_vUSRCHAVEPARCEIRO", AV70UsrChaveParceiro);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTIPOUSUARIO", AV47FilTipoUsuario);
         GxWebStd.gx_hidden_field( context, "GXH_vUSUATIVOCOMBO", StringUtil.RTrim( AV31Usuativocombo));
         GxWebStd.gx_hidden_field( context, "GXH_vFILUSUARIOCONFIRMADO", StringUtil.RTrim( AV68FilUsuarioConfirmado));
         // The login type is sent as text, so 1 becomes "1". EVT7Y2 parses it back with CToN and
         // compares it as a number.
         GxWebStd.gx_hidden_field( context, "GXH_vUSRTPOLOGIN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71UsrTpoLogin), 2, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_54 is the number of rows sent, set when the grid was closed. The first-record
         // offset, nEOF and the page size let the next post rebuild the same page.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_54", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_54), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// SendCloseFormHiddens runs first, so the filter and paging fields sit inside MAINFORM and
      /// are posted back with the next event. Only after the state is written is the form closed
      /// and the script list added.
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
      /// Draws only for a non-Ajax request with no error. The body div gets "gx-ct-body" plus the
      /// form's class and "-fx"; a blank class gives "gx-ct-body Form-fx". WE7Y2 writes the content
      /// inside that div.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7Y2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT7Y2( ) ;
      }

      /// <summary>
      /// Returning true lets a posted ENTER event be dispatched by EVT7Y2.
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
         return formatLink("pelnora057.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA057" ;
      }

      public override string GetPgmdesc( )
      {
         return "Usuarios del Sistema" ;
      }

      /// <summary>
      /// The first call (from the first sendrow_542, or from RF7Y2 when no row is read) writes the
      /// message list and the layout up to the open grid; later calls walk the same chain with
      /// false, which writes nothing until wbEnd is 54, when the grid is closed and the pager and
      /// the footer follow.
      /// </summary>
      protected void WB7Y0( )
      {
         // For an Ajax request, output is switched off, so the layout chain below writes nothing
         // to the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only until wb_table1_3_7Y2e runs, because START7Y2 clears it and that
         // method sets it. The message list and the layout are therefore drawn once per request.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opens its own form at this point.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA057.htm");
            // true makes the chain write the layout; false only walks the chain so that the
            // grid-closing step in wb_table3_13_7Y2e can run.
            wb_table1_3_7Y2( true) ;
         }
         else
         {
            wb_table1_3_7Y2( false) ;
         }
      }

      /// <summary>
      /// Closes the outer table and adds the footer: a back button and a link to the top of the
      /// form. wbLoad is set whatever wbgen is, so every later WB7Y0 call walks the chain with
      /// false.
      /// </summary>
      protected void wb_table1_3_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // Like every button on the page, it first makes grid 54 the event's grid and then
            // posts "E'VOLTAR'.". EVT7Y2 strips the kind and the dot and matches "'VOLTAR'", which
            // runs E187Y2.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'VOLTAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)1, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>The content table: the filters, the search and new buttons, the grid and the pager.</summary>
      protected void wb_table2_10_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_13_7Y2( true) ;
         }
         else
         {
            wb_table3_13_7Y2( false) ;
         }
      }

      /// <summary>
      /// Closes the filter table, adds the Buscar and Nuevo buttons and opens the grid. Separately,
      /// when wbEnd is 54 it closes the grid and goes on to the pager.
      /// </summary>
      protected void wb_table3_13_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10 floatLeft";
            StyleString = "";
            // Buscar posts "EENTER.", which EVT7Y2 reads as ENTER. Nuevo posts "E'INCLUIR'.",
            // which reaches E177Y2.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
            ClassString = "btn-secundario btn-md mt10 floatRight";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Nuevo", bttBtnnovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'INCLUIR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            // The grid is opened only in the drawing pass, so StartGridControl54 runs once per
            // request.
            StartGridControl54( ) ;
         }
         // RF7Y2 sets wbEnd to 54 only after the last row of the page, so the grid closes once its
         // rows are all added. Resetting wbEnd to 0 keeps a later pass from closing it again.
         if ( wbEnd == 54 )
         {
            wbEnd = 0;
            // nGXsfl_54_idx points one past the last row sent: after rows 1 to 3 it is 4, so the
            // count is 3.
            nRC_GXsfl_54 = (int)(nGXsfl_54_idx-1);
            // A wrapped grid was written as an HTML table, so only its tags are closed. Otherwise
            // an empty container div is written and the rows travel as grid data assigned to the
            // Ajax response.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // Ajax and SPA requests get only the row values. A full page also gets the grid's
               // JavaScript source, with the values in a hidden input beside it.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            // The pager is drawn with true only in the pass that closed the grid; in every other
            // pass the chain is walked with false.
            wb_table4_74_7Y2( true) ;
         }
         else
         {
            wb_table4_74_7Y2( false) ;
         }
      }

      /// <summary>The filters: name, e-mail, partner key, user type, state, confirmation and login type.</summary>
      protected void wb_table3_13_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtusrnome_Internalname, "Nombre del Usuario", "", "", lblTxtusrnome_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtusremail_Internalname, "E-mail del usuario", "", "", lblTxtusremail_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The partner-key label, the user-type label and the confirmation label take their
            // visibility from fields that are not set in this method. The partner-key field and
            // the user-type and confirmation combos do the same.
            GxWebStd.gx_label_ctrl( context, lblTxtclasocio_Internalname, "Clave del Socio", "", "", lblTxtclasocio_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtclasocio_Visible, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTbtipo_Internalname, "Tipo Usuario", "", "", lblTbtipo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTbtipo_Visible, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Estado", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "¿Email confirmado?", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTextblock7_Visible, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Login", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            // The name filter is shown through the "@!" picture, the same one the name column
            // uses.
            GxWebStd.gx_single_line_edit( context, edtavUsrnome_Internalname, AV30UsrNome, StringUtil.RTrim( context.localUtil.Format( AV30UsrNome, "@!")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,29);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsrnome_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 120, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUsremail_Internalname, AV40UsrEmail, StringUtil.RTrim( context.localUtil.Format( AV40UsrEmail, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsremail_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "email", "", 40, "chr", 1, "row", 80, 0, 0, 0, 1, -1, 0, true, "", "start", true, "", "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUsrchaveparceiro_Internalname, AV70UsrChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV70UsrChaveParceiro, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsrchaveparceiro_Jsonclick, 0, "Attribute", "", "", "", "", edtavUsrchaveparceiro_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltipousuario, cmbavFiltipousuario_Internalname, StringUtil.RTrim( AV47FilTipoUsuario), 1, cmbavFiltipousuario_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", cmbavFiltipousuario.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "", true, 0, "HLP_PELNORA057.htm");
            // After a combo is drawn, its current value is set and its item list is sent to the
            // client with AssignProp, so the client's combo holds the same items and selection as
            // the server's.
            cmbavFiltipousuario.CurrentValue = StringUtil.RTrim( AV47FilTipoUsuario);
            AssignProp("", false, cmbavFiltipousuario_Internalname, "Values", (string)(cmbavFiltipousuario.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavUsuativocombo, cmbavUsuativocombo_Internalname, StringUtil.RTrim( AV31Usuativocombo), 1, cmbavUsuativocombo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,37);\"", "", true, 0, "HLP_PELNORA057.htm");
            cmbavUsuativocombo.CurrentValue = StringUtil.RTrim( AV31Usuativocombo);
            AssignProp("", false, cmbavUsuativocombo_Internalname, "Values", (string)(cmbavUsuativocombo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFilusuarioconfirmado, cmbavFilusuarioconfirmado_Internalname, StringUtil.RTrim( AV68FilUsuarioConfirmado), 1, cmbavFilusuarioconfirmado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", cmbavFilusuarioconfirmado.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,39);\"", "", true, 0, "HLP_PELNORA057.htm");
            cmbavFilusuarioconfirmado.CurrentValue = StringUtil.RTrim( AV68FilUsuarioConfirmado);
            AssignProp("", false, cmbavFilusuarioconfirmado_Internalname, "Values", (string)(cmbavFilusuarioconfirmado.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            // The login type is numeric, so it is drawn as trimmed text, e.g. 1 as "1", and the
            // combo's current value is set the same way.
            GxWebStd.gx_combobox_ctrl1( context, cmbavUsrtpologin, cmbavUsrtpologin_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV71UsrTpoLogin), 2, 0)), 1, cmbavUsrtpologin_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,41);\"", "", true, 0, "HLP_PELNORA057.htm");
            cmbavUsrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV71UsrTpoLogin), 2, 0));
            AssignProp("", false, cmbavUsrtpologin_Internalname, "Values", (string)(cmbavUsrtpologin.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_13_7Y2e( true) ;
         }
         else
         {
            wb_table3_13_7Y2e( false) ;
         }
      }

      /// <summary>
      /// Closes the content table and passes the same wbgen on to wb_table1_3_7Y2e.
      /// </summary>
      protected void wb_table2_10_7Y2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_7Y2e( true) ;
         }
         else
         {
            wb_table1_3_7Y2e( false) ;
         }
      }

      /// <summary>The pager: the page size and the record total, then the page buttons around the page selector.</summary>
      protected void wb_table4_74_7Y2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
            // Changing the page-size combo posts VMOSTRANDO2.CLICK, which EVT7Y2 sends to E117Y2.
            // The value is drawn with up to three digits.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,80);\"", "", true, 1, "HLP_PELNORA057.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
            // The record total is a text field. It stays read-only because initialize sets its
            // Enabled to 0.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV35TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV35TotalRegistors, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,84);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
            // Each paging button's class and Enabled come from fields set outside this method.
            // Each button posts its own quoted event: 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' or
            // 'ULTIMO', handled by E137Y2 to E167Y2.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)0, "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            // The page selector posts VPAGATUAL.CLICK, handled by E127Y2. Its Enabled comes from
            // the combo itself, not from a separate field.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,96);\"", "", true, 1, "HLP_PELNORA057.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
            // The page total is formatted with ZZZ9 and left-trimmed, so 7 is shown as "7". Input
            // is limited to integers, and the field is read-only from initialize.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24TotalPaginas), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+""+"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\""+""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,100);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA057.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            wb_table2_10_7Y2e( true) ;
         }
         else
         {
            wb_table2_10_7Y2e( false) ;
         }
      }

      /// <summary>
      /// Prepares a new request: the drawing flags are cleared, so WB7Y0 will draw the layout
      /// again, and the redirect, user-return and handled state is reset before STRUP7Y0 runs.
      /// </summary>
      protected void START7Y2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta tag is added only outside SPA requests, and only when the
               // context exposes metadata.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Usuarios del Sistema", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP7Y0( ) ;
      }

      /// <summary>
      /// Runs the start step and then the event step in that order.
      /// </summary>
      protected void WS7Y2( )
      {
         START7Y2( ) ;
         EVT7Y2( ) ;
      }

      /// <summary>
      /// Runs the posted event: a form event ends in "." ("E'PROXIMO'."), a grid row's carries the
      /// row's 4-digit number ("EVREENVIAREMAIL.CLICK.0001"); the row's posted values are read, and
      /// checked against the row's signed hash, before its handler runs.
      /// </summary>
      protected void EVT7Y2( )
      {
         // Only a POST carries an event. Any other request method leaves the event state
         // untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched when a redirect is pending, the user-return flag is 1, or
            // wbErr is already set.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind: "EENTER." has kind "E" and leaves
                  // "ENTER.". Kind "M" is skipped entirely, and any other non-E kind is only
                  // marked handled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing dot marks a form-level event and is cut off, so "'PROXIMO'."
                        // becomes "'PROXIMO'" before the names below are compared.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // RFR and LSCR only mark the event handled and run dynload_actions.
                              // The grid itself is redrawn later by WE7Y2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              // Each named event is first marked handled and then passed to its
                              // own handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E117Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E127Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E137Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E147Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E157Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E167Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E177Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E187Y2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // Enter is processed only if no error has been set earlier in this
                              // request.
                              if ( ! wbErr )
                              {
                                 // Enter runs only when no filter changed since the page was drawn; a changed
                                 // filter makes this post a refresh of the grid from its first page.
                                 Rfr0gs = false;
                                 // Each hidden field holds the filter as it was last drawn. It is
                                 // compared here with the current value, and any difference sets
                                 // Rfr0gs.
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vUSRNOME"), AV30UsrNome) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vUSREMAIL"), AV40UsrEmail) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vUSRCHAVEPARCEIRO"), AV70UsrChaveParceiro) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTIPOUSUARIO"), AV47FilTipoUsuario) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vUSUATIVOCOMBO"), AV31Usuativocombo) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vFILUSUARIOCONFIRMADO"), AV68FilUsuarioConfirmado) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 // The login type is compared as a number, so a posted "01" still
                                 // equals 1.
                                 if ( context.localUtil.CToN( cgiGet( "GXH_vUSRTPOLOGIN"), ",", ".") != AV71UsrTpoLogin )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( ! Rfr0gs )
                                 {
                                    GXEnter( ) ;
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // A grid event ends in the 4-digit row number.
                           // "VREENVIAREMAIL.CLICK.0001" gives row "0001" and leaves
                           // "VREENVIAREMAIL.CLICK.", still ending in a dot.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // The prefixes are compared by their exact lengths (20, 14 and 18
                           // characters) because the trailing dot is still attached. Only these
                           // three row events are recognized.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "VREENVIAREMAIL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VEXCLUIR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VEMPUSUARIOS.CLICK") == 0 ) )
                           {
                              // The row number selects that row's control names, e.g. "0001" gives
                              // USRCODIGO_0001, so the reads below take that row's posted values.
                              nGXsfl_54_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
                              SubsflControlProps_542( ) ;
                              A491UsrCodigo = (long)(context.localUtil.CToN( cgiGet( edtUsrCodigo_Internalname), ",", "."));
                              A1002UsrWebCodigo = (long)(context.localUtil.CToN( cgiGet( edtUsrWebCodigo_Internalname), ",", "."));
                              // The posted web code is treated as present, not null.
                              n1002UsrWebCodigo = false;
                              A21UsrCorporativo = StringUtil.StrToBool( cgiGet( chkUsrCorporativo_Internalname));
                              A18UsrAtivo = StringUtil.StrToBool( cgiGet( chkUsrAtivo_Internalname));
                              AV67isReenviarEmail = StringUtil.StrToBool( cgiGet( edtavIsreenviaremail_Internalname));
                              AV5Alterar = cgiGet( edtavAlterar_Internalname);
                              AV9Excluir = cgiGet( edtavExcluir_Internalname);
                              AV51EmpUsuarios = cgiGet( edtavEmpusuarios_Internalname);
                              AV52LogUsuario = cgiGet( edtavLogusuario_Internalname);
                              AV58ReenviarEmail = cgiGet( edtavReenviaremail_Internalname);
                              // The posted name is upper-cased, which matches the "@!" picture the
                              // name column is drawn with.
                              A24UsrNome = StringUtil.Upper( cgiGet( edtUsrNome_Internalname));
                              A486UsrEmail = cgiGet( edtUsrEmail_Internalname);
                              cmbavUsuarioconfirmado.Name = cmbavUsuarioconfirmado_Internalname;
                              cmbavUsuarioconfirmado.CurrentValue = cgiGet( cmbavUsuarioconfirmado_Internalname);
                              AV62UsuarioConfirmado = cgiGet( cmbavUsuarioconfirmado_Internalname);
                              cmbavTipousuario.Name = cmbavTipousuario_Internalname;
                              cmbavTipousuario.CurrentValue = cgiGet( cmbavTipousuario_Internalname);
                              AV50TipoUsuario = cgiGet( cmbavTipousuario_Internalname);
                              cmbavGridstatus.Name = cmbavGridstatus_Internalname;
                              cmbavGridstatus.CurrentValue = cgiGet( cmbavGridstatus_Internalname);
                              AV46gridStatus = cgiGet( cmbavGridstatus_Internalname);
                              cmbUsrTpoLogin.Name = cmbUsrTpoLogin_Internalname;
                              cmbUsrTpoLogin.CurrentValue = cgiGet( cmbUsrTpoLogin_Internalname);
                              A2319UsrTpoLogin = (short)(NumberUtil.Val( cgiGet( cmbUsrTpoLogin_Internalname), "."));
                              n2319UsrTpoLogin = false;
                              // If GxWebError is non-zero after the row check, the method returns:
                              // no handler runs and nothing more is dispatched.
                              CheckSecurityRow7Y54( sGXsfl_54_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // Only now is the trailing dot cut, so the exact names below can
                              // match.
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "VREENVIAREMAIL.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E237Y2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VEXCLUIR.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E247Y2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VEMPUSUARIOS.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E257Y2 ();
                              }
                           }
                        }
                     }
                     // Every non-M event ends marked handled, even one that no branch matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, the grid is refreshed with Rfr0gs set. A wrapped page then
      /// closes its form itself, but not if the refresh started a redirect.
      /// </summary>
      protected void WE7Y2( )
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
      /// Runs once per instance, guarded by nDonePA. It takes the site key, sets up the web
      /// controls and, for a non-Ajax request, puts the focus on the name filter.
      /// </summary>
      protected void PA7Y2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavUsrnome_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Brings each filter and pager combo's variable to a value that getValidValue accepts and
      /// sends it to the client. A combo with no items keeps its variable unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFiltipousuario.ItemCount > 0 )
         {
            AV47FilTipoUsuario = cmbavFiltipousuario.getValidValue(AV47FilTipoUsuario);
            AssignAttri("", false, "AV47FilTipoUsuario", AV47FilTipoUsuario);
         }
         if ( cmbavUsuativocombo.ItemCount > 0 )
         {
            AV31Usuativocombo = cmbavUsuativocombo.getValidValue(AV31Usuativocombo);
            AssignAttri("", false, "AV31Usuativocombo", AV31Usuativocombo);
         }
         if ( cmbavFilusuarioconfirmado.ItemCount > 0 )
         {
            AV68FilUsuarioConfirmado = cmbavFilusuarioconfirmado.getValidValue(AV68FilUsuarioConfirmado);
            AssignAttri("", false, "AV68FilUsuarioConfirmado", AV68FilUsuarioConfirmado);
         }
         if ( cmbavUsrtpologin.ItemCount > 0 )
         {
            // Numeric combos go through text and back: login type 1 becomes "1", passes through
            // getValidValue and is parsed back into a short.
            AV71UsrTpoLogin = (short)(NumberUtil.Val( cmbavUsrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV71UsrTpoLogin), 2, 0))), "."));
            AssignAttri("", false, "AV71UsrTpoLogin", StringUtil.LTrimStr( (decimal)(AV71UsrTpoLogin), 2, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV14Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV19PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Runs the integrity-hash step and then RF7Y2; WE7Y2 calls it on every drawn request.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7Y2( ) ;
      }

      /// <summary>
      /// Runs the Refresh event (page size, selector, totals, buttons), then reads one page of the
      /// filtered users (H007Y2) and loads each through the Load event, which sends its row. One row
      /// past the page is asked for, so the cursor ends (GRDDADOS_nEOF 1) only on the last page.
      /// </summary>
      protected void RF7Y2( )
      {
         // In Ajax call mode the container's rows are cleared first, so a refresh does not add to
         // rows already held.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart is set to 54 before the Refresh event handler E217Y2 runs.
         wbStart = 54;
         E217Y2 ();
         // Row numbering restarts at 1 ("0001") on each refresh, both before and after the Refresh
         // event.
         nGXsfl_54_idx = 1;
         sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
         SubsflControlProps_542( ) ;
         bGXsfl_54_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         // The container's page size is taken from subGrddados_fnc_Recordsperpage.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the combo values are being fixed.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // No users are read if the Refresh event asked for a redirect or set the user-return flag
         // to 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_542( ) ;
            // Paging bounds are 1-based. With a page size of 10 and nFirstRecordOnPage 20, rows 21
            // to 31 are asked for, one more than the page. With subGrddados_Rows 0 the range is 1
            // to 10000.
            GXPagingFrom2 = (int)((subGrddados_Rows == 0) ? 1 : GRDDADOS_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)((subGrddados_Rows == 0) ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1);
            // dynParam gives cursor 0 the filter values, the partner flag, the global user type
            // and partner key, and the current row attributes before it is executed.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV30UsrNome ,
                                                 AV40UsrEmail ,
                                                 AV47FilTipoUsuario ,
                                                 AV31Usuativocombo ,
                                                 AV68FilUsuarioConfirmado ,
                                                 AV49isParceiro ,
                                                 AV70UsrChaveParceiro ,
                                                 AV33VariaveisGlobais.gxTpr_Usrtipo ,
                                                 AV71UsrTpoLogin ,
                                                 A24UsrNome ,
                                                 A486UsrEmail ,
                                                 A1404UsrTipo ,
                                                 A18UsrAtivo ,
                                                 A2096UsrEmailConfirmado ,
                                                 A1405UsrChaveParceiro ,
                                                 AV33VariaveisGlobais.gxTpr_Usrchaveparceiro ,
                                                 A2319UsrTpoLogin } ,
                                                 new int[]{
                                                 10, 2, 10, 10, 10, 10, 2, 10
                                                 }
            });
            // The name and e-mail filters become prefix patterns: "ANA" with trailing blanks
            // becomes "ANA%".
            lV30UsrNome = StringUtil.Concat( StringUtil.RTrim( AV30UsrNome), "%", "");
            lV40UsrEmail = StringUtil.Concat( StringUtil.RTrim( AV40UsrEmail), "%", "");
            /* Using cursor H007Y2 */
            pr_default.execute(0, new Object[] {lV30UsrNome, lV40UsrEmail, AV47FilTipoUsuario, AV33VariaveisGlobais.gxTpr_Usrchaveparceiro, AV70UsrChaveParceiro, AV71UsrTpoLogin, GXPagingFrom2, GXPagingTo2});
            nGXsfl_54_idx = 1;
            sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
            SubsflControlProps_542( ) ;
            // nEOF starts at 0 and is set from the cursor's status only after the loop.
            GRDDADOS_nEOF = 0;
            // The loop stops when the cursor status is 101, the end of data. With paging on, it
            // also stops once GRDDADOS_nCurrentRecord reaches the page size.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               // Each fetched row is copied from element 0 of the buffers into the row attributes,
               // null flags included, before the Load handler E227Y2 uses them.
               A1405UsrChaveParceiro = H007Y2_A1405UsrChaveParceiro[0];
               n1405UsrChaveParceiro = H007Y2_n1405UsrChaveParceiro[0];
               A1404UsrTipo = H007Y2_A1404UsrTipo[0];
               A2096UsrEmailConfirmado = H007Y2_A2096UsrEmailConfirmado[0];
               n2096UsrEmailConfirmado = H007Y2_n2096UsrEmailConfirmado[0];
               A2319UsrTpoLogin = H007Y2_A2319UsrTpoLogin[0];
               n2319UsrTpoLogin = H007Y2_n2319UsrTpoLogin[0];
               A486UsrEmail = H007Y2_A486UsrEmail[0];
               A24UsrNome = H007Y2_A24UsrNome[0];
               A18UsrAtivo = H007Y2_A18UsrAtivo[0];
               A21UsrCorporativo = H007Y2_A21UsrCorporativo[0];
               A1002UsrWebCodigo = H007Y2_A1002UsrWebCodigo[0];
               n1002UsrWebCodigo = H007Y2_n1002UsrWebCodigo[0];
               A491UsrCodigo = H007Y2_A491UsrCodigo[0];
               E227Y2 ();
               // readNext overwrites element 0 of the same buffers, so each row must be used
               // before the next read.
               pr_default.readNext(0);
            }
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The cursor is closed before the layout chain runs, so it is not held open while the
            // page is written.
            pr_default.close(0);
            // wbEnd 54 tells the layout chain that the grid is complete. When no row was loaded,
            // this is also the first WB7Y0 call, so it draws the whole layout.
            wbEnd = 54;
            WB7Y0( ) ;
         }
         bGXsfl_54_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes7Y2( )
      {
      }

      /// <summary>
      /// Adds the theme's style sheet and then each script in Form.Jscriptsrc. The list is 1-based,
      /// so idxLst runs from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026112518384240", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora057.js", "?2026112518384240", false, true);
      }

      /// <summary>Gives the row controls the current row's names (e.g. "USRCODIGO_0007"); called after each change of the row index.</summary>
      protected void SubsflControlProps_542( )
      {
         edtUsrCodigo_Internalname = "USRCODIGO_"+sGXsfl_54_idx;
         edtUsrWebCodigo_Internalname = "USRWEBCODIGO_"+sGXsfl_54_idx;
         chkUsrCorporativo_Internalname = "USRCORPORATIVO_"+sGXsfl_54_idx;
         chkUsrAtivo_Internalname = "USRATIVO_"+sGXsfl_54_idx;
         edtavIsreenviaremail_Internalname = "vISREENVIAREMAIL_"+sGXsfl_54_idx;
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_54_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_54_idx;
         edtavEmpusuarios_Internalname = "vEMPUSUARIOS_"+sGXsfl_54_idx;
         edtavLogusuario_Internalname = "vLOGUSUARIO_"+sGXsfl_54_idx;
         edtavReenviaremail_Internalname = "vREENVIAREMAIL_"+sGXsfl_54_idx;
         edtUsrNome_Internalname = "USRNOME_"+sGXsfl_54_idx;
         edtUsrEmail_Internalname = "USREMAIL_"+sGXsfl_54_idx;
         cmbavUsuarioconfirmado_Internalname = "vUSUARIOCONFIRMADO_"+sGXsfl_54_idx;
         cmbavTipousuario_Internalname = "vTIPOUSUARIO_"+sGXsfl_54_idx;
         cmbavGridstatus_Internalname = "vGRIDSTATUS_"+sGXsfl_54_idx;
         cmbUsrTpoLogin_Internalname = "USRTPOLOGIN_"+sGXsfl_54_idx;
      }

      /// <summary>
      /// Adds the current user as a grid row (the columns in StartGridControl54's order) with its
      /// signed hash, then moves the row index on. The first call also draws the page up to the
      /// grid through WB7Y0.
      /// </summary>
      protected void sendrow_542( )
      {
         sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
         SubsflControlProps_542( ) ;
         // WB7Y0 runs for every row, but only the first call of the request writes the layout.
         WB7Y0( ) ;
         // With paging on, a row past the page size is not added: with a page size of 10, row 11
         // is skipped.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_54_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            subGrddados_Backstyle = 0;
            // With a grid class, rows take that class plus "Odd", e.g. "GridOdd" for "Grid". With
            // no class, the lines class keeps its previous value.
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
            // A wrapped grid writes each row as HTML. The first five cells (the two codes, the two
            // flags and the resend flag) are hidden with display:none.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_54_idx+"\">") ;
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsrCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A491UsrCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A491UsrCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtUsrCodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtUsrCodigo_Enabled,(short)0,(string)"text",(string)"1",(short)102,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsrWebCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1002UsrWebCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1002UsrWebCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtUsrWebCodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtUsrWebCodigo_Enabled,(short)0,(string)"text",(string)"1",(short)199,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\"display:none;\">") ;
            }
            GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkUsrCorporativo_Internalname,StringUtil.BoolToStr( A21UsrCorporativo),(string)"",(string)"",(short)0,(int)(chkUsrCorporativo.Enabled),(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\"display:none;\">") ;
            }
            GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkUsrAtivo_Internalname,StringUtil.BoolToStr( A18UsrAtivo),(string)"",(string)"",(short)0,(int)(chkUsrAtivo.Enabled),(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavIsreenviaremail_Internalname,StringUtil.BoolToStr( AV67isReenviarEmail),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavIsreenviaremail_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavIsreenviaremail_Enabled,(short)0,(string)"text",(string)"",(short)710,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            // The Alterar and LogUsuario cells raise no event. Excluir, EmpUsuarios and
            // ReenviarEmail raise the row events EVT7Y2 recognizes, and only the ReenviarEmail
            // cell can be hidden.
            SendRowLink(edtavAlterar_Internalname, AV5Alterar, "", edtavAlterar_Jsonclick, -1, edtavAlterar_Enabled);
            SendRowLink(edtavExcluir_Internalname, AV9Excluir, "EVEXCLUIR.CLICK.", edtavExcluir_Jsonclick, -1, edtavExcluir_Enabled);
            SendRowLink(edtavEmpusuarios_Internalname, AV51EmpUsuarios, "EVEMPUSUARIOS.CLICK.", edtavEmpusuarios_Jsonclick, -1, edtavEmpusuarios_Enabled);
            SendRowLink(edtavLogusuario_Internalname, AV52LogUsuario, "", edtavLogusuario_Jsonclick, -1, edtavLogusuario_Enabled);
            SendRowLink(edtavReenviaremail_Internalname, AV58ReenviarEmail, "EVREENVIAREMAIL.CLICK.", edtavReenviaremail_Jsonclick, edtavReenviaremail_Visible, edtavReenviaremail_Enabled);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsrNome_Internalname,(string)A24UsrNome,StringUtil.RTrim( context.localUtil.Format( A24UsrNome, "@!")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtUsrNome_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtUsrNome_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)120,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"\">") ;
            }
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtUsrEmail_Internalname,(string)A486UsrEmail,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtUsrEmail_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtUsrEmail_Enabled,(short)0,(string)"email",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)80,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            // The four combo cells reuse the page's shared combos. SendRowCombo renames each one
            // to this row's control name.
            SendRowCombo(cmbavUsuarioconfirmado, cmbavUsuarioconfirmado_Internalname, StringUtil.RTrim( AV62UsuarioConfirmado), cmbavUsuarioconfirmado_Jsonclick, "svchar", 110);
            SendRowCombo(cmbavTipousuario, cmbavTipousuario_Internalname, StringUtil.RTrim( AV50TipoUsuario), cmbavTipousuario_Jsonclick, "svchar", 119);
            SendRowCombo(cmbavGridstatus, cmbavGridstatus_Internalname, StringUtil.RTrim( AV46gridStatus), cmbavGridstatus_Jsonclick, "svchar", 50);
            SendRowCombo(cmbUsrTpoLogin, cmbUsrTpoLogin_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A2319UsrTpoLogin), 2, 0)), cmbUsrTpoLogin_Jsonclick, "int", 77);
            send_integrity_lvl_hashes7Y2( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            // The security row is sent after the row is added and before the index moves, so it
            // still uses this row's number.
            sendsecurityrow_542( ) ;
            // On the last page the index wraps to 1 after the page's last row: with a page size of
            // 10, row 10 goes to 1. Otherwise it goes up by one.
            nGXsfl_54_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_54_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_54_idx+1;
            sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
            SubsflControlProps_542( ) ;
         }
      }

      /// <summary>A row's icon cell (an HTML value of 17px); a click on it raises the event named, with the row's number.</summary>
      void SendRowLink( string name, string value, string clickEvent, string jsonclick, int visible, int enabled )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((visible==0) ? "display:none;" : "")+"\">") ;
         }
         // The click event gets the row number appended: "EVEXCLUIR.CLICK." with row "0003"
         // becomes "EVEXCLUIR.CLICK.0003", the form EVT7Y2 splits. An empty event gives no click
         // and type 0.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,(string)value,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+(clickEvent.Length > 0 ? clickEvent+sGXsfl_54_idx : "")+"'",(string)"",(string)"",(string)"",(string)"",(string)jsonclick,(short)(clickEvent.Length > 0 ? 5 : 0),(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(int)visible,(int)enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(short)500,(short)0,(short)1,(short)54,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>A row's combo cell: shown as its combo's Visible says, read-only.</summary>
      void SendRowCombo( GXCombobox combo, string name, string value, string jsonclick, string type, int width )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+((combo.Visible==0) ? "display:none;" : "")+"\">") ;
         }
         // The shared combo is renamed before it is added, so one combo object serves every row
         // with that row's control name.
         combo.Name = name;
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(string)name,value,(short)1,(string)jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)type,(string)"",(short)combo.Visible,(short)combo.Enabled,(short)0,(short)0,(short)width,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
      }

      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed Ajax check in INITWEB. While non-zero, START7Y2 is skipped,
      /// RenderHtmlContent draws nothing and row events are not dispatched.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 in Ajax call mode, otherwise 0. Set by ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 54 by RF7Y2 once the page's rows are added. The grid-closing code resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 once PA7Y2 has run, so its setup happens once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the last read reached the end of the filtered users, 0 otherwise. Posted back as
      /// GRDDADOS_nEOF.
      /// </summary>
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Page size chosen in the pager combo, drawn with up to three digits.
      /// </summary>
      private short AV14Mostrando2 ;
      /// <summary>
      /// Page chosen in the page selector, drawn with up to four digits.
      /// </summary>
      private short AV19PagAtual ;
      private short AV24TotalPaginas ;
      private short AV36i ;
      /// <summary>
      /// Login-type filter, starting at 1.
      /// </summary>
      private short AV71UsrTpoLogin ;
      private short A2319UsrTpoLogin ;
      private short AV16ObjUsrConsultar ;
      private short AV18ObjUsrIncluir ;
      private short AV15ObjUsrAlterar ;
      private short AV17ObjUsrExcluir ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// 1 when the page writes its own headers, form, grid table and form close. 0 makes the body
      /// start transparent.
      /// </summary>
      private short nGXWrapped ;
      private short[] H007Y2_A2319UsrTpoLogin ;
      /// <summary>
      /// Rows sent in the last grid, computed when the grid closes and posted back as nRC_GXsfl_54.
      /// </summary>
      private int nRC_GXsfl_54 ;
      /// <summary>
      /// 1-based index of the grid row being written, or of the row whose event is being handled.
      /// </summary>
      private int nGXsfl_54_idx=1 ;
      /// <summary>
      /// Page size. 0 turns paging off, so rows 1 to 10000 are asked for and every read row is
      /// added.
      /// </summary>
      private int subGrddados_Rows ;
      /// <summary>
      /// 1 on the last page, where the row index wraps to 1 after the page's last row.
      /// </summary>
      private int subGrddados_Islastpage ;
      /// <summary>
      /// First and last row numbers asked of cursor 0, one more than a page, e.g. 21 to 31 for a
      /// page of 10 at offset 20.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int idxLst ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Width ;
      private int edtavIsreenviaremail_Enabled ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavEmpusuarios_Enabled ;
      private int edtavLogusuario_Enabled ;
      private int edtavReenviaremail_Enabled ;
      private int edtavReenviaremail_Visible ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtUsrCodigo_Enabled ;
      private int edtUsrWebCodigo_Enabled ;
      private int edtUsrNome_Enabled ;
      private int edtUsrEmail_Enabled ;
      private int edtavUsrchaveparceiro_Visible ;
      private int lblTbtipo_Visible ;
      private int lblTxtclasocio_Visible ;
      private int lblTextblock7_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      /// <summary>
      /// Offset of the page's first user. 20 makes the page start at the 21st user.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nRecordCount ;
      private long AV8EmpCodigo ;
      private long A491UsrCodigo ;
      private long A1002UsrWebCodigo ;
      private long[] H007Y2_A1002UsrWebCodigo ;
      private long[] H007Y2_A491UsrCodigo ;
      private long[] H007Y3_AGRDDADOS_nRecordCount ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Four-digit form of the row index, e.g. "0007", used in control names and row events.
      /// </summary>
      private string sGXsfl_54_idx="0001" ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      private string hsh ;
      private string GXt_char2 ;
      private string AV73Pgmname ;
      private string AV74Pgmdesc ;
      private string AV31Usuativocombo ;
      private string AV68FilUsuarioConfirmado ;
      private string AV30UsrNome ;
      private string AV40UsrEmail ;
      private string AV70UsrChaveParceiro ;
      private string AV47FilTipoUsuario ;
      private string AV35TotalRegistors ;
      private string AV39auxHTML ;
      private string AV5Alterar ;
      private string AV9Excluir ;
      private string AV51EmpUsuarios ;
      private string AV52LogUsuario ;
      private string AV58ReenviarEmail ;
      private string AV62UsuarioConfirmado ;
      private string AV50TipoUsuario ;
      private string AV46gridStatus ;
      private string AV65ErrorDsc ;
      private string AV56Exception ;
      private string AV66AuxMessage ;
      /// <summary>
      /// Prefix pattern built from the name filter for cursor 0, e.g. "ANA%". The e-mail pattern
      /// below is built the same way.
      /// </summary>
      private string lV30UsrNome ;
      private string lV40UsrEmail ;
      private string A24UsrNome ;
      private string A486UsrEmail ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxttitulo_Caption ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnnovo_Internalname ;
      private string bttBtnnovo_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string chkUsrAtivo_Internalname ;
      private string chkUsrCorporativo_Internalname ;
      private string cmbUsrTpoLogin_Internalname ;
      private string cmbUsrTpoLogin_Jsonclick ;
      private string cmbavFiltipousuario_Internalname ;
      private string cmbavFiltipousuario_Jsonclick ;
      private string cmbavFilusuarioconfirmado_Internalname ;
      private string cmbavFilusuarioconfirmado_Jsonclick ;
      private string cmbavGridstatus_Internalname ;
      private string cmbavGridstatus_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavTipousuario_Internalname ;
      private string cmbavTipousuario_Jsonclick ;
      private string cmbavUsrtpologin_Internalname ;
      private string cmbavUsrtpologin_Jsonclick ;
      private string cmbavUsuarioconfirmado_Internalname ;
      private string cmbavUsuarioconfirmado_Jsonclick ;
      private string cmbavUsuativocombo_Internalname ;
      private string cmbavUsuativocombo_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtUsrCodigo_Internalname ;
      private string edtUsrCodigo_Jsonclick ;
      private string edtUsrEmail_Internalname ;
      private string edtUsrEmail_Jsonclick ;
      private string edtUsrNome_Internalname ;
      private string edtUsrNome_Jsonclick ;
      private string edtUsrWebCodigo_Internalname ;
      private string edtUsrWebCodigo_Jsonclick ;
      private string edtavAlterar_Internalname ;
      private string edtavAlterar_Jsonclick ;
      private string edtavEmpusuarios_Internalname ;
      private string edtavEmpusuarios_Jsonclick ;
      private string edtavExcluir_Internalname ;
      private string edtavExcluir_Jsonclick ;
      private string edtavIsreenviaremail_Internalname ;
      private string edtavIsreenviaremail_Jsonclick ;
      private string edtavLogusuario_Internalname ;
      private string edtavLogusuario_Jsonclick ;
      private string edtavReenviaremail_Internalname ;
      private string edtavReenviaremail_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string edtavUsrchaveparceiro_Internalname ;
      private string edtavUsrchaveparceiro_Jsonclick ;
      private string edtavUsremail_Internalname ;
      private string edtavUsremail_Jsonclick ;
      private string edtavUsrnome_Internalname ;
      private string edtavUsrnome_Jsonclick ;
      private string lblTbtipo_Internalname ;
      private string lblTbtipo_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtclasocio_Internalname ;
      private string lblTxtclasocio_Jsonclick ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxtusremail_Internalname ;
      private string lblTxtusremail_Jsonclick ;
      private string lblTxtusrnome_Internalname ;
      private string lblTxtusrnome_Jsonclick ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      /// <summary>
      /// One-element buffers that cursor 0 fills with the current user on each fetch.
      /// </summary>
      private string[] H007Y2_A1405UsrChaveParceiro ;
      private string[] H007Y2_A1404UsrTipo ;
      private string[] H007Y2_A486UsrEmail ;
      private string[] H007Y2_A24UsrNome ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Cleared by START7Y2 and set by wb_table1_3_7Y2e, so the layout is written only once per
      /// request.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      /// <summary>
      /// Set when a filter changed since drawing, which keeps Enter from running. WE7Y2 also sets
      /// it before its refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_54_Refreshing=false ;
      private bool gxdyncontrolsrefreshing ;
      private bool AV49isParceiro ;
      private bool AV57isFuncAtiva ;
      private bool AV72isNuvem ;
      private bool AV54isExcluido ;
      private bool AV67isReenviarEmail ;
      private bool AV60UsrEmailConfirmadoReturn ;
      private bool GXt_boolean1 ;
      private bool A18UsrAtivo ;
      private bool A21UsrCorporativo ;
      private bool A2096UsrEmailConfirmado ;
      private bool n1002UsrWebCodigo ;
      private bool n1405UsrChaveParceiro ;
      private bool n2096UsrEmailConfirmado ;
      private bool n2319UsrTpoLogin ;
      private bool[] H007Y2_n1405UsrChaveParceiro ;
      private bool[] H007Y2_A2096UsrEmailConfirmado ;
      private bool[] H007Y2_n2096UsrEmailConfirmado ;
      private bool[] H007Y2_n2319UsrTpoLogin ;
      private bool[] H007Y2_A18UsrAtivo ;
      private bool[] H007Y2_A21UsrCorporativo ;
      private bool[] H007Y2_n1002UsrWebCodigo ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWindow AV42Window ;
      private GXProperties forbiddenHiddens ;
      private IGxSession AV34WebSession ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtVariaveisGlobais AV33VariaveisGlobais ;
      private SdtSDTBread AV22SDTBRead ;
      private GXCombobox cmbavFiltipousuario ;
      private GXCombobox cmbavUsuativocombo ;
      private GXCombobox cmbavFilusuarioconfirmado ;
      private GXCombobox cmbavUsrtpologin ;
      private GXCombobox cmbavUsuarioconfirmado ;
      private GXCombobox cmbavTipousuario ;
      private GXCombobox cmbavGridstatus ;
      private GXCombobox cmbUsrTpoLogin ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCheckbox chkUsrCorporativo ;
      private GXCheckbox chkUsrAtivo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursor 0, which reads the user rows, and cursor 1, which reads the record count, into
      /// the buffers linked in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }
}
