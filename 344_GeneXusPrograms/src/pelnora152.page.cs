/*
 * Runs a filter page for a monthly report with a read-only result grid, for both full page loads
 * and ajax posts. webExecute creates the controls, resets the fields through initialize, checks
 * the request in INITWEB and hands drawing to the master page. ExecuteStartEvent runs PAFX2 and
 * STARTFX2, DispatchEvents routes posted events through EVTFX2, and RenderHtmlContent runs WEFX2,
 * which refreshes the grid and closes the form. Each row goes out through sendrow_672, which draws
 * the page head once and names the row's cells with a four-digit index that EVTFX2 parses back.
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
   /// "Activaciones Franquicia": the receipts issued, received and the daily reports of a month, per
   /// partner or in detail per company, for Nube Migrate, InHouse or both. Its main piece, page cycle,
   /// control names, drawing and grid rows, which stand in no part, worked out from the page's pieces
   /// beside it (its events, dyn-event metadata, row hash and posted values) in the way the built pages
   /// (pelnora172) have them. The export's first routine, S142, stands in no part and answers so.
   /// </summary>
   public partial class pelnora152 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores, keeps the Default store
      /// in dsDefault and marks the page as the main program.
      /// </summary>
      public pelnora152( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object already owns the context; the page shares that context, still
      /// takes the Default store, and is not the main program.
      /// </summary>
      public pelnora152( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both entry points end in webExecute, with isStatic cleared first.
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
      /// The radio and combo objects are created before initialize, both in webExecute and in
      /// setparameters; WBFX0 and fix_multi_value_controls read them.
      /// </summary>
      protected override void createObjects( )
      {
         radavFildatemiass = new GXWebRadio();
         cmbavMes = new GXCombobox();
         cmbavAno = new GXCombobox();
         cmbavTipodorravia = new GXCombobox();
         cmbavSocclavesocio = new GXCombobox();
         cmbavFilempmodcomercial = new GXCombobox();
         cmbavIscontabilizarreporte = new GXCombobox();
         cmbavNewprocess = new GXCombobox();
      }

      /// <summary>
      /// Checks that the request is a valid page call or ajax event; on failure it sets GxWebError,
      /// which later stages test before they do any work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 1 only after getresponse, so request parameters are read here only on a
         // normal call.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted and compared; an ajax event marker is consumed, and
            // the next parameter takes its place.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 || StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // Only gxajaxEvt switches on ajax event mode; gxfullajaxEvt is validated the
                  // same way but keeps the normal mode.
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed check returns before the URL push below, leaving GxWebError at 1 so
                  // that ExecuteStartEvent and RenderHtmlContent skip their work.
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
               // The parameter was not an event marker, so the undecrypted value read from the
               // request is put back.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed only when the context reports no local storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: controls first, then fresh fields through initialize, then the request
      /// checks. Outside ajax call mode, the master page is loaded by name through ClassLoader and
      /// given this page as its data area before it runs. cleanup runs on every path.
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
            // After the master page has run, an ajax request without error gets either the JSON
            // response or, when a redirect is pending, the headers and a redirect to
            // context.wjLoc.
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
      /// Returns 1 in ajax call mode and 0 otherwise. PAFX2 always runs, but its body only once per
      /// instance; STARTFX2 runs only for a non-ajax request with GxWebError at 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAFX2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTFX2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, the styles and scripts, and then opens the body and the form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // Only getresponse sets sDynURL, so only wrapped calls get a BASE tag.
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
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Unwrapped pages start with opacity 0 in the body style, which also carries the colors
         // built from Form.Backcolor and Form.Textcolor.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to pelnora152.aspx; the three hidden fields that follow carry the
         // event name, grid and row that EVTFX2 reads with cgiGet.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora152.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under HTML form rules a disabled default button blocks implicit submission, so pressing
         // Enter in a field does not post the form; this agrees with data-HasEnter being false.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Both values are the last index that sendrow_672 set. After three rows both are 3, which
      /// NToC writes with width 8 or 5 and LTrim turns into "3".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_67", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_67), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// Everything is written inside the form before it closes, in this order: grid counters,
      /// focus control, ajax encryption key, security token, component objects, server commands and
      /// state. The scripts are added after the form closes.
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
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Only for a non-ajax request without error. WEFX2's output is wrapped in a div whose class
      /// is "gx-ct-body " plus Form.Class plus "-fx", for example "gx-ct-body Form-fx" when
      /// Form.Class is empty.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEFX2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTFX2( ) ;
      }

      /// <summary>
      /// Returns false, which matches the data-HasEnter attribute that RenderHtmlOpenForm writes.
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
         return formatLink("pelnora152.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA152" ;
      }

      public override string GetPgmdesc( )
      {
         return "Activaciones Franquicia" ;
      }

      /// <summary>
      /// Fixed names of the controls outside the grid, used as HTML ids and as posted field names;
      /// the grid's cells get their names per row in SubsflControlProps_672.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagemerro_Internalname = "TXBMENSAGEMERRO";
         lblTxtmensagemupdate_Internalname = "TXTMENSAGEMUPDATE";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         radavFildatemiass_Internalname = "vFILDATEMIASS";
         lblTxttipodorravia_Internalname = "TXTTIPODORRAVIA";
         lblTbparceiro_Internalname = "TBPARCEIRO";
         lblTxtreportediario_Internalname = "TXTREPORTEDIARIO";
         cmbavMes_Internalname = "vMES";
         cmbavAno_Internalname = "vANO";
         cmbavTipodorravia_Internalname = "vTIPODORRAVIA";
         cmbavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
         cmbavFilempmodcomercial_Internalname = "vFILEMPMODCOMERCIAL";
         cmbavIscontabilizarreporte_Internalname = "vISCONTABILIZARREPORTE";
         cmbavNewprocess_Internalname = "vNEWPROCESS";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnexportarexcel_Internalname = "BTNEXPORTAREXCEL";
         lblTxthtml_Internalname = "TXTHTML";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora152.js", "?2026121512000", false, true, false);
      }

      /// <summary>
      /// Draws a TextBlock label with the page's help file; a visible value of 0 hides it.
      /// </summary>
      void Label( string name, string caption, int visible )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'',false,''", "", "TextBlock", 0, "", visible, 1, 0, 0, "HLP_PELNORA152.htm");
      }

      /// <summary>
      /// Draws a combo whose visibility and enabled state are read from the combo object itself;
      /// type is passed unchanged and matches how the caller formatted the value (int, svchar or
      /// boolean).
      /// </summary>
      void Combo( GXCombobox combo, string name, string value, string type )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'',false,''", type, "", combo.Visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA152.htm");
      }

      /// <summary>
      /// The page up to the grid the first time: the title, the messages, the filters (the kind of
      /// report, month, year, DorraVia type, partner, commercial model, whether the daily reports count
      /// and which process counts), the search and export buttons and the grid's header; once the grid
      /// has ended (wbEnd 67) its closing and the export's frame label.
      /// </summary>
      protected void WBFX0( )
      {
         // During an ajax request output is switched off before anything is drawn.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad limits the page head to one drawing: sendrow_672 calls this method for every
         // row, and only the first call finds wbLoad false.
         if ( ! wbLoad )
         {
            // In wrapped mode (getresponse) the page writes its own headers and opening form tag
            // here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Activaciones Franquicia", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "titulo", 0, "", 1, 1, 0, 0, "HLP_PELNORA152.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagemerro_Internalname, lblTxbmensagemerro_Caption, "", "", lblTxbmensagemerro_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA152.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagemupdate_Internalname, lblTxtmensagemupdate_Caption, "", "", lblTxtmensagemupdate_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA152.htm");
            context.WriteHtmlText( "<table class=\"Table\"><tbody><tr><td>") ;
            // The radio's value is AV24FilDatEmiAss written with one digit; 2, for example, gives
            // "2".
            GxWebStd.gx_radio_ctrl( context, radavFildatemiass, radavFildatemiass_Internalname, StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0), "", 1, 1, 0, 0, "", "Attribute", "", "", 0, radavFildatemiass_Jsonclick, "'',false,''", "", "HLP_PELNORA152.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( "", "MES", 1);
            // Numeric combo values are written with Str and then trimmed: month 3 with width 2
            // becomes " 3" and then "3"; the year uses width 4.
            Combo( cmbavMes, cmbavMes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV38mes), 2, 0)), "int");
            Label( "", "AÑO", 1);
            Combo( cmbavAno, cmbavAno_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV5ano), 4, 0)), "int");
            Label( lblTxttipodorravia_Internalname, "TIPO DORRAVIA", 1);
            Combo( cmbavTipodorravia, cmbavTipodorravia_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0)), "int");
            // The partner label follows lblTbparceiro_Visible, and the commercial-model label
            // follows its combo's own Visible, so hiding that combo also hides its caption.
            Label( lblTbparceiro_Internalname, "SOCIO", lblTbparceiro_Visible);
            Combo( cmbavSocclavesocio, cmbavSocclavesocio_Internalname, StringUtil.RTrim( AV49SocClaveSocio), "svchar");
            Label( "", "MODELO COMERCIAL", cmbavFilempmodcomercial.Visible);
            Combo( cmbavFilempmodcomercial, cmbavFilempmodcomercial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV25FilEmpModComercial), 10, 0)), "int");
            Label( lblTxtreportediario_Internalname, "¿CONTABILIZAR REPORTE DIARIO?", lblTxtreportediario_Visible);
            Combo( cmbavIscontabilizarreporte, cmbavIscontabilizarreporte_Internalname, StringUtil.RTrim( AV33isContabilizarReporte), "svchar");
            Label( "", "newProcess", 1);
            Combo( cmbavNewprocess, cmbavNewprocess_Internalname, StringUtil.BoolToStr( AV110newProcess), "boolean");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The search button's event text is 'EREFRESH.'. In EVTFX2 that name matches no
            // handler, so the grid reload comes from the Refresh that WEFX2 runs on every render.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", "", "btn-primario", 1, 1, "standard", "'',false,'EREFRESH.'", "", "", context.GetButtonType( ), "HLP_PELNORA152.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnexportarexcel_Internalname, "", "Exportar Excel", bttBtnexportarexcel_Jsonclick, 5, "Exportar Excel", "", "", "btn-secundario", 1, 1, "standard", "'',false,'E\\'EXPORTAREXCEL\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA152.htm");
            StartGridControl67( ) ;
         }
         // When wbEnd reaches 67, the wrapped grid's table and div are closed and the export's
         // text label is drawn. Resetting wbEnd to 0 keeps this closing to a single time.
         if ( wbEnd == 67 )
         {
            wbEnd = 0;
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 2, "HLP_PELNORA152.htm");
         }
         wbLoad = true;
      }

      /// <summary>The grid's table and the header of the columns that the load shows.</summary>
      protected void StartGridControl67( )
      {
         // The table and header row are written only in wrapped mode. Each header cell gets the
         // same visibility value as its column's cells in sendrow_672, so headers and cells stay
         // aligned.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv\" data-gxgridid=\"67\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, " width: "+subGrid1_Width+"%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            Title( "RUT", edtavGridrut_Visible);
            Title( "ESTADO", edtavGridestadoruc_Visible);
            Title( "RAZÓN SOCIAL", edtavGridrazaosocial_Visible);
            Title( "Sucursal", edtavGridnomsucursal_Visible);
            // This header and the three count headers that follow are always shown, whatever the
            // load decides.
            Title( "SOCIO", 1);
            Title( "TIPO DORRAVIA", edtavGridtipodorravia_Visible);
            Title( "MODELO COMERCIAL", edtavGridmodcomercial_Visible);
            Title( "CFE EMITIDOS", 1);
            Title( "CFE RECIBIDOS", 1);
            Title( "REPORTES DIARIOS", edtavGridqntdreportesdiarios_Visible);
            Title( "TOTAL", 1);
            Title( "ESTADO", edtavEstado_Visible);
            Title( "DATOS INTEGROS", edtavGriddatosintegros_Visible);
            Title( "ÚLTIMA SINCRONIZACIÓN", edtavGridultimasincronizacion_Visible);
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The grid's name and class are set on the container in every mode, wrapped or not.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
      }

      /// <summary>
      /// A visible value of 0 writes display:none, the same way SendRowEdit hides the column's
      /// cells.
      /// </summary>
      void Title( string title, int visible )
      {
         context.WriteHtmlText( "<th"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         context.SendWebValue( title) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// Resets the drawing state before events run: the head is due to be drawn again, there is no
      /// redirect target, no user return, nothing handled and no error. STRUPFX0 follows.
      /// </summary>
      protected void STARTFX2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Activaciones Franquicia", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPFX0( ) ;
      }

      /// <summary>
      /// The route getresponse takes: the start step first, then the posted event.
      /// </summary>
      protected void WSFX2( )
      {
         STARTFX2( ) ;
         EVTFX2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event: the export button ends in "."; the partner's cell of a row ends in
      /// its four-digit row, whose posted key, daily reports and state are read (and checked against
      /// the row's signed hash) before its handler runs. The search button refreshes the grid.
      /// </summary>
      protected void EVTFX2( )
      {
         // Only POST requests carry events; any other method leaves the page to its normal
         // drawing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched once a redirect is pending, the user has returned, or an error
            // has been raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and is cut off. For example,
                  // "E'EXPORTAREXCEL'." gives kind "E" and the rest "'EXPORTAREXCEL'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing dot marks a page event. The dot is stripped, leaving
                     // "'EXPORTAREXCEL'", which runs E11FX2; any other page event matches nothing
                     // and is only marked handled.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "'EXPORTAREXCEL'") == 0 )
                        {
                           E11FX2 ();
                        }
                     }
                     else
                     {
                        // Otherwise the last four characters are the row number:
                        // "'ATALHOSOCIO'.0003" splits into "0003" and "'ATALHOSOCIO'.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ATALHOSOCIO'.") == 0 )
                        {
                           // Val turns "0003" into 3 and PadL gives back "0003".
                           // SubsflControlProps_672 then names that row's fields, so the cgiGet
                           // calls read the clicked row's key, daily reports and state.
                           nGXsfl_67_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_67_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_67_idx), 4, 0), 4, "0");
                           SubsflControlProps_672( ) ;
                           AV74GridChaveSocio = cgiGet( edtavGridchavesocio_Internalname);
                           AV29GridQntdReportesDiarios = cgiGet( edtavGridqntdreportesdiarios_Internalname);
                           AV58Estado = cgiGet( edtavEstado_Internalname);
                           // The row's posted values are checked against its hash before E15FX2
                           // runs; if the check leaves GxWebError nonzero, the method returns
                           // without running the handler.
                           CheckSecurityRowFX67( sGXsfl_67_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E15FX2 ();
                        }
                     }
                  }
                  // Every posted event is marked handled, including one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refreshes only when no redirect is pending, and closes the form only in wrapped mode and
      /// only if the refresh did not start a redirect either.
      /// </summary>
      protected void WEFX2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Runs on every render, and this is what reloads the grid after the search button is
            // pressed.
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
      /// The body runs once per instance (nDonePA): it stores the site key in GXKey, sets up the
      /// web controls and, on a full page load, gives focus to the month combo.
      /// </summary>
      protected void PAFX2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavMes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>Each combo's value is made one of its items.</summary>
      protected void fix_multi_value_controls( )
      {
         // Each check runs only when its combo has items; an empty combo leaves its variable
         // unchanged.
         if ( cmbavMes.ItemCount > 0 )
         {
            // The value goes out as text and comes back as a number: month 3 is checked as "3",
            // and Val returns 3.
            AV38mes = (short)(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38mes), 2, 0))), "."));
         }
         if ( cmbavAno.ItemCount > 0 )
         {
            AV5ano = (short)(NumberUtil.Val( cmbavAno.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV5ano), 4, 0))), "."));
         }
         if ( cmbavTipodorravia.ItemCount > 0 )
         {
            AV55TipoDorraVia = (short)(NumberUtil.Val( cmbavTipodorravia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0))), "."));
         }
         if ( cmbavSocclavesocio.ItemCount > 0 )
         {
            AV49SocClaveSocio = cmbavSocclavesocio.getValidValue(AV49SocClaveSocio);
         }
         if ( cmbavFilempmodcomercial.ItemCount > 0 )
         {
            // The commercial model code is a long, written with width 10 for the check.
            AV25FilEmpModComercial = (long)(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25FilEmpModComercial), 10, 0))), "."));
         }
         if ( cmbavIscontabilizarreporte.ItemCount > 0 )
         {
            AV33isContabilizarReporte = cmbavIscontabilizarreporte.getValidValue(AV33isContabilizarReporte);
         }
         if ( cmbavNewprocess.ItemCount > 0 )
         {
            // The boolean makes the same round trip, through BoolToStr and StrToBool.
            AV110newProcess = StringUtil.StrToBool( cmbavNewprocess.getValidValue(StringUtil.BoolToStr( AV110newProcess)));
         }
      }

      /// <summary>
      /// Public entry that reloads the grid through RFFX2; WEFX2 calls it on every render.
      /// </summary>
      public void Refresh( )
      {
         RFFX2( ) ;
      }

      /// <summary>S142, which the export runs first, stands in no part: the export says so and stops there.</summary>
      protected void S142( )
      {
         lblTxbmensagemerro_Caption = "pelnora152: the routine S142, which the export ('ExportarExcel', E11FX2) runs first, stands in no part; nothing was exported";
         AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
         returnInSub = true;
      }

      /// <summary>A row's controls are named with its four-digit index, e.g. "vGRIDSOCIO_0003".</summary>
      protected void SubsflControlProps_672( )
      {
         edtavGridchavesocio_Internalname = "vGRIDCHAVESOCIO_"+sGXsfl_67_idx;
         edtavGridrut_Internalname = "vGRIDRUT_"+sGXsfl_67_idx;
         edtavGridestadoruc_Internalname = "vGRIDESTADORUC_"+sGXsfl_67_idx;
         edtavGridrazaosocial_Internalname = "vGRIDRAZAOSOCIAL_"+sGXsfl_67_idx;
         edtavGridnomsucursal_Internalname = "vGRIDNOMSUCURSAL_"+sGXsfl_67_idx;
         edtavGridsociosequencial_Internalname = "vGRIDSOCIOSEQUENCIAL_"+sGXsfl_67_idx;
         edtavGridsocio_Internalname = "vGRIDSOCIO_"+sGXsfl_67_idx;
         edtavGridtipodorravia_Internalname = "vGRIDTIPODORRAVIA_"+sGXsfl_67_idx;
         edtavGridmodcomercial_Internalname = "vGRIDMODCOMERCIAL_"+sGXsfl_67_idx;
         edtavGridqntdemitidos_Internalname = "vGRIDQNTDEMITIDOS_"+sGXsfl_67_idx;
         edtavGridqntdrecebidos_Internalname = "vGRIDQNTDRECEBIDOS_"+sGXsfl_67_idx;
         edtavGridqntdreportesdiarios_Internalname = "vGRIDQNTDREPORTESDIARIOS_"+sGXsfl_67_idx;
         edtavGridqntdtotal_Internalname = "vGRIDQNTDTOTAL_"+sGXsfl_67_idx;
         edtavEstado_Internalname = "vESTADO_"+sGXsfl_67_idx;
         edtavGriddatosintegros_Internalname = "vGRIDDATOSINTEGROS_"+sGXsfl_67_idx;
         edtavGridultimasincronizacion_Internalname = "vGRIDULTIMASINCRONIZACION_"+sGXsfl_67_idx;
      }

      /// <summary>
      /// Adds the current partner or company as a grid row (the first draws the page up to the grid,
      /// whose columns the load has shown or hidden by then). The first row takes the index that the
      /// Refresh set; each next one the following index, so the row's signed hash (sendsecurityrow_672,
      /// which the load calls right after) goes out under the row's own number.
      /// </summary>
      protected void sendrow_672( )
      {
         // The first row keeps the index that the refresh set, and each later row moves to the
         // next one: starting from 1, the rows get "0001", "0002", "0003".
         if ( nGXsfl_67_sent > 0 )
         {
            nGXsfl_67_idx = (int)(nGXsfl_67_idx+1);
            sGXsfl_67_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_67_idx), 4, 0), 4, "0");
            SubsflControlProps_672( ) ;
         }
         nGXsfl_67_sent = (int)(nGXsfl_67_sent+1);
         // WBFX0 draws the page head only on its first call, so the head always lands before the
         // first row.
         WBFX0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Rows alternate by index: row 2 gets the grid class plus "Even", and row 3 gets it plus
         // "Odd".
         subGrid1_Linesclass = subGrid1_Class+((nGXsfl_67_idx % 2 == 0) ? "Even" : "Odd");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" gxrow=\""+sGXsfl_67_idx+"\">") ;
         }
         // The partner key cell is always hidden (visible 0) but still sent, so EVTFX2 can read it
         // back for the clicked row.
         SendRowEdit( edtavGridchavesocio_Internalname, AV74GridChaveSocio, edtavGridchavesocio_Class, "", 0);
         SendRowEdit( edtavGridrut_Internalname, StringUtil.RTrim( AV71GridRUT), edtavGridrut_Class, "", edtavGridrut_Visible);
         SendRowEdit( edtavGridestadoruc_Internalname, AV69GridEstadoRUC, edtavGridestadoruc_Class, "", edtavGridestadoruc_Visible);
         SendRowEdit( edtavGridrazaosocial_Internalname, AV70GridRazaoSocial, edtavGridrazaosocial_Class, "", edtavGridrazaosocial_Visible);
         SendRowEdit( edtavGridnomsucursal_Internalname, AV103GridNomSucursal, edtavGridnomsucursal_Class, "", edtavGridnomsucursal_Visible);
         // The partner sequence is always hidden and written with NToC; 42, for example, gives
         // "42".
         SendRowEdit( edtavGridsociosequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32GridSocioSequencial), 10, 0, ",", "")), "", "", 0);
         // The partner name is shown in uppercase through the "@!" picture. It is the only cell
         // with an event, 'ATALHOSOCIO', the name that EVTFX2 looks for in front of the row
         // digits.
         SendRowEdit( edtavGridsocio_Internalname, StringUtil.RTrim( context.localUtil.Format( AV31GridSocio, "@!")), edtavGridsocio_Class, "E'ATALHOSOCIO'.", 1);
         SendRowEdit( edtavGridtipodorravia_Internalname, AV109gridTipoDorravia, edtavGridtipodorravia_Class, "", edtavGridtipodorravia_Visible);
         SendRowEdit( edtavGridmodcomercial_Internalname, AV111gridModComercial, "", "", edtavGridmodcomercial_Visible);
         SendRowEdit( edtavGridqntdemitidos_Internalname, AV27GridQntdEmitidos, edtavGridqntdemitidos_Class, "", 1);
         SendRowEdit( edtavGridqntdrecebidos_Internalname, AV28GridQntdRecebidos, edtavGridqntdrecebidos_Class, "", 1);
         SendRowEdit( edtavGridqntdreportesdiarios_Internalname, AV29GridQntdReportesDiarios, edtavGridqntdreportesdiarios_Class, "", edtavGridqntdreportesdiarios_Visible);
         SendRowEdit( edtavGridqntdtotal_Internalname, AV30GridQntdTotal, edtavGridqntdtotal_Class, "", 1);
         SendRowEdit( edtavEstado_Internalname, AV58Estado, edtavEstado_Class, "", edtavEstado_Visible);
         SendRowEdit( edtavGriddatosintegros_Internalname, AV83GridDatosIntegros, edtavGriddatosintegros_Class, "", edtavGriddatosintegros_Visible);
         SendRowEdit( edtavGridultimasincronizacion_Internalname, AV75GridUltimaSincronizacion, edtavGridultimasincronizacion_Class, "", edtavGridultimasincronizacion_Visible);
         Grid1Container.AddRow(Grid1Row);
         // Both counters end at the last row's index and go out as hidden fields through
         // SendCloseFormHiddens.
         nRC_GXsfl_67 = nGXsfl_67_idx;
         subGrid1_Recordcount = nGXsfl_67_idx;
      }

      /// <summary>A read-only cell of the row (hidden where its column is); the partner's cell raises 'AtalhoSocio'.</summary>
      void SendRowEdit( string name, string value, string cls, string evt, int visible )
      {
         // The td is written only in wrapped mode and is hidden the same way as the column's
         // header.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         }
         // The value appears twice in the property array, and the event text is wrapped as
         // "'',false,'<event>'". An empty class falls back to "Attribute", and a non-empty event
         // changes one numeric entry from 0 to 5.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,value,(string)"",(string)"'',false,'"+evt+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(evt.Length > 0 ? 5 : 0),(string)(String.IsNullOrEmpty(cls) ? "Attribute" : cls),(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)67,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// The passed objects are not read; the call only rebuilds the controls and resets the
      /// fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page as an embedded piece. The context's message list is saved and a local one is
      /// used until the end; nGotPars 1, nGXWrapped 1 and the wrapped context make the drawing
      /// methods write their own head and form tags.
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
         // The stages run in the same order as in a normal request: one-time setup, start and
         // events, then refresh and form close. The wrapped flag and the message list are restored
         // after cleanup, and the returned string is always empty.
         PAFX2( ) ;
         WSFX2( ) ;
         WEFX2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Becomes 1 only in getresponse, which keeps INITWEB from reading request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed request check or row check; it stops event dispatch and content
      /// drawing.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// PAFX2 sets this to 1 so that its setup runs once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 only in wrapped mode (getresponse); it decides whether the page writes its own head and
      /// form tags, and whether the body starts at opacity 0.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// At 67, WBFX0 draws the grid's closing; WBFX0 and STARTFX2 reset it to 0.
      /// </summary>
      private short wbEnd ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WBFX0 has drawn the page head; STARTFX2 clears it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Index of the row being sent, starting at 1; sGXsfl_67_idx holds the same number as four
      /// padded digits.
      /// </summary>
      private int nGXsfl_67_idx=1 ;
      /// <summary>
      /// Rows sent so far; in sendrow_672 it decides whether the index moves on.
      /// </summary>
      private int nGXsfl_67_sent ;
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
      /// Starts as "0001" to match the starting index of 1.
      /// </summary>
      private string sGXsfl_67_idx="0001" ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short AV10AuxHour ;
      private short AV12AuxMinute ;
      private short AV13AuxMonth ;
      private short AV18AuxYear ;
      private short AV19ContModComercial ;
      private short AV24FilDatEmiAss ;
      /// <summary>
      /// Filter month, tied to cmbavMes and written with two digits.
      /// </summary>
      private short AV38mes ;
      private short AV55TipoDorraVia ;
      /// <summary>
      /// Filter year, tied to cmbavAno and written with four digits.
      /// </summary>
      private short AV5ano ;
      private short AV62ObjUsrConsultar ;
      private short AV68auxano ;
      private short AV72i ;
      private short AV80anoAtual ;
      private short AV81auxEstadoRUC ;
      private short AV82mesAtual ;
      private short AV85ErrorCode ;
      private short AV8AuxDay ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short subGrid1_Islastpage ;
      private bool AV100isShowEstadoRUC ;
      private bool AV101isShowRepDiario ;
      /// <summary>
      /// Bound to cmbavNewprocess, a combo of boolean values.
      /// </summary>
      private bool AV110newProcess ;
      private bool AV34isNuvem ;
      private bool AV35isParceiro ;
      private bool AV36isTemModeloComercial ;
      private bool AV37isTemSocio ;
      private bool AV84isRej ;
      private bool AV95isShowEstado ;
      private bool AV96isShowRUT ;
      private bool AV97isShowRazSocRUT ;
      private bool AV98isShowUltimaSinc ;
      private bool AV99isShowDatosIntgros ;
      private bool GXt_boolean4 ;
      private bool bGXsfl_67_Refreshing ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1710ParDtaHraTarPerComEmitidos ;
      private bool returnInSub ;
      private bool wbErr ;
      private int AV115GXV1 ;
      private int AV128GXV8 ;
      private int AV129GXV9 ;
      private int AV130GXV10 ;
      private int AV131GXV11 ;
      private int AV132GXV12 ;
      private int AV133GXV13 ;
      private int edtavEstado_Enabled ;
      private int edtavEstado_Visible ;
      private int edtavGridchavesocio_Enabled ;
      private int edtavGriddatosintegros_Enabled ;
      private int edtavGriddatosintegros_Visible ;
      private int edtavGridestadoruc_Enabled ;
      private int edtavGridestadoruc_Visible ;
      private int edtavGridlicsociosequencial_Enabled ;
      private int edtavGridmodcomercial_Visible ;
      private int edtavGridnomsucursal_Enabled ;
      private int edtavGridnomsucursal_Visible ;
      private int edtavGridqntdemitidos_Enabled ;
      private int edtavGridqntdrecebidos_Enabled ;
      private int edtavGridqntdreportesdiarios_Enabled ;
      private int edtavGridqntdreportesdiarios_Visible ;
      private int edtavGridqntdtotal_Enabled ;
      private int edtavGridrazaosocial_Enabled ;
      private int edtavGridrazaosocial_Visible ;
      private int edtavGridrut_Enabled ;
      private int edtavGridrut_Visible ;
      private int edtavGridsocio_Enabled ;
      private int edtavGridsociosequencial_Enabled ;
      private int edtavGridtipodorravia_Enabled ;
      private int edtavGridtipodorravia_Visible ;
      private int edtavGridultimasincronizacion_Enabled ;
      private int edtavGridultimasincronizacion_Visible ;
      /// <summary>
      /// A value of 0 hides the partner label in WBFX0.
      /// </summary>
      private int lblTbparceiro_Visible ;
      private int lblTxtreportediario_Visible ;
      /// <summary>
      /// Number of grid rows, sent back as the hidden field nRC_GXsfl_67.
      /// </summary>
      private int nRC_GXsfl_67 ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowselection ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Recordcount ;
      private int subGrid1_Width ;
      private int wbStart ;
      private long A1568ModComSequencial ;
      private long A1574SocSequencial ;
      private long AV104ModComSequencial ;
      private long AV121GXV2 ;
      private long AV122GXV3 ;
      private long AV123GXV4 ;
      private long AV124GXV5 ;
      private long AV125GXV6 ;
      private long AV126GXV7 ;
      private long AV17auxSocSequencialSocio ;
      /// <summary>
      /// Commercial model filter code, a long, 0 after initialize.
      /// </summary>
      private long AV25FilEmpModComercial ;
      private long AV32GridSocioSequencial ;
      private long AV7auxCodigosModelos_itens ;
      private long AV9auxGridQntdTotal ;
      private long GRID1_nFirstRecordOnPage ;
      private DateTime A1710ParDtaHraTarPerComEmitidos ;
      private DateTime AV20DataHoraAtual ;
      private DateTime AV40ParDtaHraTarPerComEmitidos ;
      private DateTime AV73dataAtual ;
      private DateTime GXt_dtime5 ;
      private string A1569ModComNome ;
      private string A1571ModComSigla ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string AV102Diretorio ;
      private string AV103GridNomSucursal ;
      private string AV109gridTipoDorravia ;
      private string AV111gridModComercial ;
      private string AV112Pgmname ;
      private string AV11auxMes ;
      private string AV21EmpChaveParceiro ;
      private string AV27GridQntdEmitidos ;
      private string AV28GridQntdRecebidos ;
      private string AV29GridQntdReportesDiarios ;
      private string AV30GridQntdTotal ;
      private string AV31GridSocio ;
      private string AV33isContabilizarReporte ;
      private string AV49SocClaveSocio ;
      private string AV58Estado ;
      private string AV63HTMLStatus ;
      private string AV64HTMLStatus2 ;
      private string AV69GridEstadoRUC ;
      private string AV70GridRazaoSocial ;
      private string AV71GridRUT ;
      private string AV74GridChaveSocio ;
      private string AV75GridUltimaSincronizacion ;
      private string AV83GridDatosIntegros ;
      private string AV86ErrorDsc ;
      private string AV87FileName ;
      private string AV88ModComercialStr ;
      private string ClassString ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GXt_char6 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttBtnexportarexcel_Internalname ;
      private string bttBtnexportarexcel_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string cmbavAno_Internalname ;
      private string cmbavAno_Jsonclick ;
      private string cmbavFilempmodcomercial_Internalname ;
      private string cmbavFilempmodcomercial_Jsonclick ;
      private string cmbavIscontabilizarreporte_Internalname ;
      private string cmbavIscontabilizarreporte_Jsonclick ;
      private string cmbavMes_Internalname ;
      private string cmbavMes_Jsonclick ;
      private string cmbavNewprocess_Internalname ;
      private string cmbavNewprocess_Jsonclick ;
      private string cmbavSocclavesocio_Internalname ;
      private string cmbavSocclavesocio_Jsonclick ;
      private string cmbavTipodorravia_Internalname ;
      private string cmbavTipodorravia_Jsonclick ;
      private string edtavEstado_Class ;
      private string edtavEstado_Internalname ;
      private string edtavEstado_Jsonclick ;
      private string edtavGridchavesocio_Class ;
      private string edtavGridchavesocio_Internalname ;
      private string edtavGridchavesocio_Jsonclick ;
      private string edtavGriddatosintegros_Class ;
      private string edtavGriddatosintegros_Internalname ;
      private string edtavGriddatosintegros_Jsonclick ;
      private string edtavGridestadoruc_Class ;
      private string edtavGridestadoruc_Internalname ;
      private string edtavGridestadoruc_Jsonclick ;
      private string edtavGridlicsociosequencial_Jsonclick ;
      private string edtavGridmodcomercial_Internalname ;
      private string edtavGridmodcomercial_Jsonclick ;
      private string edtavGridnomsucursal_Class ;
      private string edtavGridnomsucursal_Internalname ;
      private string edtavGridnomsucursal_Jsonclick ;
      private string edtavGridqntdemitidos_Class ;
      private string edtavGridqntdemitidos_Internalname ;
      private string edtavGridqntdemitidos_Jsonclick ;
      private string edtavGridqntdrecebidos_Class ;
      private string edtavGridqntdrecebidos_Internalname ;
      private string edtavGridqntdrecebidos_Jsonclick ;
      private string edtavGridqntdreportesdiarios_Class ;
      private string edtavGridqntdreportesdiarios_Internalname ;
      private string edtavGridqntdreportesdiarios_Jsonclick ;
      private string edtavGridqntdtotal_Class ;
      private string edtavGridqntdtotal_Internalname ;
      private string edtavGridqntdtotal_Jsonclick ;
      private string edtavGridrazaosocial_Class ;
      private string edtavGridrazaosocial_Internalname ;
      private string edtavGridrazaosocial_Jsonclick ;
      private string edtavGridrut_Class ;
      private string edtavGridrut_Internalname ;
      private string edtavGridrut_Jsonclick ;
      private string edtavGridsocio_Class ;
      private string edtavGridsocio_Internalname ;
      private string edtavGridsocio_Jsonclick ;
      private string edtavGridsociosequencial_Internalname ;
      private string edtavGridsociosequencial_Jsonclick ;
      private string edtavGridtipodorravia_Class ;
      private string edtavGridtipodorravia_Internalname ;
      private string edtavGridtipodorravia_Jsonclick ;
      private string edtavGridultimasincronizacion_Class ;
      private string edtavGridultimasincronizacion_Internalname ;
      private string edtavGridultimasincronizacion_Jsonclick ;
      private string lblTbparceiro_Internalname ;
      private string lblTbparceiro_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbmensagemerro_Caption ;
      private string lblTxbmensagemerro_Internalname ;
      private string lblTxbmensagemerro_Jsonclick ;
      private string lblTxthtml_Caption ;
      private string lblTxthtml_Internalname ;
      private string lblTxthtml_Jsonclick ;
      private string lblTxtmensagemupdate_Caption ;
      private string lblTxtmensagemupdate_Internalname ;
      private string lblTxtmensagemupdate_Jsonclick ;
      private string lblTxtreportediario2_Jsonclick ;
      private string lblTxtreportediario_Internalname ;
      private string lblTxtreportediario_Jsonclick ;
      private string lblTxttipodorravia_Internalname ;
      private string lblTxttipodorravia_Jsonclick ;
      private string radavFildatemiass_Internalname ;
      private string radavFildatemiass_Jsonclick ;
      private string sStyleString ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private DateTime[] H00FX7_A1710ParDtaHraTarPerComEmitidos ;
      private GXBaseCollection<SdtSDTRelatorioActivacionesFranquicia_Item> AV89SDTRelatorioActivacionesFranquicia ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem> AV76SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem> AV66SDT_Filtro_PELNORA152_InHouse_Retorno ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem> AV78SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno ;
      private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> AV60SDT_Filtro_PELNORA152_Retorno ;
      private GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> AV107SDT_Franquicias_Detalhada ;
      private GXBaseCollection<SdtSDT_Franquicias_SDT_FranquiciasItem> AV105SDT_Franquicias ;
      private GXCombobox cmbavAno ;
      private GXCombobox cmbavFilempmodcomercial ;
      private GXCombobox cmbavIscontabilizarreporte ;
      private GXCombobox cmbavMes ;
      private GXCombobox cmbavNewprocess ;
      private GXCombobox cmbavSocclavesocio ;
      private GXCombobox cmbavTipodorravia ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRadio radavFildatemiass ;
      private GXWebRow Grid1Row ;
      private GxSimpleCollection<long> AV6auxCodigosModelos ;
      private IGxSession AV57WebSession ;
      private SdtSDTBread AV48SDTBRead ;
      private SdtSDTRelatorioActivacionesFranquicia_Item AV91SDTRelatorioActivacionesFranquicia_item ;
      private SdtSDT_Filtro_PELNORA152 AV59SDT_Filtro_PELNORA152 ;
      private SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem AV77SDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_Item ;
      private SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem AV94SDT4 ;
      private SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem AV67SDT_Filtro_PELNORA152_InHouse_Retorno_Itens ;
      private SdtSDT_Filtro_PELNORA152_InHouse_Retorno_SDT_Filtro_PELNORA152_InHouse_RetornoItem AV92SDT2 ;
      private SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem AV79SDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_Item ;
      private SdtSDT_Filtro_PELNORA152_Nuvem_Detalhado_Retorno_SDT_Filtro_PELNORA152_Nuvem_Detalhado_RetornoItem AV93SDT3 ;
      private SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem AV61SDT_Filtro_PELNORA152_Retorno_Itens ;
      private SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem AV90SDT1 ;
      private SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem AV108SDT_Franquicias_DetalhadaItem ;
      private SdtSDT_Franquicias_SDT_FranquiciasItem AV106SDT_Franquicias_Item ;
      private SdtVariaveisGlobais AV56VariaveisGlobais ;
      private bool[] H00FX7_n1710ParDtaHraTarPerComEmitidos ;
      private long[] H00FX2_A1574SocSequencial ;
      private long[] H00FX3_A1568ModComSequencial ;
      private long[] H00FX3_A1574SocSequencial ;
      private long[] H00FX4_A1568ModComSequencial ;
      private long[] H00FX5_A1574SocSequencial ;
      private long[] H00FX6_A1568ModComSequencial ;
      private long[] H00FX7_A224ParCodigo ;
      private long[] H00FX8_A1574SocSequencial ;
      private long[] H00FX9_A1568ModComSequencial ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private string[] H00FX2_A1575SocClaveSocio ;
      private string[] H00FX4_A1569ModComNome ;
      private string[] H00FX4_A1571ModComSigla ;
      private string[] H00FX6_A1569ModComNome ;
      private string[] H00FX6_A1571ModComSigla ;
      private string[] H00FX8_A1575SocClaveSocio ;
      private string[] H00FX8_A1577SocRazaoSocial ;
      private string[] H00FX9_A1569ModComNome ;
   }
}
