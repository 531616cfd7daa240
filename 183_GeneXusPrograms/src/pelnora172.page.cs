/*
 * Serves the "Uso en el Período" web page: a filter form (report kind, month, year, type, partner,
 * date-limit flag) above grid 63, whose rows show a partner, company, branch and their counts. A
 * request goes from webExecute through createObjects, initialize and INITWEB, then the master
 * page, which calls back into ExecuteStartEvent (PAHF2, STARTHF2), DispatchEvents (EVTHF2) and
 * RenderHtmlContent (WEHF2, Refresh). RFHF2 checks the combo values, runs E14HF2 and E15HF2, then
 * sets wbEnd to 63 and calls WBHF0 to close the grid; sendrow_632 adds each row. The AV filter
 * fields, the row counter nGXsfl_63_idx and the drawing flags wbLoad and wbEnd are shared by all
 * of these steps. A posted row event is run only after CheckSecurityRowHF63 rebuilds that row's
 * hash from the posted values and finds it matches.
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
   /// "Uso en el Período": the licences activated in a month, per partner (their totals of
   /// companies, head offices and branches) or in detail per branch, for Nube Migrate (pnuc646),
   /// InHouse (pnuc667) or both (pnuc688). Its main piece, page cycle, control names, drawing, grid
   /// rows, the partner combo's load (H00HF2) and routine S112 (H00HF3: the partner of a partner
   /// user's key), which stand in no part, worked out from the page's pieces beside it (its events,
   /// dyn-event metadata, cursors and posted values) in the way the built pages (pelnora179) have
   /// them. Its export event stands in no part and answers so; its add-data event opens pelnora173.
   /// </summary>
   public partial class pelnora172 : GXDataArea, IRequiresSessionState
   {
      public pelnora172( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The "Blank" theme is set again by initialize_properties on every request, so this call
         // only covers the time before that runs.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts this page. Data stores are not loaded here, so GetDataStore
      /// relies on the caller's context already holding "Default".
      /// </summary>
      public pelnora172( IGxContext context )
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
         // isStatic is cleared so webExecute renders the page dynamically.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The controls must exist before initialize_properties runs, because it sets
         // dynavFilsocsequencial.Visible and cmbavIsusedateparams.Visible. webExecute therefore
         // calls createObjects first.
         radavFildatemiass = new GXWebRadio();
         cmbavMes = new GXCombobox();
         cmbavAno = new GXCombobox();
         cmbavTipodorravia = new GXCombobox();
         dynavFilsocsequencial = new GXCombobox();
         cmbavIsusedateparams = new GXCombobox();
         cmbavGridorganizacion = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars stays 0 until the parameters have been read; getresponse sets it to 1
         // beforehand, which skips this whole parsing block.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted to see whether it names an ajax event; the backup
            // keeps the raw text in case it does not.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // For an event marker the call is validated as ajax and the next parameter is
            // consumed. Any other value is validated as a plain call and then restored from the
            // backup, because the decrypted text was only needed for this test.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 || StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError 1 makes ExecuteStartEvent skip STARTHF2 and RenderHtmlContent skip
                  // the content, so a failed call produces no page body.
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
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // Outside ajax call mode the master page wraps this data area. setDataArea must run
            // before the master page's webExecute so that it draws this page inside itself.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After an error-free ajax request, output is switched back on and either the JSON
            // response is written or the pending redirect is sent, together with any queued ajax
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
         // cleanup runs on every path, including after INITWEB set GxWebError.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAHF2 does its work only once per instance (nDonePA). The returned value is 1 in ajax
         // call mode and 0 otherwise, and STARTHF2 runs only for 0 with no error.
         PAHF2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTHF2( ) ;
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
         // A BASE element is written only when getresponse supplied a dynamic URL; in the normal
         // flow sDynURL stays empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page is not wrapped, because a wrapped
         // page has no master page.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // A page that is not wrapped starts its body fully transparent.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page. The three hidden event fields that follow are what
         // EVTHF2 reads to find which event, grid and row were posted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora172.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is written into the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void SendCloseFormHiddens( )
      {
         // Both values are the number of rows sent by sendrow_632 and are written without
         // separators, in up to 8 and 5 digits respectively.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_63", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_63), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The row counters go out first, then the focus, key, token, component data, server
         // commands and state, all before the form is closed; the scripts are added after it.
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
         // In ajax call mode, or after an error, no body is written; otherwise WEHF2 refreshes the
         // grid inside the body div.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // When Form.Class is blank, "Form" is used instead, giving "gx-ct-body Form-fx"; a
            // class "X" gives "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEHF2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTHF2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora172.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA172" ;
      }

      public override string GetPgmdesc( )
      {
         return "Uso en el Período" ;
      }

      protected void init_default_properties( )
      {
         // These names are the HTML ids and posted field names. EVTHF2 and the page's script refer
         // to them, so changing one breaks reading back what the browser posts.
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTxbmensagemerro_Internalname = "TXBMENSAGEMERRO";
         lblTxtmensagemupdate_Internalname = "TXTMENSAGEMUPDATE";
         radavFildatemiass_Internalname = "vFILDATEMIASS";
         cmbavMes_Internalname = "vMES";
         cmbavAno_Internalname = "vANO";
         lblTbtipodorravia_Internalname = "TBTIPODORRAVIA";
         cmbavTipodorravia_Internalname = "vTIPODORRAVIA";
         lblTbparceiro_Internalname = "TBPARCEIRO";
         dynavFilsocsequencial_Internalname = "vFILSOCSEQUENCIAL";
         lblTbfildatparams_Internalname = "TBFILDATPARAMS";
         cmbavIsusedateparams_Internalname = "vISUSEDATEPARAMS";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnexportarexcel_Internalname = "BTNEXPORTAREXCEL";
         bttBtnagregardatos_Internalname = "BTNAGREGARDATOS";
         lblTxthtml_Internalname = "TXTHTML";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         // The row class is built from this base plus "Odd" or "Even", e.g. "Grid tab_masterOdd"
         // for row 1.
         subGrid1_Class = "Grid tab_master";
         bttBtnagregardatos_Enabled = 1;
         bttBtnagregardatos_Visible = 1;
         lblTbparceiro_Visible = 1;
         lblTbfildatparams_Visible = 1;
         dynavFilsocsequencial.Visible = 1;
         cmbavIsusedateparams.Visible = 1;
         // Only these two column titles are kept in fields; the other headers are literals in
         // StartGridControl63.
         edtavGridempcodigo_Title = "Cod. Int.";
         edtavGridrazaosocial_Title = "Razón Social";
         Form.Caption = "Uso en el Período";
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora172.js", "?2026121512000", false, true, false);
      }

      void Label( string name, string caption, int visible )
      {
         // Every label is drawn with class TextBlock, and its visibility is passed in so the
         // partner and date-limit labels can be hidden.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'',false,''", "", "TextBlock", 0, "", visible, 1, 0, 0, "HLP_PELNORA172.htm");
      }

      void Button( string name, string caption, string evt, string cls, int visible, int enabled )
      {
         // The click handler sets grid 63 as the event's grid with no row, so a button event
         // carries no row index. evt is the posted event name, e.g. "EENTER.".
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(63), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'',false,'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA172.htm");
      }

      void Combo( GXCombobox combo, string name, string value )
      {
         // A combo's visibility comes from its own Visible property, so to hide a filter you set
         // Visible on the combo object.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'',false,''", "int", "", combo.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA172.htm");
      }

      /// <summary>
      /// The page up to the grid the first time: the title, the messages, the filters (the kind of
      /// report, month, year, DorraVia type, partner and whether the date limits recount), the search,
      /// export and add-data buttons and the grid's header; once the grid has ended (wbEnd 63) its
      /// closing and the export's frame label.
      /// </summary>
      protected void WBHF0( )
      {
         // During an ajax request the markup below is written with output disabled, so nothing of
         // it reaches the response text.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only until the first call after STARTHF2. sendrow_632 calls this method
         // before every row, so the header is drawn once, before row 1.
         if ( ! wbLoad )
         {
            // In wrapped mode (getresponse) there is no master page, so the headers and the
            // opening form are written here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Uso en el Período", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "titulo", 0, "", 1, 1, 0, 0, "HLP_PELNORA172.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagemerro_Internalname, lblTxbmensagemerro_Caption, "", "", lblTxbmensagemerro_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA172.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagemupdate_Internalname, "", "", "", lblTxtmensagemupdate_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA172.htm");
            context.WriteHtmlText( "<table class=\"Table\"><tbody><tr><td>") ;
            GxWebStd.gx_radio_ctrl( context, radavFildatemiass, radavFildatemiass_Internalname, StringUtil.Str( (decimal)(AV30FilDatEmiAss), 1, 0), "", 1, 1, 0, 0, "", "Attribute", "", "", 0, "", "'',false,''", "", "HLP_PELNORA172.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "TBMES", "Mes", 1);
            // Month and year are written as trimmed digits to match the combo items, e.g. month 3
            // becomes "3" and year 2024 becomes "2024".
            Combo( cmbavMes, cmbavMes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV52mes), 2, 0)));
            Label( "TBANO", "Año", 1);
            Combo( cmbavAno, cmbavAno_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6ano), 4, 0)));
            Label( lblTbtipodorravia_Internalname, "Tipo", 1);
            Combo( cmbavTipodorravia, cmbavTipodorravia_Internalname, StringUtil.Str( (decimal)(AV77TipoDorraVia), 1, 0));
            Label( lblTbparceiro_Internalname, "Socio", lblTbparceiro_Visible);
            // A partner value of 0 selects the combo's first item, which
            // GXVvFILSOCSEQUENCIAL_htmlHF2 adds with an empty caption.
            Combo( dynavFilsocsequencial, dynavFilsocsequencial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV100FilSocSequencial), 10, 0)));
            Label( lblTbfildatparams_Internalname, "Fechas límite", lblTbfildatparams_Visible);
            // The date-limit combo holds a boolean, sent as its string form.
            Combo( cmbavIsusedateparams, cmbavIsusedateparams_Internalname, StringUtil.BoolToStr( AV116isUseDateParams));
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            Button( bttBtnpesquisar_Internalname, "Buscar", "EENTER.", "btn-primario", 1, 1);
            Button( bttBtnexportarexcel_Internalname, "Exportar Excel", "E'EXPORTAREXCEL'.", "btn-secundario", 1, 1);
            // The add-data button's visibility and enabled state come from fields, each set to 1
            // by initialize_properties.
            Button( bttBtnagregardatos_Internalname, "Agregar datos", "E'AGREGARDADOSMANUALMENTE'.", "btn-secundario", bttBtnagregardatos_Visible, bttBtnagregardatos_Enabled);
            StartGridControl63( ) ;
         }
         // RFHF2 sets wbEnd to 63 after the load. Resetting it here means the grid's closing tags
         // and the TXTHTML label are written only once.
         if ( wbEnd == 63 )
         {
            wbEnd = 0;
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 2, "HLP_PELNORA172.htm");
         }
         wbLoad = true;
      }

      /// <summary>The grid's table and the header of the columns that the report shows.</summary>
      protected void StartGridControl63( )
      {
         // Only in wrapped mode are the container div, table and header row written directly;
         // otherwise the grid is described to the client through the container's properties alone.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv\" data-gxgridid=\"63\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            Title( "Socio", edtavGridsocio_Visible);
            Title( "RUT", edtavGridrut_Visible);
            Title( edtavGridrazaosocial_Title, edtavGridrazaosocial_Visible);
            Title( "Sucursal", edtavGridempnomsucursal_Visible);
            Title( edtavGridempcodigo_Title, edtavGridempcodigo_Visible);
            Title( "Cod. DGI", edtavGridcoddgisucursal_Visible);
            Title( "Organización", cmbavGridorganizacion.Visible);
            Title( "Tipo", edtavGridtipodorravia_Visible);
            Title( "Casas Principales", edtavGridqtdcasasprincipais_Visible);
            Title( "Sucursales", edtavGridqtdsucursais_Visible);
            Title( "Empresas", edtavGridqtdempresas_Visible);
            context.WriteHtmlTextNl( "</tr>") ;
         }
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
      }

      void Title( string title, int visible )
      {
         // A hidden column still gets a th with display:none, so the header keeps the same number
         // of cells as the rows, whose cells are hidden the same way.
         context.WriteHtmlText( "<th"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         context.SendWebValue( title) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      protected void STARTHF2( )
      {
         // Clearing wbLoad and wbEnd lets WBHF0 draw the header again for this request, and
         // clearing wbErr allows event dispatch.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Uso en el Período", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPHF0( ) ;
      }

      protected void WSHF2( )
      {
         STARTHF2( ) ;
         EVTHF2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event: the page's buttons end in "."; a grid row's event ends in its
      /// four-digit row, whose posted partner and counts are read (and checked against the row's
      /// signed hash) before its handler runs.
      /// </summary>
      protected void EVTHF2( )
      {
         // Events are dispatched only for a POST with no pending redirect, no user return and no
         // earlier error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the kind of event. For example, "E'EXPORTAREXCEL'."
                  // leaves type "E" and text "'EXPORTAREXCEL'.". The trailing "." marks a
                  // page-level event and is stripped before the text is compared.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "'EXPORTAREXCEL'") == 0 )
                        {
                           E11HF2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARDADOSMANUALMENTE'") == 0 )
                        {
                           E12HF2 ();
                        }
                     }
                     else
                     {
                        // A row event ends in its row number instead of ".". For
                        // "E'ATALHOSOCIO'.0003", the last four characters "0003" become the index
                        // and "'ATALHOSOCIO'." is compared.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ATALHOSOCIO'.") == 0 )
                        {
                           // The index is parsed and padded back to four digits, so that
                           // SubsflControlProps_632 names the posted fields of that row, e.g.
                           // "vGRIDSOCIO_0003".
                           nGXsfl_63_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
                           SubsflControlProps_632( ) ;
                           // The row's hidden partner sequence, name and counts are read back from
                           // the posted form before anything else, because the hash check is
                           // computed from exactly these values.
                           AV42GridSocioSequencial = (long)(context.localUtil.CToN( cgiGet( edtavGridsociosequencial_Internalname), ",", "."));
                           AV41GridSocio = cgiGet( edtavGridsocio_Internalname);
                           AV112GridQtdCasasPrincipais = context.localUtil.CToN( cgiGet( edtavGridqtdcasasprincipais_Internalname), ",", ".");
                           AV113GridQtdSucursais = context.localUtil.CToN( cgiGet( edtavGridqtdsucursais_Internalname), ",", ".");
                           AV99GridQtdEmpresas = context.localUtil.CToN( cgiGet( edtavGridqtdempresas_Internalname), ",", ".");
                           // When the hash does not match, GxWebError is set and the method
                           // returns before E16HF2 can run.
                           CheckSecurityRowHF63( sGXsfl_63_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E16HF2 ();
                        }
                     }
                  }
                  // wbHandled is set for any event that started with a type character, even one
                  // that matched no handler.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEHF2( )
      {
         // Refresh runs only when no redirect is pending, and the form is closed only in wrapped
         // mode and only if Refresh did not start a redirect.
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

      protected void PAHF2( )
      {
         if ( nDonePA == 0 )
         {
            // The site key loaded here is the key CheckSecurityRowHF63 uses to verify row hashes.
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the focus starts on the month combo; ajax requests leave the
               // focus alone.
               GX_FocusControl = cmbavMes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The partner combo's items: "0" with no name (every partner), then each partner of H00HF2 by name.</summary>
      protected void GXVvFILSOCSEQUENCIAL_htmlHF2( )
      {
         // All items are removed first, so repeated loads do not duplicate partners. The first
         // item has value "0" and an empty caption.
         dynavFilsocsequencial.removeAllItems();
         dynavFilsocsequencial.addItem("0", "", 0);
         /* Using cursor H00HF2 */
         pr_default.execute(0);
         // The loop reads rows until the cursor reports status 101, with [0] of each buffer
         // holding the current row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The value is written as trimmed digits without separators (e.g. sequence 42 gives
            // "42"), the same text that WBHF0 and the combo check produce for the selected
            // partner.
            dynavFilsocsequencial.addItem(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00HF2_A1574SocSequencial[0]), 10, 0, ".", "")), H00HF2_A1577SocRazaoSocial[0], 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>Each combo's value is made one of its items.</summary>
      protected void fix_multi_value_controls( )
      {
         // Each combo is checked only when it has items. The current value is turned into text,
         // passed through getValidValue, and converted back, e.g. month 3 → "3" → 3.
         if ( cmbavMes.ItemCount > 0 )
         {
            AV52mes = (short)(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52mes), 2, 0))), "."));
         }
         if ( cmbavAno.ItemCount > 0 )
         {
            AV6ano = (short)(NumberUtil.Val( cmbavAno.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6ano), 4, 0))), "."));
         }
         if ( cmbavTipodorravia.ItemCount > 0 )
         {
            AV77TipoDorraVia = (short)(NumberUtil.Val( cmbavTipodorravia.getValidValue(StringUtil.Str( (decimal)(AV77TipoDorraVia), 1, 0)), "."));
         }
         if ( dynavFilsocsequencial.ItemCount > 0 )
         {
            AV100FilSocSequencial = (long)(NumberUtil.Val( dynavFilsocsequencial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV100FilSocSequencial), 10, 0))), "."));
         }
         if ( cmbavIsusedateparams.ItemCount > 0 )
         {
            AV116isUseDateParams = StringUtil.StrToBool( cmbavIsusedateparams.getValidValue(StringUtil.BoolToStr( AV116isUseDateParams)));
         }
      }

      public void Refresh( )
      {
         RFHF2( ) ;
      }

      /// <summary>The Refresh event fixes the partner filter; the Load event then reads the month's activations and sends the rows; the grid's end closes the page.</summary>
      protected void RFHF2( )
      {
         // In ajax call mode the previous rows are cleared so the new load replaces them instead
         // of adding to them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 63;
         // gxdyncontrolsrefreshing is true only while the combo values are checked.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         E14HF2 ();
         // The row counter restarts at 0, so the first sendrow_632 makes it 1 ("0001").
         nGXsfl_63_idx = 0;
         // The load and the grid's end are skipped when E14HF2 leaves a redirect pending or a user
         // return set.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E15HF2 ();
            // wbEnd must be 63 before this WBHF0 call, or the grid would not be closed.
            wbEnd = 63;
            WBHF0( ) ;
         }
      }

      /// <summary>
      /// S112: the partner (TNUC035) of the partner user's key, the lowest sequence where the key
      /// repeats (H00HF3); none leaves the sequence as it was.
      /// </summary>
      protected void S112( )
      {
         /* 'OBTENER SOCIO' Routine */
         returnInSub = false;
         /* Using cursor H00HF3 */
         pr_default.execute(1, new Object[] {AV71SocClaveSocio});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = H00HF3_A1575SocClaveSocio[0];
            A1574SocSequencial = H00HF3_A1574SocSequencial[0];
            // Only the first row is used: the loop breaks after copying it. With no row
            // AV75SocSequencial keeps its earlier value.
            AV75SocSequencial = A1574SocSequencial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed on both paths, after a row and with none.
         pr_default.close(1);
      }

      /// <summary>The page's message for an event whose code stands in no part: the event is named, and nothing is done.</summary>
      protected void EventMissing( string handler )
      {
         lblTxbmensagemerro_Caption = "pelnora172: the event "+handler+" stands in no part; nothing was done";
         AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
      }

      protected void E11HF2( )
      {
         EventMissing( "'ExportarExcel' (E11HF2, the grid's rows to a spreadsheet)");
      }

      /// <summary>
      /// 'AgregarDadosManualmente': its code stands in no part; it opens pelnora173, whose caption it
      /// names ("Agregar datos manualmente") and whose breadcrumb leads back here.
      /// </summary>
      protected void E12HF2( )
      {
         // The link is built with formatLink, the same way GetSelfLink builds this page's own
         // address.
         CallWebObject(formatLink("pelnora173.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>A row's controls are named with its four-digit index, e.g. "vGRIDSOCIO_0003".</summary>
      protected void SubsflControlProps_632( )
      {
         // These names must be rebuilt whenever sGXsfl_63_idx changes, both before a row is sent
         // and before a posted row's values are read.
         edtavGridchavesocio_Internalname = "vGRIDCHAVESOCIO_"+sGXsfl_63_idx;
         edtavGridsociosequencial_Internalname = "vGRIDSOCIOSEQUENCIAL_"+sGXsfl_63_idx;
         edtavGridsocio_Internalname = "vGRIDSOCIO_"+sGXsfl_63_idx;
         edtavGridrut_Internalname = "vGRIDRUT_"+sGXsfl_63_idx;
         edtavGridrazaosocial_Internalname = "vGRIDRAZAOSOCIAL_"+sGXsfl_63_idx;
         edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_"+sGXsfl_63_idx;
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_63_idx;
         edtavGridcoddgisucursal_Internalname = "vGRIDCODDGISUCURSAL_"+sGXsfl_63_idx;
         cmbavGridorganizacion_Internalname = "vGRIDORGANIZACION_"+sGXsfl_63_idx;
         edtavGridtipodorravia_Internalname = "vGRIDTIPODORRAVIA_"+sGXsfl_63_idx;
         edtavGridqtdcasasprincipais_Internalname = "vGRIDQTDCASASPRINCIPAIS_"+sGXsfl_63_idx;
         edtavGridqtdsucursais_Internalname = "vGRIDQTDSUCURSAIS_"+sGXsfl_63_idx;
         edtavGridqtdempresas_Internalname = "vGRIDQTDEMPRESAS_"+sGXsfl_63_idx;
      }

      /// <summary>
      /// Adds the current activation as the next grid row (the first draws the page up to the grid,
      /// whose columns the load has shown or hidden by then); its signed hash (sendsecurityrow_632,
      /// which the load calls right after) goes out under the same row number.
      /// </summary>
      protected void sendrow_632( )
      {
         // The counter is increased before use, so rows are numbered from 1, and padded to four
         // digits, e.g. 12 gives "0012".
         nGXsfl_63_idx = (int)(nGXsfl_63_idx+1);
         sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
         SubsflControlProps_632( ) ;
         // WBHF0 is called for every row, but the header is drawn only for the first because
         // wbLoad is then true.
         WBHF0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Odd and even rows alternate classes: row 1 gets "Grid tab_masterOdd" and row 2 gets
         // "Grid tab_masterEven".
         subGrid1_Linesclass = subGrid1_Class+((nGXsfl_63_idx % 2 == 0) ? "Even" : "Odd");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" gxrow=\""+sGXsfl_63_idx+"\">") ;
         }
         // The partner key and sequence are sent with visibility 0, so they travel in the row as
         // hidden cells; the sequence is read back and hashed when the row's event is posted.
         SendRowEdit( edtavGridchavesocio_Internalname, AV32GridChaveSocio, AV32GridChaveSocio, "", 0, "");
         SendRowEdit( edtavGridsociosequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42GridSocioSequencial), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42GridSocioSequencial), "ZZZZZZZZZ9")), "", 0, "");
         // The partner cell is formatted with "@!" and raises 'AtalhoSocio'. CheckSecurityRowHF63
         // formats the posted value the same way, so a change to the picture must be made in both
         // places.
         SendRowEdit( edtavGridsocio_Internalname, AV41GridSocio, StringUtil.RTrim( context.localUtil.Format( AV41GridSocio, "@!")), "E'ATALHOSOCIO'.", edtavGridsocio_Visible, "start");
         SendRowEdit( edtavGridrut_Internalname, StringUtil.RTrim( AV40GridRUT), StringUtil.RTrim( AV40GridRUT), "", edtavGridrut_Visible, "start");
         SendRowEdit( edtavGridrazaosocial_Internalname, AV39GridRazaoSocial, AV39GridRazaoSocial, "", edtavGridrazaosocial_Visible, "start");
         SendRowEdit( edtavGridempnomsucursal_Internalname, AV115GridEmpNomSucursal, AV115GridEmpNomSucursal, "", edtavGridempnomsucursal_Visible, "start");
         SendRowEdit( edtavGridempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108GridEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV108GridEmpCodigo), "ZZZZZZZZZ9")), "", edtavGridempcodigo_Visible, "end");
         SendRowEdit( edtavGridcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110GridCodDgiSucursal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV110GridCodDgiSucursal), "ZZZ9")), "", edtavGridcoddgisucursal_Visible, "end");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The organización column is a combo box rather than an edit, so its cell and
            // properties are written here instead of through SendRowEdit.
            context.WriteHtmlText( "<td"+(cmbavGridorganizacion.Visible==0 ? " style=\"display:none;\"" : "")+">") ;
         }
         cmbavGridorganizacion.Name = cmbavGridorganizacion_Internalname;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridorganizacion,(string)cmbavGridorganizacion_Internalname,StringUtil.RTrim( AV111GridOrganizacion),(short)1,(string)"",(short)0,(string)"'',false,''",(string)"svchar",(string)"",(short)cmbavGridorganizacion.Visible,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         SendRowEdit( edtavGridtipodorravia_Internalname, AV114GridTipoDorraVia, AV114GridTipoDorraVia, "", edtavGridtipodorravia_Visible, "start");
         // The three counts are written in up to 18 digits. The pictures used here match the ones
         // CheckSecurityRowHF63 uses to rebuild the hash.
         SendRowEdit( edtavGridqtdcasasprincipais_Internalname, StringUtil.LTrim( StringUtil.NToC( AV112GridQtdCasasPrincipais, 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV112GridQtdCasasPrincipais, "ZZZZZZZZZZZZZZZZZ9")), "", edtavGridqtdcasasprincipais_Visible, "end");
         SendRowEdit( edtavGridqtdsucursais_Internalname, StringUtil.LTrim( StringUtil.NToC( AV113GridQtdSucursais, 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV113GridQtdSucursais, "ZZZZZZZZZZZZZZZZZ9")), "", edtavGridqtdsucursais_Visible, "end");
         SendRowEdit( edtavGridqtdempresas_Internalname, StringUtil.LTrim( StringUtil.NToC( AV99GridQtdEmpresas, 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV99GridQtdEmpresas, "ZZZZZZZZZZZZZZZZZ9")), "", edtavGridqtdempresas_Visible, "end");
         Grid1Container.AddRow(Grid1Row);
         // Both counters take the latest row index, so after the load they hold the total number
         // of rows.
         nRC_GXsfl_63 = nGXsfl_63_idx;
         subGrid1_Recordcount = nGXsfl_63_idx;
      }

      /// <summary>A read-only cell of the row (hidden where its column is); the partner's cell raises 'AtalhoSocio'.</summary>
      void SendRowEdit( string name, string value, string formatted, string evt, int visible, string align )
      {
         // In wrapped mode each cell gets its own td, hidden with display:none when its column is
         // hidden, just as the header does.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         }
         // The flag passed is 5 when an event name is given and 0 otherwise, the same value the
         // buttons pass for their events.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'',false,'"+evt+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(evt.Length > 0 ? 5 : 0),(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)-1,(bool)true,(string)"",align,(bool)true,(string)""});
      }

      /// <summary>
      /// A posted row's partner and counts must be the ones its signed hash (sendsecurityrow_632)
      /// was made of; otherwise the request is refused with 403.
      /// </summary>
      protected void CheckSecurityRowHF63( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid id, the row index and the program name, e.g.
         // "hsh_63_0003PELNORA172", so a hash made for one row does not verify another row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_63_"+sGXChecksfl_idx+"PELNORA172");
         forbiddenHiddens.Add("GridSocioSequencial", context.localUtil.Format( (decimal)(AV42GridSocioSequencial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridSocio", StringUtil.RTrim( context.localUtil.Format( AV41GridSocio, "@!")));
         forbiddenHiddens.Add("GridQtdCasasPrincipais", context.localUtil.Format( (decimal)(AV112GridQtdCasasPrincipais), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridQtdSucursais", context.localUtil.Format( (decimal)(AV113GridQtdSucursais), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridQtdEmpresas", context.localUtil.Format( (decimal)(AV99GridQtdEmpresas), "ZZZZZZZZZZZZZZZZZ9"));
         // The browser posts the row's hash in a field named after the row, e.g. "hsh_63_0003".
         hsh = cgiGet( "hsh"+"_63_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // A mismatch is logged with the values that failed, then GxWebError is set and a 403
            // status is written with a short HTML body; EVTHF2 sees GxWebError and stops.
            GXUtil.WriteLogError("pelnora172:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected void before_start_formulas( )
      {
         AV120Pgmdesc = "Uso en el Período";
         AV119Pgmname = "PELNORA172";
         // The partner combo is filled here, together with the program's name and description.
         GXVvFILSOCSEQUENCIAL_htmlHF2( ) ;
      }

      public override void setparameters( Object[] obj )
      {
         // The parameter array is not used; only the objects are created and initialized.
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         // Wrapped mode renders without a master page. The message list is swapped for a local one
         // during the call and restored afterwards, and the method returns an empty string because
         // the page is written through the context.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 marks the parameters as already read, and nGXWrapped 1 makes WBHF0 open the
         // form and WEHF2 close it.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAHF2( ) ;
         WSHF2( ) ;
         WEHF2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      private short nGotPars ;
      /// <summary>
      /// Nonzero after an invalid call or a failed row hash; it stops event dispatch and rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 only in wrapped mode (getresponse); it decides who writes the headers and the form tags.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 63 only between the end of the load and the WBHF0 call that closes the grid.
      /// </summary>
      private short wbEnd ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the page header and filters have been drawn in the current request.
      /// </summary>
      private bool wbLoad ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// The current grid row. RFHF2 resets it to 0, and EVTHF2 sets it from a posted row event.
      /// </summary>
      private int nGXsfl_63_idx=1 ;
      private long A1574SocSequencial ;
      private long AV42GridSocioSequencial ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      /// <summary>
      /// The row index as four padded digits, used in control names and in the hash salt.
      /// </summary>
      private string sGXsfl_63_idx="0001" ;
      private string sStyleString ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Internalname ;
      private string edtavGridempcodigo_Title ;
      private string edtavGridrazaosocial_Title ;
      private string A1575SocClaveSocio ;
      private string AV32GridChaveSocio ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbmensagemerro_Internalname ;
      private string lblTxbmensagemerro_Jsonclick ;
      private string lblTxtmensagemupdate_Internalname ;
      private string lblTxtmensagemupdate_Jsonclick ;
      private string lblTxthtml_Internalname ;
      private string lblTxthtml_Jsonclick ;
      private string lblTbtipodorravia_Internalname ;
      private string lblTbtipodorravia_Jsonclick ;
      private string lblTbparceiro_Internalname ;
      private string lblTbparceiro_Jsonclick ;
      private string lblTbfildatparams_Internalname ;
      private string lblTbfildatparams_Jsonclick ;
      private string radavFildatemiass_Internalname ;
      private string cmbavMes_Internalname ;
      private string cmbavAno_Internalname ;
      private string cmbavTipodorravia_Internalname ;
      private string dynavFilsocsequencial_Internalname ;
      private string cmbavIsusedateparams_Internalname ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnexportarexcel_Internalname ;
      private string bttBtnexportarexcel_Jsonclick ;
      private string bttBtnagregardatos_Internalname ;
      private string bttBtnagregardatos_Jsonclick ;
      private string edtavGridchavesocio_Internalname ;
      private string edtavGridsociosequencial_Internalname ;
      private string edtavGridsocio_Internalname ;
      private string edtavGridrut_Internalname ;
      private string edtavGridrazaosocial_Internalname ;
      private string edtavGridempnomsucursal_Internalname ;
      private string edtavGridempcodigo_Internalname ;
      private string edtavGridcoddgisucursal_Internalname ;
      private string cmbavGridorganizacion_Internalname ;
      private string edtavGridtipodorravia_Internalname ;
      private string edtavGridqtdcasasprincipais_Internalname ;
      private string edtavGridqtdsucursais_Internalname ;
      private string edtavGridqtdempresas_Internalname ;
      private string gxwrpcisep ;
      private string AV84FileName ;
      private string AV83ErrorDsc ;
      private string AV98Diretorio ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      private int edtavGridchavesocio_Enabled ;
      private int edtavGridlicsociosequencial_Enabled ;
      private int edtavGridsociosequencial_Enabled ;
      private int edtavGridsocio_Enabled ;
      private int edtavGridrut_Enabled ;
      private int edtavGridrazaosocial_Enabled ;
      private int edtavGridempnomsucursal_Enabled ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridcoddgisucursal_Enabled ;
      private int edtavGridqtdcasasprincipais_Enabled ;
      private int edtavGridqtdsucursais_Enabled ;
      private int edtavGridqtdempresas_Enabled ;
      private int edtavGridtipodorravia_Enabled ;
      private DateTime AV24dataAtual ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by cursor H00HF2 (partner sequence and name for the combo); [0] holds
      /// the current row.
      /// </summary>
      private long[] H00HF2_A1574SocSequencial ;
      private string[] H00HF2_A1577SocRazaoSocial ;
      /// <summary>
      /// Row buffers of cursor H00HF3, read by S112.
      /// </summary>
      private string[] H00HF3_A1575SocClaveSocio ;
      private long[] H00HF3_A1574SocSequencial ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// The values, and their salt, that a posted row's hash must match.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Holds the context's message list while getresponse uses LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV117ExcelSDTDadosActivacionesLicencias ;
      private SdtSDTDadosActivacionesLicencias_Item AV118Activacion ;
   }
}
