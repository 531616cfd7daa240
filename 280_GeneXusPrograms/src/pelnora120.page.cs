/*
 * Serves a list page for a queue of tasks. It builds the page's combo and checkbox objects, reads
 * the request's first parameter to choose between a dynamic call, an ajax event and a full page,
 * and then lets the master page run the page, which uses the header, form-opening and
 * table-drawing methods here. webExecute fixes the order: createObjects, initialize, INITWEB, then
 * the master page, and cleanup on every path. The drawing tables share the AV-prefixed filter,
 * pager and status fields and the Internalname fields, which must hold their values before a table
 * is drawn. Every cell is built through the small Label, Edit, Combo, Button and Cell helpers,
 * while grid row controls get their names from SubsflControlProps and its row index strings.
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
   /// Cola de tareas: the page's main piece (constructors, webExecute, INITWEB, the start event and
   /// the form's opening), the drawing tables its pieces call (wb_table4_15: the filters,
   /// wb_table5_91: the status change of the ticked rows, wb_table6_122: the pager), the grid's row
   /// names, the footer hashes and its declarations, worked out from the page's pieces beside it
   /// (the controls of init_default_properties, the posted values STRUPD60 reads, the events EVTD62
   /// dispatches) in the way the built list pages (pelnora183, pelnora073) have them. The dates'
   /// captions are the variables' own descriptions (the ones STRUPD60's messages name), the other
   /// filters' the grid's titles; the buttons' and pager's captions are ours.
   /// </summary>
   public partial class pelnora120 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point. It makes its own context, loads the data
      /// stores into it before taking the "Default" one, marks itself as main and sets the "Blank"
      /// theme.
      /// </summary>
      public pelnora120( )
      {
         context = new GxContext(  );
         // Must run before GetDataStore, since dsDefault is looked up among the stores this call
         // loads into the new context.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. The caller's context and
      /// its stores are reused as they are, IsMain is false and no theme is set, so the caller's
      /// theme stays in force.
      /// </summary>
      public pelnora120( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Goes through ExecutePrivate, so isStatic is always cleared before webExecute runs.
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
      /// Every combo and checkbox the drawing methods touch is created here, and webExecute calls
      /// this first. A control added to the page needs its object here, or the drawing code reads
      /// an unassigned field; for example, wb_table4_15_D62 reads cmbavCombo_empcodigo.Visible.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCombo_empcodigo = new GXCombobox();
         cmbavFiltro_tipodata = new GXCombobox();
         cmbavFiltro_cfetipo = new GXCombobox();
         cmbavFiltro_filstatus = new GXCombobox();
         cmbavFiltro_filtipotarefa = new GXCombobox();
         cmbavUpdfilstatus = new GXCombobox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbFilTipoTarefa = new GXCombobox();
         cmbFilStatus = new GXCombobox();
         cmbCFEtipo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         chkavIsparceiro = new GXCheckbox();
         chkavIsfiltrarutxempcodigo = new GXCheckbox();
         chkavIsfiltraapenasempcodigo = new GXCheckbox();
         chkavIsfiltraapenasempruc = new GXCheckbox();
         chkavIsinformoucfe = new GXCheckbox();
         chkavIserrofiltros = new GXCheckbox();
      }

      /// <summary>
      /// Reads the request's routing only when no parameters were taken yet (nGotPars is 0). The
      /// first parameter is decrypted and compared: "dyncall" runs the named dynamic call and
      /// returns at once; "gxajaxEvt" or "gxfullajaxEvt" is validated as an ajax call and replaced
      /// by the next parameter; anything else is validated as a plain request and the undecrypted
      /// value is put back. Any failed check sets GxWebError to 1 and returns.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Kept from before decryption because the plain-page branch restores it; the decrypted
            // text is only used for the comparisons.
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
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) || ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
            {
               // Only "gxajaxEvt" switches to ajax event mode; "gxfullajaxEvt" shares the
               // validation and the parameter step but leaves the mode as it is.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // After the event marker, the next parameter takes its place as the first one.
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Plain requests are validated with false, unlike both ajax branches, which pass
               // true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed to the context only when local storage isn't supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters here. The control objects must exist before initialize and INITWEB, and
      /// INITWEB sets the mode the rest reads. In ajax call mode the master page is never built,
      /// because the dynamic call has already run inside INITWEB. cleanup runs on every path,
      /// including after GxWebError was set.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader and given this page as its
            // data area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an error-free ajax request gets output here. Normally the context's JSON
            // response is appended; when a redirect is pending, the headers are written, the
            // redirect to wjLoc is issued and the queued ajax commands are dispatched instead.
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
      /// Returns 1 in ajax call mode and 0 otherwise. PAD62 always runs first, while STARTD62 runs
      /// only when the mode is 0 and GxWebError is still 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAD62( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTD62( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the body and form in a fixed order: title, optional
      /// BASE, theme and master styles, scripts, raw header HTML, then the body tag and the
      /// MAINFORM that posts back to pelnora120.aspx.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only for a non-empty sDynURL; without it, relative links resolve
         // against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added unless nGXWrapped is 1.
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
         // FormProcess puts data-HasEnter and data-Skiponenter, both "false", into the body tag
         // after its class and style.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colors come from the form's Backcolor and Textcolor. When nGXWrapped is 0 the body
         // also starts at opacity 0; any other value leaves it fully visible.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora120.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Read again after the form is opened, so toggleJsOutput reflects the state at this point
         // rather than the one INITWEB saw.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The style sheet is the current theme's name plus ".css", with the cache token as query
      /// string, so a new token makes browsers fetch it again.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// messages.spa.js carries the changing cache token, while the page's own script carries a
      /// fixed query string, so its URL changes only when that literal is edited.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora120.js", "?2026121510340000", false, true, false);
      }

      /// <summary>The company name, branch and RUC that the rows' load signs travel with the form.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // Each token is computed over the value as formatted here: trimmed text for the two names
         // and the ZZZZZZZZZ9 picture for the branch. Changing a picture or dropping an RTrim
         // changes the token that goes out in the hidden field.
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMEEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90NomeEmpresa, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSUBSUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89subsucursal), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSUBEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88subempresa, "")), context));
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. FILSEQUENCIAL_0003.</summary>
      protected void SubsflControlProps_1042( )
      {
         SubsflControlProps( sGXsfl_104_idx);
      }

      /// <summary>The same names for a posted row that the status change of the ticked rows reads back.</summary>
      protected void SubsflControlProps_fel_1042( )
      {
         SubsflControlProps( sGXsfl_104_fel_idx);
      }

      /// <summary>
      /// Sets the shared Internalname fields for one grid row by appending the 4-digit row string
      /// to each column's prefix; for row "0012" the tick box becomes vISCFESELECIONADO_0012 and
      /// the RUC becomes FILRUC_0012. Both the drawing index and the posted index go through here,
      /// so a new grid column needs its line here. Each call overwrites the previous row's names,
      /// so it must be made just before a row's controls are used.
      /// </summary>
      void SubsflControlProps( string row )
      {
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+row;
         edtFilSequencial_Internalname = "FILSEQUENCIAL_"+row;
         edtavGrdempresa_Internalname = "vGRDEMPRESA_"+row;
         edtavGrdfiltipotarefa_Internalname = "vGRDFILTIPOTAREFA_"+row;
         edtavGrdfilstatus_Internalname = "vGRDFILSTATUS_"+row;
         edtavGrdcfetipo_Internalname = "vGRDCFETIPO_"+row;
         edtCFESerie_Internalname = "CFESERIE_"+row;
         edtCFENumero_Internalname = "CFENUMERO_"+row;
         edtFilFchHorCreacion_Internalname = "FILFCHHORCREACION_"+row;
         edtFilEnvIntentos_Internalname = "FILENVINTENTOS_"+row;
         edtFilFchHorEjecucion_Internalname = "FILFCHHOREJECUCION_"+row;
         cmbFilTipoTarefa_Internalname = "FILTIPOTAREFA_"+row;
         cmbFilStatus_Internalname = "FILSTATUS_"+row;
         cmbCFEtipo_Internalname = "CFETIPO_"+row;
         edtFilRuc_Internalname = "FILRUC_"+row;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+row;
      }

      /// <summary>
      /// Every label is a plain TextBlock with an empty event and the page's help file; only the
      /// name and caption differ between calls.
      /// </summary>
      void Label( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA120.htm");
      }

      /// <summary>
      /// The click text first calls gx.evt.setGridEvt with grid 104 (StringUtil.Str(104, 3, 0)
      /// gives "104"), and evt goes into the control's event argument between single quotes. The
      /// caption fills two arguments of the call, and enabled lets the pager turn a button off
      /// through its _Enabled field.
      /// </summary>
      void Button( string name, string caption, string evt, string cls, int enabled )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(104), 3, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA120.htm");
      }

      /// <summary>
      /// Edits carry an empty event. length is passed in both of the call's length arguments, so
      /// the RUC filter gets 12 in both. visible is 1 for every filter except the branch edit,
      /// which takes edtavFiltro_empcodigo_Visible.
      /// </summary>
      void Edit( string name, string value, string formatted, int length, int visible, string align )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, 1, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", align, true, "", "HLP_PELNORA120.htm");
      }

      /// <summary>
      /// The combo is drawn with value selected, and CurrentValue is then set to the same text so
      /// the object agrees with what was written. type is the value's kind: "int" for the numeric
      /// filters and "svchar" for the status ones.
      /// </summary>
      void Combo( GXCombobox cmb, string name, string value, string type, int visible )
      {
         GxWebStd.gx_combobox_ctrl1( context, cmb, name, value, 1, "", 0, "'"+""+"'"+",false,"+"''", type, "", visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA120.htm");
         cmb.CurrentValue = value;
      }

      /// <summary>
      /// Closes the current cell and opens the next. The table methods open the first cell
      /// themselves and close the last with "&lt;/td&gt;&lt;/tr&gt;", so a row of n items needs n−1
      /// calls; the first filter row has five labels and four calls.
      /// </summary>
      void Cell( )
      {
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// The filters: the RUC, the branch (a combo for a partner, the integration code otherwise),
      /// the kind of date and its range; the CFE's type, series and number, the task's status and
      /// type, its number and its failed sends.
      /// </summary>
      protected void wb_table4_15_D62( bool wbgen )
      {
         // With wbgen false nothing is drawn, and only the ending method runs, with false.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            // Each table is a row of labels over a row of inputs. The columns line up only because
            // both rows have the same number of cells: five in this table and seven in the second.
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock11_Internalname, "RUC");
            Cell( );
            // The only filter label whose caption is read from a field, lblTextblock12_Caption,
            // instead of a literal.
            Label( lblTextblock12_Internalname, lblTextblock12_Caption);
            Cell( );
            Label( lblTextblock5_Internalname, "Filtro_Tipo Data");
            Cell( );
            Label( lblTextblock15_Internalname, "Filtro_Data Ini");
            Cell( );
            Label( lblTextblock16_Internalname, "Filtro_Data Fim");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Edit( edtavFiltro_empruc_Internalname, StringUtil.RTrim( AV51Filtro_EmpRUC), StringUtil.RTrim( context.localUtil.Format( AV51Filtro_EmpRUC, "")), 12, 1, "left");
            Cell( );
            // The branch cell holds both the combo and the edit; which ones show depends on
            // cmbavCombo_empcodigo.Visible and edtavFiltro_empcodigo_Visible, both set outside
            // these tables. The combo's value is the code as unpadded digits, so 7 becomes "7".
            Combo( cmbavCombo_empcodigo, cmbavCombo_empcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV53Combo_EmpCodigo), 10, 0)), "int", cmbavCombo_empcodigo.Visible);
            // The ZZZZZZZZZ9 picture replaces leading zeros with spaces and keeps the last digit,
            // so after LTrim the code 0 is shown as "0" rather than as an empty field.
            Edit( edtavFiltro_empcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52Filtro_EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52Filtro_EmpCodigo), "ZZZZZZZZZ9")), 10, edtavFiltro_empcodigo_Visible, "right");
            Cell( );
            // Str is given width 1, so the kind of date is always a single digit.
            Combo( cmbavFiltro_tipodata, cmbavFiltro_tipodata_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV57Filtro_TipoData), 1, 0)), "int", 1);
            Cell( );
            // Both the value and the shown text use the 99/99/99 picture, which is eight
            // characters long, matching the edit's length of 8.
            Edit( edtavFiltro_dataini_Internalname, context.localUtil.Format(AV58Filtro_DataIni, "99/99/99"), context.localUtil.Format( AV58Filtro_DataIni, "99/99/99"), 8, 1, "right");
            Cell( );
            Edit( edtavFiltro_datafim_Internalname, context.localUtil.Format(AV59Filtro_DataFim, "99/99/99"), context.localUtil.Format( AV59Filtro_DataFim, "99/99/99"), 8, 1, "right");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The second row of filters holds the CFE type, series, number, status, task type,
            // task number and failed sends: seven labels over seven inputs.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock2_Internalname, "Tipo CFE");
            Cell( );
            Label( lblTextblock3_Internalname, "Serie");
            Cell( );
            Label( lblTextblock4_Internalname, "Numero");
            Cell( );
            Label( lblTextblock10_Internalname, "Estado");
            Cell( );
            Label( lblTextblock13_Internalname, "Tipo");
            Cell( );
            Label( lblTextblock8_Internalname, "Cód. Fila");
            Cell( );
            Label( lblTextblock14_Internalname, "Nro. de fallas de envío");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Combo( cmbavFiltro_cfetipo, cmbavFiltro_cfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV54Filtro_CFETipo), 3, 0)), "int", 1);
            Cell( );
            // The shown series goes through the "@!" picture in a two-character field, while the
            // raw value is passed untrimmed.
            Edit( edtavFiltro_cfeserie_Internalname, AV55Filtro_CFESerie, StringUtil.RTrim( context.localUtil.Format( AV55Filtro_CFESerie, "@!")), 2, 1, "left");
            Cell( );
            // The CFE number allows seven digits (ZZZZZZ9, length 7), fewer than the ten of the
            // other numeric filters.
            Edit( edtavFiltro_cfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56Filtro_CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV56Filtro_CFENumero), "ZZZZZZ9")), 7, 1, "right");
            Cell( );
            // The status is a text code, so it is right-trimmed and drawn as "svchar" instead of
            // being formatted as a number.
            Combo( cmbavFiltro_filstatus, cmbavFiltro_filstatus_Internalname, StringUtil.RTrim( AV50Filtro_FilStatus), "svchar", 1);
            Cell( );
            Combo( cmbavFiltro_filtipotarefa, cmbavFiltro_filtipotarefa_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0)), "int", 1);
            Cell( );
            Edit( edtavFiltro_filsequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48Filtro_FilSequencial), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV48Filtro_FilSequencial), "ZZZZZZZZZ9")), 10, 1, "right");
            Cell( );
            // The failed-send filter is a long, but it gets the same ten-digit picture and length
            // as the task number.
            Edit( edtavFiltrofilenvintentos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV103FiltroFilEnvIntentos), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV103FiltroFilEnvIntentos), "ZZZZZZZZZ9")), 10, 1, "right");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_15_D62e( true) ;
         }
         else
         {
            wb_table4_15_D62e( false) ;
         }
      }

      /// <summary>The new status for the ticked rows and the button that changes it ('Alterar').</summary>
      protected void wb_table5_91_D62( bool wbgen )
      {
         // Draws only when wbgen is true; either way wb_table5_91_D62e is called with the same
         // flag. The combo shows AV60UpdFilStatus, and the button always gets the class
         // "btn-secundario" and enabled 1.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Nuevo estado");
            Cell( );
            Combo( cmbavUpdfilstatus, cmbavUpdfilstatus_Internalname, StringUtil.RTrim( AV60UpdFilStatus), "svchar", 1);
            Cell( );
            // The doubled backslashes leave \' in the text, so the event name keeps its own quotes
            // inside the single quotes that Button wraps around evt.
            Button( bttButton2_Internalname, "Cambiar estado", "E\\'ALTERAR\\'.", "btn-secundario", 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table5_91_D62e( true) ;
         }
         else
         {
            wb_table5_91_D62e( false) ;
         }
      }

      /// <summary>
      /// The pager: "Mostrando [rows a page] [total] registro(s)", first and previous, "Página
      /// [page] [pages]", next and last.
      /// </summary>
      protected void wb_table6_122_D62( bool wbgen )
      {
         // Both halves of the pager are divs inside one cell: "total_pag" holds the rows-per-page
         // combo and the total, and "lista_pag" holds the four buttons and the page combo. Each
         // button's class and enabled flag come from its fields, so whatever sets those decides
         // which buttons can be pressed.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTbltudopaginacao_Internalname, tblTbltudopaginacao_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
            Label( lblTextblock6_Internalname, "Mostrando");
            // Unlike the filter combos, this one has EVMOSTRANDO2.CLICK in its event argument. The
            // value is drawn with width 4, so 25 rows a page shows as "25".
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA120.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
            // The total is a string, shown through an empty picture in a 10-character edit whose
            // enabled state comes from edtavTotalregistros_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV35TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV35TotalRegistros, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 10, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PELNORA120.htm");
            Label( lblTextblock666_Internalname, "registro(s)");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            Cell( );
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
            Button( bttBtn_primeiro_Internalname, "Primero", "E\\'FIRST\\'.", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "E\\'ANTERIOR\\'.", bttBtn_anterior_Class, bttBtn_anterior_Enabled);
            Label( lblTextblock9_Internalname, "Página");
            // The page combo has EVPAGATUAL.CLICK in its event argument, and its enabled state is
            // read from cmbavPagatual.Enabled rather than from a separate field.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA120.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28PagAtual), 4, 0));
            // The page count uses the ZZZ9 picture, so up to four digits, and is drawn with a
            // numeric input mode and the pattern [0-9]*; 12 pages show as "12".
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34TotalPaginas), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA120.htm");
            Button( bttBtn_proximo_Internalname, "Siguiente", "E\\'PROXIMO\\'.", bttBtn_proximo_Class, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "E\\'ULTIMO\\'.", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table6_122_D62e( true) ;
         }
         else
         {
            wb_table6_122_D62e( false) ;
         }
      }

   
      /// <summary>
      /// Each A-prefixed field has the type of the H00D62_ array with the same name further down,
      /// for example short A26CFEtipo and short[] H00D62_A26CFEtipo.
      /// </summary>
      private short A26CFEtipo ;
      private short A847FilTipoTarefa ;
      /// <summary>
      /// AV23Mostrando2 and AV28PagAtual are drawn by the pager with width 4, and AV34TotalPaginas
      /// with ZZZ9, so a short holds every value they show.
      /// </summary>
      private short AV23Mostrando2 ;
      private short AV24ObjUsrAlterar ;
      private short AV25ObjUsrConsultar ;
      private short AV26ObjUsrExcluir ;
      private short AV27ObjUsrIncluir ;
      private short AV28PagAtual ;
      private short AV34TotalPaginas ;
      private short AV49Filtro_FilTipoTarefa ;
      private short AV54Filtro_CFETipo ;
      private short AV57Filtro_TipoData ;
      private short AV93Count ;
      private short GRDCFE_nEOF ;
      /// <summary>
      /// Stays 0 until INITWEB rejects a call and sets it to 1; webExecute and ExecuteStartEvent
      /// both test it before going on.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrdcfe_Allowcollapsing ;
      private short subGrdcfe_Allowhovering ;
      private short subGrdcfe_Allowselection ;
      private short subGrdcfe_Backcolorstyle ;
      private short subGrdcfe_Backstyle ;
      private short subGrdcfe_Collapsed ;
      private short subGrdcfe_Titlebackstyle ;
      private short wbEnd ;
      private short wbStart ;
      private int A28CFENumero ;
      private int AV113GXV1 ;
      private int AV115GXV2 ;
      private int AV56Filtro_CFENumero ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// The four pager buttons' enabled flags are passed straight to Button, alongside their
      /// _Class strings below.
      /// </summary>
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      /// <summary>
      /// The only visibility source for the branch edit; the combo in the same cell uses the combo
      /// object's own Visible.
      /// </summary>
      private int edtavFiltro_empcodigo_Visible ;
      private int edtavGrdcfetipo_Enabled ;
      private int edtavGrdcfetipo_Visible ;
      private int edtavGrdempresa_Enabled ;
      private int edtavGrdempresa_Visible ;
      private int edtavGrdfilstatus_Enabled ;
      private int edtavGrdfilstatus_Visible ;
      private int edtavGrdfiltipotarefa_Enabled ;
      private int edtavGrdfiltipotarefa_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Backcolor ;
      private int edtavTotalregistros_Enabled ;
      /// <summary>
      /// Row indexes for drawing and for posted rows, as numbers. Each starts at 1, matching the
      /// "0001" of its string form below, and the two forms must stay in step.
      /// </summary>
      private int nGXsfl_104_fel_idx=1 ;
      private int nGXsfl_104_idx=1 ;
      private int nRC_GXsfl_104 ;
      private int subGrdcfe_Allbackcolor ;
      private int subGrdcfe_Backcolor ;
      private int subGrdcfe_Hoveringcolor ;
      private int subGrdcfe_Islastpage ;
      private int subGrdcfe_Rows ;
      private int subGrdcfe_Selectedindex ;
      private int subGrdcfe_Selectioncolor ;
      private int subGrdcfe_Titlebackcolor ;
      private int subGrdcfe_Width ;
      private int tblTblhdnfil_Visible ;
      private long A1567FilEnvIntentos ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private long A846FilSequencial ;
      private long AV103FiltroFilEnvIntentos ;
      private long AV15EmpCodigo ;
      private long AV19i ;
      private long AV42CountSelecionados ;
      private long AV48Filtro_FilSequencial ;
      private long AV52Filtro_EmpCodigo ;
      private long AV53Combo_EmpCodigo ;
      private long AV87CondEmpCodigo ;
      private long AV89subsucursal ;
      private long GRDCFE_nCurrentRecord ;
      private long GRDCFE_nFirstRecordOnPage ;
      private long GRDCFE_nRecordCount ;
      private string A156EmpRuc ;
      private string A27CFESerie ;
      private string A486UsrEmail ;
      private string A508EmpChaveParceiro ;
      private string A563EmpNomSucursal ;
      private string A810EmpRazSocial ;
      private string A848FilStatus ;
      private string A948FilRuc ;
      private string AV106Pgmname ;
      private string AV107Pgmdesc ;
      private string AV16EmpRuc ;
      /// <summary>
      /// Kept as a string, so the pager shows it exactly as given, with no numeric picture.
      /// </summary>
      private string AV35TotalRegistros ;
      private string AV50Filtro_FilStatus ;
      private string AV51Filtro_EmpRUC ;
      private string AV55Filtro_CFESerie ;
      private string AV60UpdFilStatus ;
      private string AV62GrdEmpresa ;
      private string AV78MensagemErro ;
      private string AV88subempresa ;
      private string AV90NomeEmpresa ;
      private string AV95UsrEmail ;
      private string AV96GrdCFETipo ;
      private string AV98GrdFilTipoTarefa ;
      private string AV99GrdFilStatus ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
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
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string cellCeltst_Internalname ;
      private string chkavIscfeselecionado_Internalname ;
      private string chkavIserrofiltros_Internalname ;
      private string chkavIsfiltraapenasempcodigo_Internalname ;
      private string chkavIsfiltraapenasempruc_Internalname ;
      private string chkavIsfiltrarutxempcodigo_Internalname ;
      private string chkavIsinformoucfe_Internalname ;
      private string chkavIsparceiro_Internalname ;
      private string cmbCFEtipo_Internalname ;
      private string cmbCFEtipo_Jsonclick ;
      private string cmbFilStatus_Internalname ;
      private string cmbFilStatus_Jsonclick ;
      private string cmbFilTipoTarefa_Internalname ;
      private string cmbFilTipoTarefa_Jsonclick ;
      private string cmbavCombo_empcodigo_Internalname ;
      private string cmbavCombo_empcodigo_Jsonclick ;
      private string cmbavFiltro_cfetipo_Internalname ;
      private string cmbavFiltro_cfetipo_Jsonclick ;
      private string cmbavFiltro_filstatus_Internalname ;
      private string cmbavFiltro_filstatus_Jsonclick ;
      private string cmbavFiltro_filtipotarefa_Internalname ;
      private string cmbavFiltro_filtipotarefa_Jsonclick ;
      private string cmbavFiltro_tipodata_Internalname ;
      private string cmbavFiltro_tipodata_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavUpdfilstatus_Internalname ;
      private string cmbavUpdfilstatus_Jsonclick ;
      private string divDivfiltros3_Internalname ;
      private string divDivfiltros_Internalname ;
      private string divDivpaginacao_Internalname ;
      private string divSection1_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string edtCFENumero_Internalname ;
      private string edtCFENumero_Jsonclick ;
      private string edtCFESerie_Internalname ;
      private string edtCFESerie_Jsonclick ;
      private string edtEmpCodigo_Internalname ;
      private string edtEmpCodigo_Jsonclick ;
      private string edtFilEnvIntentos_Internalname ;
      private string edtFilEnvIntentos_Jsonclick ;
      private string edtFilFchHorCreacion_Internalname ;
      private string edtFilFchHorCreacion_Jsonclick ;
      private string edtFilFchHorEjecucion_Internalname ;
      private string edtFilFchHorEjecucion_Jsonclick ;
      private string edtFilRuc_Internalname ;
      private string edtFilRuc_Jsonclick ;
      private string edtFilSequencial_Internalname ;
      private string edtFilSequencial_Jsonclick ;
      private string edtavCondempcodigo_Internalname ;
      private string edtavCondempcodigo_Jsonclick ;
      private string edtavDatahorfim_Internalname ;
      private string edtavDatahorfim_Jsonclick ;
      private string edtavDatahorini_Internalname ;
      private string edtavDatahorini_Jsonclick ;
      private string edtavFiltro_cfenumero_Internalname ;
      private string edtavFiltro_cfenumero_Jsonclick ;
      private string edtavFiltro_cfeserie_Internalname ;
      private string edtavFiltro_cfeserie_Jsonclick ;
      private string edtavFiltro_datafim_Internalname ;
      private string edtavFiltro_datafim_Jsonclick ;
      private string edtavFiltro_dataini_Internalname ;
      private string edtavFiltro_dataini_Jsonclick ;
      private string edtavFiltro_empcodigo_Internalname ;
      private string edtavFiltro_empcodigo_Jsonclick ;
      private string edtavFiltro_empruc_Internalname ;
      private string edtavFiltro_empruc_Jsonclick ;
      private string edtavFiltro_filsequencial_Internalname ;
      private string edtavFiltro_filsequencial_Jsonclick ;
      private string edtavFiltrofilenvintentos_Internalname ;
      private string edtavFiltrofilenvintentos_Jsonclick ;
      private string edtavGrdcfetipo_Internalname ;
      private string edtavGrdcfetipo_Jsonclick ;
      private string edtavGrdempresa_Internalname ;
      private string edtavGrdempresa_Jsonclick ;
      private string edtavGrdfilstatus_Internalname ;
      private string edtavGrdfilstatus_Jsonclick ;
      private string edtavGrdfiltipotarefa_Internalname ;
      private string edtavGrdfiltipotarefa_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      /// <summary>
      /// The one filter-label caption that wb_table4_15_D62 reads from a field rather than from a
      /// literal.
      /// </summary>
      private string lblTextblock12_Caption ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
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
      private string lblTxbiframedownload_Internalname ;
      private string lblTxbiframedownload_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtcabecalho_Caption ;
      private string lblTxtcabecalho_Internalname ;
      private string lblTxtcabecalho_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The 4-digit row strings that SubsflControlProps appends to each column prefix; "0001"
      /// matches the numeric indexes that start at 1.
      /// </summary>
      private string sGXsfl_104_fel_idx="0001" ;
      private string sGXsfl_104_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrdcfe_Class ;
      private string subGrdcfe_Header ;
      private string subGrdcfe_Internalname ;
      private string subGrdcfe_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTblconteudo_Internalname ;
      private string tblTblhdnfil_Internalname ;
      private string tblTbltudo_Internalname ;
      private string tblTbltudopaginacao_Internalname ;
      private DateTime A1325FilFchHorCreacion ;
      private DateTime A1326FilFchHorEjecucion ;
      private DateTime AV58Filtro_DataIni ;
      private DateTime AV59Filtro_DataFim ;
      private DateTime AV81DataHorIni ;
      private DateTime AV82DataHorFim ;
      private DateTime Gx_date ;
      private bool AV21isCFESelecionado ;
      private bool AV66isErroFiltros ;
      private bool AV67isParceiro ;
      private bool AV68isRUTValido ;
      private bool AV72isExisteColecao ;
      private bool AV79isInformouCFE ;
      private bool AV80isErroDataFiltros ;
      private bool AV83isFiltraApenasEmpRuC ;
      private bool AV84isFiltraApenasEmpCodigo ;
      private bool AV85isFiltraRutXEmpCodigo ;
      private bool Rfr0gs ;
      private bool bGXsfl_104_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each n-prefixed flag pairs with the nullable value of the same number, for example
      /// n26CFEtipo with A26CFEtipo and H00D62_n26CFEtipo.
      /// </summary>
      private bool n1325FilFchHorCreacion ;
      private bool n1326FilFchHorEjecucion ;
      private bool n1567FilEnvIntentos ;
      private bool n26CFEtipo ;
      private bool n27CFESerie ;
      private bool n28CFENumero ;
      private bool n948FilRuc ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool wbLoad ;
      private GXBaseCollection<SdtSDTColEmpresas_Empresa> AV73SDTColEmpresas ;
      private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> AV91SDT_PNUC081_Filas ;
      private GXCheckbox chkavIscfeselecionado ;
      private GXCheckbox chkavIserrofiltros ;
      private GXCheckbox chkavIsfiltraapenasempcodigo ;
      private GXCheckbox chkavIsfiltraapenasempruc ;
      private GXCheckbox chkavIsfiltrarutxempcodigo ;
      private GXCheckbox chkavIsinformoucfe ;
      private GXCheckbox chkavIsparceiro ;
      private GXCombobox cmbCFEtipo ;
      private GXCombobox cmbFilStatus ;
      private GXCombobox cmbFilTipoTarefa ;
      private GXCombobox cmbavCombo_empcodigo ;
      private GXCombobox cmbavFiltro_cfetipo ;
      private GXCombobox cmbavFiltro_filstatus ;
      private GXCombobox cmbavFiltro_filtipotarefa ;
      private GXCombobox cmbavFiltro_tipodata ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavUpdfilstatus ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrdcfeColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrdcfeContainer ;
      private GXWebRow GrdcfeRow ;
      private GXWindow AV86Window ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV37WebSession ;
      private SdtSDTBread AV30SDTBRead ;
      private SdtSDTColEmpresas_Empresa AV77EstEmpresa ;
      private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem AV92Fila ;
      private SdtVariaveisGlobais AV36VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Each H00D62_ array holds one column under the name and type of an A-prefixed field;
      /// H00D63's single array carries the name and long type of GRDCFE_nRecordCount.
      /// </summary>
      private DateTime[] H00D62_A1325FilFchHorCreacion ;
      private DateTime[] H00D62_A1326FilFchHorEjecucion ;
      private bool[] H00D62_n1325FilFchHorCreacion ;
      private bool[] H00D62_n1326FilFchHorEjecucion ;
      private bool[] H00D62_n1567FilEnvIntentos ;
      private bool[] H00D62_n26CFEtipo ;
      private bool[] H00D62_n27CFESerie ;
      private bool[] H00D62_n28CFENumero ;
      private bool[] H00D62_n948FilRuc ;
      private int[] H00D62_A28CFENumero ;
      private long[] H00D62_A1567FilEnvIntentos ;
      private long[] H00D62_A1EmpCodigo ;
      private long[] H00D62_A846FilSequencial ;
      private long[] H00D63_AGRDCFE_nRecordCount ;
      private long[] H00D65_A1EmpCodigo ;
      private long[] H00D66_A1EmpCodigo ;
      private long[] H00D67_A169ProCodigo ;
      private long[] H00D67_A1EmpCodigo ;
      private long[] H00D68_A491UsrCodigo ;
      private short[] H00D62_A26CFEtipo ;
      private short[] H00D62_A847FilTipoTarefa ;
      private string[] H00D62_A27CFESerie ;
      private string[] H00D62_A848FilStatus ;
      private string[] H00D62_A948FilRuc ;
      private string[] H00D64_A156EmpRuc ;
      private string[] H00D64_A810EmpRazSocial ;
      private string[] H00D65_A563EmpNomSucursal ;
      private string[] H00D66_A156EmpRuc ;
      private string[] H00D66_A563EmpNomSucursal ;
      private string[] H00D67_A156EmpRuc ;
      private string[] H00D67_A508EmpChaveParceiro ;
      private string[] H00D68_A486UsrEmail ;
   }
}
