/*
 * Serves a GeneXus web page for an e-mail blacklist, with filters, a pager and grid 91, posting
 * back to pelnora176.aspx. webExecute creates the combos, initializes every field and reads the
 * first request parameter in INITWEB. It then gives the page to the master page, which calls back
 * into ExecuteStartEvent (PAHP2, then STARTHP2), EVTHP2 for the posted event, and
 * RenderHtmlContent, which runs WEHP2 and through it Refresh and RFHP2. A single WBHP0 call after
 * the grid load draws both the top of the form and the grid's end, because wbLoad starts false and
 * wbEnd is then 91. Paging state and a hash of the page count travel in hidden fields. The routine
 * S112 and the events with a body here only append a line naming themselves to the message label.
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
   /// Emails BlackList, which the control panel (pelnora020, 'BLACKLIST') opens: the pieces of the
   /// page that stand in no part, written after the built list pages (renvoro, pelnora062) for the
   /// controls and events that its own pieces name (the posted values STRUPHP0 reads, the combos
   /// init_web_controls fills, the names init_default_properties gives, the event metadata): its
   /// main piece, page cycle (PAHP2/STARTHP2/WSHP2/EVTHP2/WEHP2, RFHP2 running Refresh and the grid
   /// load), the drawing (WBHP0), the row names and the declarations. The routine S112, which fills
   /// the list that Refresh counts and the grid load shows, and the events E12HP2-E21HP2 (the page
   /// size and page choices, the pager's buttons, Volver, the history link and the white list's two
   /// buttons) stand in no part: each answers with a message naming itself (Missing). Captions are
   /// the page's own (its title, grid titles, the variables' descriptions its messages name), the
   /// pager's those of the same controls in the built list pages (pelnora054), else the control's
   /// name.
   /// </summary>
   public partial class pelnora176 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry. It builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections it opened. The Blank theme is set only on this path.
      /// </summary>
      public pelnora176( )
      {
         context = ( IGxContext )( new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry. It shares the caller's context and leaves IsMain false, so cleanup never
      /// closes connections the caller still uses.
      /// </summary>
      public pelnora176( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that runs the whole web request cycle through ExecutePrivate.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic before the cycle, so the page is treated as a live request.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute calls this first, before initialize and INITWEB. The drawing helpers later read
      /// each combo's Enabled flag and set its CurrentValue, so these objects must already exist.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFilblktipo = new GXCombobox();
         cmbavFilblkestado = new GXCombobox();
         cmbavFilblkwhitelist = new GXCombobox();
         cmbavGridblktipo = new GXCombobox();
         cmbavGridblkestado = new GXCombobox();
         cmbavGridblkwhitelist = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter once, while nGotPars is 0, and picks the mode. 'dyncall'
      /// runs a dynamic call and returns at once. 'gxajaxEvt' and 'gxfullajaxEvt' consume that name
      /// and read the next parameter. Any other value is put back from the copy taken before
      /// decryption. Every branch first calls IsValidAjaxCall and sets GxWebError to 1 on failure.
      /// That flag later keeps STARTHP2 and the HTML content from running.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The copy is taken before decryption, so a plain first parameter can be restored
            // unchanged in the last branch.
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
               // The dynamic call takes the following parameter, and nothing else of INITWEB runs
               // after it.
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Only the 'gxajaxEvt' branch switches to Ajax event mode; 'gxfullajaxEvt' only
               // checks the call and moves on.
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
         // When local storage is not supported, the context pushes the current URL itself.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters. Objects and fields are prepared and the request mode is fixed before
      /// the master page receives this page as its data area and executes. In Ajax call mode none
      /// of the master-page work runs, but cleanup always runs last.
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
            // For an Ajax request without error, the answer is the JSON response. If a redirect is
            // pending, it is instead the headers, the redirect to wjLoc and the queued Ajax
            // commands.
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
      /// PAHP2 runs on every call and guards itself with nDonePA. STARTHP2 runs only for a normal
      /// request without a web error. The return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAHP2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTHP2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the head and opens the body. This covers the title from the form caption, a BASE
      /// tag only when sDynURL is non-empty, and the page and master styles (the master's only when
      /// not wrapped). It then adds the scripts and raw header HTML and opens MAINFORM, which posts
      /// back to pelnora176.aspx.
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
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, '-moz-opacity:0;opacity:0;' is appended after the colors, so the
         // body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora176.aspx") + "\">");
         // These three hidden fields come back on the next post as sEvt, EvtGridId and EvtRowId,
         // which EVTHP2 dispatches on.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The page count signed with the salt that STRUPHP0 checks on the next post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA176");
         // The count is formatted with the picture ZZZ9, the same picture WBHP0 uses to show it.
         // The signed text and the displayed text therefore come from one format.
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"));
         // The hash covers the salt and the formatted count together, keyed by the site key
         // fetched just above.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The grid's row count and paging state that STRUPHP0 reads back, and the values the events take in.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The hash is written first, then the grid and paging values. Each numeric value is
         // written with NToC at a fixed length, e.g. GRDDADOS_nEOF at length 1 and the first
         // record on the page at 15.
         send_integrity_footer_hashes( ) ;
         // Holds the rows sent by the last grid load, which RFHP2 sets as the row index minus one;
         // a load that sent no row gives 0.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_91", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_91), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vBLKESTADO", AV46BlkEstado);
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV55Pgmname));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// Hidden fields, the focus control, the Ajax key, the security token, component objects,
      /// server commands and state all go inside the form. The scripts go after &lt;/form&gt;.
      /// WEHP2 calls this only for a wrapped page.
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
      /// Runs only for non-Ajax requests without error. It wraps WEHP2 in a div whose class is the
      /// form's class, or 'Form' when that is blank, with '-fx' added, e.g. 'gx-ct-body Form-fx'.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEHP2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTHP2( ) ;
      }

      /// <summary>
      /// There is no Enter event, which matches the data-HasEnter="false" attribute written on the
      /// body.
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
         return formatLink("pelnora176.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA176" ;
      }

      public override string GetPgmdesc( )
      {
         return "Emails BlackList" ;
      }

      /// <summary>
      /// The page: its title and message, the filters in the order STRUPHP0 reads them (e-mail, block
      /// type, state, white list, the registration period) with Pesquisar and the white list's two
      /// buttons, the pager and the grid's header; after the grid's rows (wbEnd): the grid's end,
      /// the row id that the rows' links fill (vID), the script label and Volver.
      /// </summary>
      protected void WBHP0( )
      {
         // An Ajax request writes no HTML from here on.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the top half draw once: it is set at the end of every call and cleared
         // again by STARTHP2.
         if ( ! wbLoad )
         {
            // Only a wrapped page writes its own headers and opening form at this point.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxttitulo_Internalname, lblTxttitulo_Caption, "titulo", 0);
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", 1);
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock8_Internalname, "Email", "TextBlock", 0);
            Edit( edtavFilblkemail_Internalname, AV30filBlkEmail, AV30filBlkEmail, 100, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "Tipo de bloqueo", "TextBlock", 0);
            // Numbers reach the combos as trimmed text. The block type uses Str length 1, e.g. 2
            // becomes '2'; the page size uses length 3 and the current page length 4.
            Combo( cmbavFilblktipo, cmbavFilblktipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31filBlkTipo), 1, 0)), "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock1_Internalname, "Estado", "TextBlock", 0);
            Combo( cmbavFilblkestado, cmbavFilblkestado_Internalname, StringUtil.RTrim( AV32filBlkEstado), "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "¿WhiteList?", "TextBlock", 0);
            Combo( cmbavFilblkwhitelist, cmbavFilblkwhitelist_Internalname, StringUtil.RTrim( AV48FilBlkWhiteList), "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock9_Internalname, "filtro Ini Blk Fecha Registro", "TextBlock", 0);
            // The date is written as 8 date and 8 time characters with '/' and ':'. It is shown
            // with the picture 99/99/99 99:99:99 in a field 17 long; a DateTime.MinValue filter
            // shows as that picture's empty form.
            Edit( edtavFiltroiniblkfecharegistro_Internalname, context.localUtil.TToC( AV51filtroIniBlkFechaRegistro, 8, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV51filtroIniBlkFechaRegistro, "99/99/99 99:99:99"), 17, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock10_Internalname, "filtro Fin Blk Fecha Registro", "TextBlock", 0);
            Edit( edtavFiltrofinblkfecharegistro_Internalname, context.localUtil.TToC( AV52filtroFinBlkFechaRegistro, 8, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV52filtroFinBlkFechaRegistro, "99/99/99 99:99:99"), 17, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            Button( bttBtnpesquisar_Internalname, "Pesquisar", "btn-primario", 1, 1, "ERFR.");
            // Event names carry escaped quotes, so the client sends names such as
            // 'AGREGAREMAILALAWHITELIST' with quotes, which is the form EVTHP2 compares against.
            Button( bttBtnagregaremailwhitelist_Internalname, "Agregar email a la white list", "btn-secundario", 1, 1, "E\\'AGREGAREMAILALAWHITELIST\\'.");
            Button( bttBtnremoveremailwhitelist_Internalname, "Remover email de la white list", "btn-secundario", 1, 1, "E\\'REMOVEREMAILDELAWHITELIST\\'.");
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            Label( lblTextblock2_Internalname, "Mostrando", "TextBlock", 0);
            // Passing an event makes Combo draw the control as a paging combo that fires
            // VMOSTRANDO2.CLICK; the filter combos pass an empty event and stay plain.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.");
            Edit( edtavTotalregistors_Internalname, AV23TotalRegistors, AV23TotalRegistors, 10, edtavTotalregistors_Enabled);
            Label( lblTextblock666_Internalname, "registro(s)", "TextBlock", 0);
            // The pager buttons take their class and enabled state from fields rather than fixed
            // values, so each can be drawn disabled or restyled.
            Button( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "E\\'PRIMEIRO\\'.");
            Button( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "E\\'ANTERIOR\\'.");
            Label( lblTextblock3_Internalname, "Página", "TextBlock", 0);
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0)), "EVPAGATUAL.CLICK.");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9")), 4, edtavTotalpaginas_Enabled);
            Button( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "E\\'PROXIMO\\'.");
            Button( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "E\\'ULTIMO\\'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The grid follows the page's wrapping. That decides below whether the grid closes
            // with table tags or as a JSON container.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl91( ) ;
         }
         // The second half runs only after RFHP2 has loaded the grid and set wbEnd to 91. It is
         // reset at once, so a later call cannot draw it twice.
         if ( wbEnd == 91 )
         {
            wbEnd = 0;
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", GrddadosContainer, subGrddados_Internalname);
               // A full page request gets the grid definition as GrddadosContainerData. Ajax and
               // SPA requests get only the values through a hidden field. A normal request writes
               // GrddadosContainerDataV as a raw input with a single-quoted value.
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
            // The row address field and Button1 and Button2 follow their own visibility fields, so
            // they can be present in the form yet hidden.
            Edit( edtavId_Internalname, AV41id, AV41id, 100, 1, edtavId_Visible);
            Label( lblJs_Internalname, lblJs_Caption, "", 1);
            Button( bttButton1_Internalname, "Button1", "btn-secundario", bttButton1_Visible, 1, "");
            Button( bttButton2_Internalname, "Button2", "btn-secundario", bttButton2_Visible, 1, "");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar", 1, 1, "E\\'VOLTAR\\'.");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo", 0);
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>A text block; format 1 writes its caption as markup (the message's and the script's).</summary>
      void Label( string name, string caption, string cls, short format )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", 1, 1, 0, format, "HLP_PELNORA176.htm");
      }

      /// <summary>
      /// Length serves as both the size and the maximum length. visible defaults to 1, so only the
      /// row address field passes it.
      /// </summary>
      void Edit( string name, string value, string formatted, int length, int enabled, int visible = 1 )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA176.htm");
      }

      /// <summary>
      /// An empty event gives a plain combo (mode 0, class Attribute). Any event gives mode 5 and
      /// class combo_paginacao, with the event placed in the click script. The value drawn is then
      /// kept as the combo's CurrentValue.
      /// </summary>
      void Combo( GXCombobox combo, string name, string value, string evt )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", (String.IsNullOrEmpty(evt) ? 0 : 5), "'"+""+"'"+",false,"+"'"+evt+"'", "svchar", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", (String.IsNullOrEmpty(evt) ? "Attribute" : "combo_paginacao"), "", "", "", "", true, 1, "HLP_PELNORA176.htm");
         combo.CurrentValue = value;
      }

      /// <summary>
      /// Every button first makes grid 91 the event grid in its client script,
      /// 'gx.evt.setGridEvt(91,null);', and then fires the event string it was given.
      /// </summary>
      void Button( string name, string caption, string cls, int visible, int enabled, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(91), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA176.htm");
      }

      /// <summary>
      /// Clears the drawing flags (wbLoad false, wbEnd and wbStart 0), the pending redirect
      /// location, the user return and the handled flag. This happens before STRUPHP0 runs, so the
      /// new request starts from clean state.
      /// </summary>
      protected void STARTHP2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta tag is added only for a non-SPA request whose context exposes
            // metadata; the description tag is always added.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Emails BlackList", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPHP0( ) ;
      }

      protected void WSHP2( )
      {
         STARTHP2( ) ;
         EVTHP2( ) ;
      }

      /// <summary>
      /// Runs the posted event by the names the metadata gives: the state switch that a row's link
      /// fires with its address in vID, the page size and page choices, the pager's buttons, Volver,
      /// the history link and the white list's buttons; Pesquisar (RFR) only refreshes.
      /// </summary>
      protected void EVTHP2( )
      {
         // Only a POST carries an event. Nothing runs when a redirect is pending, the user has
         // returned, an error was raised or GxWebError is set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name. For example
                  // "E'PRIMEIRO'." gives type E and, after the trailing dot is dropped,
                  // "'PRIMEIRO'", which runs E14HP2.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Only type E names that end with a dot are dispatched; any other posted name is
                  // ignored.
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // wbHandled is set and dynload_actions runs before matching, even when no
                     // name below matches.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     if ( StringUtil.StrCmp(sEvt, "'ALTSTATUS'") == 0 )
                     {
                        E11HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                     {
                        E12HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                     {
                        E13HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                     {
                        E14HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                     {
                        E15HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                     {
                        E16HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                     {
                        E17HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                     {
                        E18HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'OPENHIST'") == 0 )
                     {
                        E19HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'AGREGAREMAILALAWHITELIST'") == 0 )
                     {
                        E20HP2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REMOVEREMAILDELAWHITELIST'") == 0 )
                     {
                        E21HP2 ();
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Nothing is refreshed while a redirect is pending. The second check catches a redirect
      /// raised during Refresh, so the form is not closed after one.
      /// </summary>
      protected void WEHP2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// The body runs once per instance, guarded by nDonePA. It fetches the site key, fills the
      /// web controls and moves focus to the e-mail filter, the focus step only on non-Ajax
      /// requests.
      /// </summary>
      protected void PAHP2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFilblkemail_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// After the refresh in full Ajax mode, the hash is written again, so it signs
      /// AV22TotalPaginas as it stands after RFHP2.
      /// </summary>
      public void Refresh( )
      {
         RFHP2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>Refresh (E23HP2), then the grid's load (E24HP2), which sends a row for each address of the list; then the grid's end.</summary>
      protected void RFHP2( )
      {
         // In Ajax call mode the old rows are cleared first, so the load replaces the grid instead
         // of adding to it.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 91;
         E23HP2( ) ;
         // The row index starts at 1 and its text is padded to four digits, e.g. 1 gives '0001'.
         // SubsflControlProps_912 then names the first row's controls with the suffix _0001.
         nGXsfl_91_idx = 1;
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
         SubsflControlProps_912( ) ;
         bGXsfl_91_Refreshing = true;
         // The page size is -1 when no row limit is set (see subGrddados_fnc_Recordsperpage).
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // On a redirect or user return, the load and the drawing are both skipped, and
         // nRC_GXsfl_91 keeps its previous value.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_912( ) ;
            E24HP2 ();
            // After the load the index points one past the last row sent. Three rows, for example,
            // leave it at 4, so the count is 3.
            nRC_GXsfl_91 = nGXsfl_91_idx-1;
            wbEnd = 91;
            WBHP0( ) ;
         }
         // The refreshing flag stays true after the load as well.
         bGXsfl_91_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHP2( )
      {
      }

      /// <summary>
      /// A positive subGrddados_Rows is returned times 1, e.g. 10 gives 10. Zero or a negative
      /// value means no limit and returns -1.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// Sets the same program name and description that initialize sets.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV55Pgmname = "PELNORA176";
         AV53Pgmdesc = "Emails BlackList";
      }

      /// <summary>
      /// Adds the theme stylesheet first, then each script in Form.Jscriptsrc in order, counting
      /// from 1, each with the same fixed query string.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121512000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// These scripts are added after &lt;/form&gt;: the messages, gxdec, and the page's own
      /// pelnora176.js.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora176.js", "?2026121512000000", false, true);
      }

      /// <summary>Gives the row controls the current row's names (e.g. "vGRIDBLKEMAIL_0001").</summary>
      protected void SubsflControlProps_912( )
      {
         // This must run whenever sGXsfl_91_idx changes, or the row controls keep the previous
         // row's names.
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_91_idx;
         edtavGridblkemail_Internalname = "vGRIDBLKEMAIL_"+sGXsfl_91_idx;
         edtavGridblkfecharegistro_Internalname = "vGRIDBLKFECHAREGISTRO_"+sGXsfl_91_idx;
         cmbavGridblktipo_Internalname = "vGRIDBLKTIPO_"+sGXsfl_91_idx;
         cmbavGridblkestado_Internalname = "vGRIDBLKESTADO_"+sGXsfl_91_idx;
         cmbavGridblkwhitelist_Internalname = "vGRIDBLKWHITELIST_"+sGXsfl_91_idx;
         edtavGridblkcantbloqueos_Internalname = "vGRIDBLKCANTBLOQUEOS_"+sGXsfl_91_idx;
         edtavHist_Internalname = "vHIST_"+sGXsfl_91_idx;
      }

      /// <summary>
      /// The page's message for a routine or event whose code stands in no part: it is named, and
      /// nothing is changed (the messages of one request follow each other).
      /// </summary>
      protected void Missing( string what )
      {
         // Messages pile up. The new text goes after the current caption with a space and the
         // whole is trimmed, so on an empty caption the message starts directly with
         // 'pelnora176:'.
         lblTxtmensagem_Caption = StringUtil.Trim( lblTxtmensagem_Caption+" pelnora176: "+what+" stands in no part; nothing was changed.");
         // Pushes the new caption to the client as well as keeping it in the field.
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>
      /// The list that Refresh counts (AV40countSDTEmailsBlackList) and the grid load shows
      /// (AV33SDTEmailsBlackList, one page of it): the routine's code stands in no part, so both stay
      /// empty.
      /// </summary>
      protected void S112( )
      {
         // Clears returnInSub before the message is written.
         returnInSub = false;
         Missing( "the routine S112 (the addresses of the filters, counted and paged for the grid)");
      }

      protected void E12HP2( )
      {
         Missing( "the event VMOSTRANDO2.CLICK (E12HP2)");
      }

      protected void E13HP2( )
      {
         Missing( "the event VPAGATUAL.CLICK (E13HP2)");
      }

      protected void E14HP2( )
      {
         Missing( "the event 'PRIMEIRO' (E14HP2)");
      }

      protected void E15HP2( )
      {
         Missing( "the event 'ANTERIOR' (E15HP2)");
      }

      protected void E16HP2( )
      {
         Missing( "the event 'PROXIMO' (E16HP2)");
      }

      protected void E17HP2( )
      {
         Missing( "the event 'ULTIMO' (E17HP2)");
      }

      protected void E18HP2( )
      {
         Missing( "the event 'VOLTAR' (E18HP2)");
      }

      protected void E19HP2( )
      {
         // The message carries the trimmed row address from vID, which the row's link fills; an
         // empty vID leaves an empty name in the text.
         Missing( "the event 'OPENHIST' (E19HP2, the history of "+StringUtil.Trim( AV41id)+")");
      }

      protected void E20HP2( )
      {
         Missing( "the event 'AGREGAREMAILALAWHITELIST' (E20HP2)");
      }

      protected void E21HP2( )
      {
         Missing( "the event 'REMOVEREMAILDELAWHITELIST' (E21HP2)");
      }

      /// <summary>
      /// Gives every string an empty value and every date DateTime.MinValue. It creates the grid,
      /// the row, the column, both collections, the session and the structured variables, so
      /// nothing the drawing touches is null. The row index text starts at '0001' to match
      /// nGXsfl_91_idx 1.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         GrddadosContainer = new GXWebGrid( context);
         GrddadosRow = new GXWebRow();
         GrddadosColumn = new GXWebColumn();
         sGXsfl_91_idx = "0001";
         AV30filBlkEmail = "";
         AV32filBlkEstado = "";
         AV48FilBlkWhiteList = "";
         AV51filtroIniBlkFechaRegistro = (DateTime)(DateTime.MinValue);
         AV52filtroFinBlkFechaRegistro = (DateTime)(DateTime.MinValue);
         AV23TotalRegistors = "";
         AV41id = "";
         AV46BlkEstado = "";
         AV5Alterar = "";
         AV44Hist = "";
         AV43auxBlkEmail = "";
         AV34gridBlkEmail = "";
         AV36gridBlkEstado = "";
         AV47gridBlkWhiteList = "";
         AV50gridBlkFechaRegistro = (DateTime)(DateTime.MinValue);
         AV27VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV21SDTBRead = new SdtSDTBread(context);
         AV28WebSession = context.GetSession();
         // Both collections hold the same item type and are created empty.
         AV33SDTEmailsBlackList = new GXBaseCollection<GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item>( context, "item", "");
         AV40countSDTEmailsBlackList = new GXBaseCollection<GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item>( context, "item", "");
         AV38item = new GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item(context);
         forbiddenHiddens = new GXProperties();
         TempTags = "";
         ROClassString = "";
         sStyleString = "";
         GXCCtl = "";
         subGrddados_Linesclass = "";
         lblTxttitulo_Caption = "";
         lblTxtmensagem_Caption = "";
         lblJs_Caption = "";
         AV55Pgmname = "PELNORA176";
         AV53Pgmdesc = "Emails BlackList";
      }

      /// <summary>
      /// Only the main instance, which made its own context, closes connections; an embedded page
      /// leaves them to its caller.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private short AV12i ;
      private short AV14Mostrando2 ;
      private short AV19PagAtual ;
      /// <summary>
      /// Signed into the hash by send_integrity_footer_hashes and shown with the picture ZZZ9.
      /// </summary>
      private short AV22TotalPaginas ;
      private short AV31filBlkTipo ;
      private short AV35gridBlkTipo ;
      private short AV39resto ;
      private short GRDDADOS_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 until PAHP2 has run its body once, then 1.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// At 1 the page writes its own headers, opening form and closing form; at 0 the body starts
      /// transparent.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Islastpage ;
      private short subGrddados_Titlebackstyle ;
      /// <summary>
      /// Set to 91 by RFHP2 after the grid load, so WBHP0 draws the grid's end; cleared by WBHP0
      /// and STARTHP2.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV54GXV1 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttButton1_Visible ;
      private int bttButton2_Visible ;
      private int edtavAlterar_Enabled ;
      private int edtavGridblkfecharegistro_Enabled ;
      private int edtavId_Visible ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The number of rows the last grid load sent, written to the client as nRC_GXsfl_91.
      /// </summary>
      private int nRC_GXsfl_91 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Recordcount ;
      /// <summary>
      /// The grid's row limit; zero or less means no limit for the page size.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long AV37gridBlkCantBloqueos ;
      /// <summary>
      /// Sent to the client with 15 digits as GRDDADOS_nFirstRecordOnPage.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once WBHP0 has drawn the top half; false again only through STARTHP2.
      /// </summary>
      private bool wbLoad ;
      private DateTime AV50gridBlkFechaRegistro ;
      private DateTime AV51filtroIniBlkFechaRegistro ;
      private DateTime AV52filtroFinBlkFechaRegistro ;
      private string AV23TotalRegistors ;
      private string AV30filBlkEmail ;
      private string AV32filBlkEstado ;
      private string AV34gridBlkEmail ;
      private string AV36gridBlkEstado ;
      private string AV41id ;
      private string AV43auxBlkEmail ;
      private string AV44Hist ;
      private string AV46BlkEstado ;
      private string AV47gridBlkWhiteList ;
      private string AV48FilBlkWhiteList ;
      private string AV53Pgmdesc ;
      private string AV55Pgmname ;
      private string AV5Alterar ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string ROClassString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtnagregaremailwhitelist_Internalname ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnremoveremailwhitelist_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton2_Internalname ;
      private string cmbavFilblkestado_Internalname ;
      private string cmbavFilblkestado_Jsonclick ;
      private string cmbavFilblktipo_Internalname ;
      private string cmbavFilblktipo_Jsonclick ;
      private string cmbavFilblkwhitelist_Internalname ;
      private string cmbavFilblkwhitelist_Jsonclick ;
      private string cmbavGridblkestado_Internalname ;
      private string cmbavGridblkestado_Jsonclick ;
      private string cmbavGridblktipo_Internalname ;
      private string cmbavGridblktipo_Jsonclick ;
      private string cmbavGridblkwhitelist_Internalname ;
      private string cmbavGridblkwhitelist_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtavAlterar_Internalname ;
      private string edtavAlterar_Jsonclick ;
      private string edtavFilblkemail_Internalname ;
      private string edtavFilblkemail_Jsonclick ;
      private string edtavFiltrofinblkfecharegistro_Internalname ;
      private string edtavFiltrofinblkfecharegistro_Jsonclick ;
      private string edtavFiltroiniblkfecharegistro_Internalname ;
      private string edtavFiltroiniblkfecharegistro_Jsonclick ;
      private string edtavGridblkcantbloqueos_Internalname ;
      private string edtavGridblkcantbloqueos_Jsonclick ;
      private string edtavGridblkemail_Internalname ;
      private string edtavGridblkemail_Jsonclick ;
      private string edtavGridblkfecharegistro_Internalname ;
      private string edtavGridblkfecharegistro_Jsonclick ;
      private string edtavHist_Internalname ;
      private string edtavHist_Jsonclick ;
      private string edtavId_Internalname ;
      private string edtavId_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock9_Internalname ;
      private string lblTxbtopo_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sPrefix ;
      private string sStyleString ;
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
      private GXBaseCollection<GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item> AV33SDTEmailsBlackList ;
      private GXBaseCollection<GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item> AV40countSDTEmailsBlackList ;
      private GXCombobox cmbavFilblkestado ;
      private GXCombobox cmbavFilblktipo ;
      private GXCombobox cmbavFilblkwhitelist ;
      private GXCombobox cmbavGridblkestado ;
      private GXCombobox cmbavGridblktipo ;
      private GXCombobox cmbavGridblkwhitelist ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Recreated on every hash; it holds the salt and the page count that are hashed together.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item AV38item ;
      private IGxDataStore dsDefault ;
      private IGxSession AV28WebSession ;
      private SdtSDTBread AV21SDTBRead ;
      private SdtVariaveisGlobais AV27VariaveisGlobais ;
      /// <summary>
      /// The current row of grid 91, counting from 1, and one past the last row after a load.
      /// </summary>
      private int nGXsfl_91_idx=1 ;
      /// <summary>
      /// The four-digit text of nGXsfl_91_idx, used as the suffix of every row control's name.
      /// </summary>
      private string sGXsfl_91_idx="0001" ;
      /// <summary>
      /// Set true by RFHP2 before and after the grid load.
      /// </summary>
      private bool bGXsfl_91_Refreshing=false ;
   }
}
