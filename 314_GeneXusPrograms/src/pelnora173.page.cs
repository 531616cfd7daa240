/*
 * A web page that takes one in-house licensed branch by hand (RUT, DGI branch code, name,
 * organization, company code, partner, dates) and lists branches in grid 81 with paging controls.
 * webExecute creates the controls, reads the request's parameters in INITWEB and hands the page to
 * the master page. getresponse runs the same steps directly: PAHJ2, then WSHJ2 (STARTHJ2 then
 * EVTHJ2), then WEHJ2. EVTHJ2 turns the posted _EventName into a handler call. sendrow_812 adds
 * grid rows and calls WBHJ0 for each one, and the flags wbLoad and wbEnd keep the page's header
 * and footer to a single drawing. Row controls are named with a four-digit row index that the
 * posted event name carries back.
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
   /// "Agregar datos manualmente" (opened from pelnora172's "Agregar datos"): the in-house licensed
   /// branches (TINH003) by hand, added, changed from a row's Editar and deleted from a row's
   /// Eliminar, listed a page at a time. Its main piece, page cycle, control names' drawing (WBHJ0),
   /// grid rows, the partner combo's load, the grid's Load event and declarations, which stand in no
   /// part, worked out from the page's pieces beside it (its events, routines, posted values and
   /// cursors) in the way the built pages (pelnora172) have them. The paging buttons' other events
   /// and the return button's stand in no part and answer so.
   /// </summary>
   public partial class pelnora173 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point: it makes its own context, loads the data stores and
      /// applies the "Blank" theme.
      /// </summary>
      public pelnora173( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when the page runs inside another object: it shares that caller's context and expects
      /// the "Default" data store to be loaded already, since data stores are not loaded here.
      /// </summary>
      public pelnora173( IGxContext context )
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
      /// Clears isStatic before the regular web cycle runs.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combos and checkboxes must exist before initialize and any rendering, because WBHJ0
      /// and sendrow_812 write them out; setparameters calls this too.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCasaprincipal = new GXCombobox();
         dynavFilsocsequencial = new GXCombobox();
         cmbavGridcasaprincipal = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavModo = new GXCombobox();
         chkavIsvaiaobanco = new GXCheckbox();
         chkavIsexecrefresh = new GXCheckbox();
      }

      /// <summary>
      /// Reads the first request parameter only when none have been taken yet (nGotPars is 0;
      /// getresponse sets it to 1 and skips this). The parameter is decrypted just to spot an ajax
      /// event name. For gxajaxEvt or gxfullajaxEvt, the call is checked and the next parameter
      /// becomes the first. Otherwise the raw value is restored. A failed check sets GxWebError to
      /// 1 and returns before the URL is pushed.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Both event names pass the same check, but only gxajaxEvt switches the page into ajax
            // event mode.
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
               // The decrypted value was needed only for the comparison above, so the raw
               // parameter is kept for a normal request.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters: the controls and initial values exist before INITWEB reads the request, and
      /// cleanup runs last on every path.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // An ajax call bypasses the master page and its rendering; only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an error-free ajax request, the response is the JSON payload unless a redirect
            // is pending. In that case output is switched off, the headers are written and the
            // redirect and ajax commands are sent.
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
      /// PAHJ2 always runs. STARTHJ2 runs only for a normal, error-free request, and the return
      /// value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAHJ2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTHJ2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and opens the body and the form. The form posts back to
      /// pelnora173.aspx, so every event comes back to this page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse; an empty value writes no BASE tag.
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
         // These attributes announce an Enter event, in step with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora173.aspx") +"\">") ;
         // The three hidden fields carry the event name, grid id and row id that EVTHJ2 reads back
         // with cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input placed inside the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The page's signed value (its total of pages) that STRUPHJ0 checks on each post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The hash covers the salt and the total of pages formatted as "ZZZ9", so any change to
         // the value or its format yields a different hash from the one sent here.
         forbiddenHiddens.Add("hshsalt", "hshPELNORA173");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV75TotalPaginas), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Besides the hash, sends nRC_GXsfl_81, the index of the last grid row that sendrow_812
      /// sent.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_81", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_81), 8, 0, ",", "")));
      }

      /// <summary>
      /// Every hidden value is written before "&lt;/form&gt;" so that it posts back with the form;
      /// the scripts are added after the form closes.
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

      public override void RenderHtmlContent( )
      {
         // Content is drawn only for a normal, error-free request; the body div takes the form's
         // class, or "Form" when that is blank, with "-fx" appended.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEHJ2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTHJ2( ) ;
      }

      /// <summary>
      /// Kept true to match the data-HasEnter attribute written in RenderHtmlOpenForm.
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
         return formatLink("pelnora173.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA173" ;
      }

      public override string GetPgmdesc( )
      {
         return "Agregar datos manualmente" ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         // The page script is loaded with a fixed query token, while the other scripts use the
         // cache invalidation token.
         context.AddJavascriptSource("pelnora173.js", "?2026121512000", false, true, false);
      }

      /// <summary>
      /// Every label on the page shares the TextBlock class and the same help file.
      /// </summary>
      void Label( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA173.htm");
      }

      void Button( string name, string caption, string evt, string cls, int enabled )
      {
         // Clicking the button sets the grid event to grid 81 (Str of 81 with 2 digits gives "81")
         // and posts evt as the event name. For example, "EENTER." reaches EVTHJ2, which strips
         // the leading "E" and trailing "." and runs ENTER.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(81), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA173.htm");
      }

      void Combo( GXCombobox combo, string name, string value, string evt )
      {
         // The combo posts evt when it changes; an empty evt posts nothing. Its value is handled
         // as "int".
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'',false,'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA173.htm");
      }

      void Edit( string name, string value, string formatted, int enabled, string cls, int maxLength )
      {
         // maxLength caps how many characters the field accepts; value is the raw text and
         // formatted is the text shown.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'',false,''", "", "", "", "", "", "", 0, cls, "", "", "", "", 1, enabled, 0, "text", "", 20, "chr", 1, "row", maxLength, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA173.htm");
      }

      string DateText( DateTime value )
      {
         // Shows a date and time with "/" between date parts and ":" between time parts.
         return context.localUtil.TToC( value, 8, 5, 0, 3, "/", ":", " ");
      }

      /// <summary>
      /// The page up to the grid the first time: the message, the title, the branch's fields (RUT, DGI
      /// branch code, name, head office or branch, company code, partner, activation and inactivation
      /// dates), the add button and the grid's header; once the grid has ended (wbEnd 81) its closing,
      /// the paging controls, the return button and the hidden block the page's script and events use.
      /// </summary>
      protected void WBHJ0( )
      {
         // On ajax requests output is switched off, so none of the HTML below reaches the
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call after STARTHJ2. sendrow_812 calls WBHJ0 once per
         // row, so the fields and grid header are drawn once.
         if ( ! wbLoad )
         {
            // A wrapped page (getresponse) has no master page, so it writes its own headers and
            // opens its own form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA173.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Agregar datos manualmente", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "titulo", 0, "", 1, 1, 0, 0, "HLP_PELNORA173.htm");
            context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
            Label( lblTextblock4_Internalname, "RUT");
            Edit( edtavLicempinhrut_Internalname, StringUtil.RTrim( AV63LicEmpInhRUT), StringUtil.RTrim( AV63LicEmpInhRUT), edtavLicempinhrut_Enabled, edtavLicempinhrut_Class, 12);
            Label( lblTextblock9_Internalname, "Cod. Suc. en la DGI");
            // Numbers are passed twice: plain NToC text as the value and a "ZZZ9" picture for
            // display. A code of 7 becomes "7" in both.
            Edit( edtavLicempinhcoddgi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58LicEmpInhCodDGI), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58LicEmpInhCodDGI), "ZZZ9")), edtavLicempinhcoddgi_Enabled, edtavLicempinhcoddgi_Class, 4);
            Label( lblTextblock5_Internalname, "Apodo");
            Edit( edtavLicempinhnombresucursal_Internalname, AV62LicEmpInhNombreSucursal, AV62LicEmpInhNombreSucursal, 1, "Attribute", 34);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock7_Internalname, "Organización");
            Combo( cmbavCasaprincipal, cmbavCasaprincipal_Internalname, StringUtil.RTrim( AV18CasaPrincipal), "");
            Label( lblTextblock8_Internalname, "Cod. Int.");
            Edit( edtavLicempinhempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59LicEmpInhEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59LicEmpInhEmpCodigo), "ZZZZZZZZZ9")), 1, "Attribute", 10);
            Label( lblTxbsociodesc_Internalname, "Socio");
            // The value is the partner sequence as trimmed text, the same shape as the item keys
            // built in GXVvFILSOCSEQUENCIAL_htmlHJ2. Sequence 42 becomes "42" in both, so the
            // matching item is selected.
            Combo( dynavFilsocsequencial, dynavFilsocsequencial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV29FilSocSequencial), 10, 0)), "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock13_Internalname, "Fecha de Activación");
            Edit( edtavLicempinhfechaactivacion_Internalname, DateText( AV60LicEmpInhFechaActivacion), DateText( AV60LicEmpInhFechaActivacion), 1, "Attribute", 14);
            Label( lblTextblock12_Internalname, "Fecha de Inactivación");
            Edit( edtavLicempinhfechainactivacion_Internalname, DateText( AV61LicEmpInhFechaInactivacion), DateText( AV61LicEmpInhFechaInactivacion), 1, "Attribute", 14);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The add button posts ENTER, and EVTHJ2 runs E11HJ2 for it only while wbErr is false.
            Button( bttBtnagregar_Internalname, bttBtnagregar_Caption, "EENTER.", "btn-primario", 1);
            StartGridControl81( ) ;
         }
         // The footer is written only once wbEnd has been set to 81. Resetting it to 0 keeps later
         // calls from writing the footer again.
         if ( wbEnd == 81 )
         {
            wbEnd = 0;
            // Closes the table and div that StartGridControl81 opened for a wrapped grid.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "<div id=\""+divSection1_Internalname+"\">") ;
            Label( lblTextblock2_Internalname, "Mostrando");
            // The two combos post "EVMOSTRANDO2.CLICK." and "EVPAGATUAL.CLICK.". EVTHJ2 strips the
            // "E" and the ".", and VPAGATUAL.CLICK runs E14HJ2.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV64Mostrando2), 4, 0)), "EVMOSTRANDO2.CLICK.");
            Label( lblTextblock666_Internalname, "de");
            Edit( edtavTotalregistors_Internalname, AV76TotalRegistors, AV76TotalRegistors, edtavTotalregistors_Enabled, "Attribute", 20);
            Button( bttBtn_primeiro_Internalname, "<<", "EBTN_PRIMEIRO.CLICK.", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "<", "EBTN_ANTERIOR.CLICK.", bttBtn_anterior_Class, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página");
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV67PagAtual), 4, 0)), "EVPAGATUAL.CLICK.");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV75TotalPaginas), "ZZZ9")), edtavTotalpaginas_Enabled, "Attribute", 4);
            Button( bttBtn_proximo_Internalname, ">", "EBTN_PROXIMO.CLICK.", bttBtn_proximo_Class, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, ">>", "EBTN_ULTIMO.CLICK.", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled);
            context.WriteHtmlText( "</div>") ;
            Button( bttBtnvoltar_Internalname, "Volver", "E'VOLTAR'.", "btn-secundario", 1);
            // This div, shown or hidden through divOculto_Visible, holds the mode, the script
            // label, the auxiliary fields, the Delete button and the paging state (current page,
            // pointer, total of records). All of these post back with the form so the next request
            // can read them.
            GxWebStd.gx_div_start( context, divOculto_Internalname, divOculto_Visible, 0, "px", 0, "px", "", "", "", "div", "", "");
            Combo( cmbavModo, cmbavModo_Internalname, StringUtil.RTrim( AV5Modo), "");
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA173.htm");
            Edit( edtavAuxcoddgi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9AuxCodDGI), 4, 0, ",", "")), "", 1, "Attribute", 4);
            Edit( edtavAuxrut_Internalname, AV10AuxRUT, AV10AuxRUT, 1, "Attribute", 12);
            // This button posts 'DELETE', which EVTHJ2 sends to E12HJ2.
            Button( bttDelete_Internalname, "Delete", "E'DELETE'.", "", 1);
            Edit( edtavLicempinhchavesocio_Internalname, AV57LicEmpInhChaveSocio, AV57LicEmpInhChaveSocio, 1, "Attribute", 32);
            Edit( edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CurrentPage), 4, 0, ",", "")), "", 1, "Attribute", 4);
            Edit( edtavPonteirosdt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68PonteiroSDT), 10, 0, ",", "")), "", 1, "Attribute", 10);
            Edit( edtavTotalregistrossdt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77TotalRegistrosSDT), 10, 0, ",", "")), "", 1, "Attribute", 10);
            // The two flags are rendered as text through BoolToStr.
            Edit( chkavIsvaiaobanco_Internalname, StringUtil.BoolToStr( AV53isVaiAoBanco), "", 1, "Attribute", 5);
            Edit( chkavIsexecrefresh_Internalname, StringUtil.BoolToStr( AV45isExecRefresh), "", 1, "Attribute", 5);
            GxWebStd.gx_div_end( context, "", "");
         }
         // Set on every call, so only the first call after STARTHJ2 draws the header.
         wbLoad = true;
      }

      /// <summary>The grid's table and its columns' titles (the keys' columns hidden).</summary>
      protected void StartGridControl81( )
      {
         // HTML is written only when the grid is wrapped; otherwise only the container property
         // below is set.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv\" data-gxgridid=\"81\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The title order must match the order of cells in sendrow_812, because cells line up
            // with titles by position. The key and button columns have empty titles.
            Title( "", edtavGridchavesocio_Visible);
            Title( "", edtavGridempcodigo_Visible);
            Title( "", edtavGridsociosequencial_Visible);
            Title( "", edtavBtneditar_Visible);
            Title( "", edtavBtnexcluir_Visible);
            Title( "Socio", edtavGridsocio_Visible);
            Title( "RUT", edtavGridrut_Visible);
            Title( "Apodo", edtavGridnombresucursal_Visible);
            Title( "Organización", cmbavGridcasaprincipal.Visible);
            Title( "Cod. Suc. en la DGI", edtavGridcoddgisucursal_Visible);
            Title( "Fecha de Activación", edtavGridfechaactivacion_Visible);
            Title( "Fecha de Inactivación", edtavGridfechainactivacion_Visible);
            context.WriteHtmlTextNl( "</tr>") ;
         }
         Grid1Container.AddObjectProperty("GridName", "Grid1");
      }

      /// <summary>
      /// A column whose visible flag is 0 still gets a header cell, hidden with display:none, so
      /// the column count stays the same as in the rows.
      /// </summary>
      void Title( string title, int visible )
      {
         context.WriteHtmlText( "<th"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         context.SendWebValue( title) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// Resets the drawing flags so WBHJ0 draws the header again, clears any pending redirect and
      /// user return, and then calls STRUPHJ0.
      /// </summary>
      protected void STARTHJ2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Agregar datos manualmente", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPHJ0( ) ;
      }

      /// <summary>
      /// Used by getresponse so that the start steps run before any posted event is dispatched.
      /// </summary>
      protected void WSHJ2( )
      {
         STARTHJ2( ) ;
         EVTHJ2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event: the page's buttons and combos end in "."; a row's Editar ends in
      /// its four-digit row, whose posted values are read (and checked against the row's signed hash)
      /// before its handler runs.
      /// </summary>
      protected void EVTHJ2( )
      {
         // Events are read only from POST requests; a GET only draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched once a redirect, a user return, an error or a web error is
            // pending.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: "EBTN_PRIMEIRO.CLICK." gives type "E" and rest "BTN_PRIMEIRO.CLICK.";
                  // the rest ends in ".", so it becomes "BTN_PRIMEIRO.CLICK" and runs E13HJ2.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        // Called before every handler; its body is empty.
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              E11HJ2 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DELETE'") == 0 )
                        {
                           E12HJ2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "BTN_PRIMEIRO.CLICK") == 0 )
                        {
                           E13HJ2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E14HJ2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "BTN_ANTERIOR.CLICK") == 0 || StringUtil.StrCmp(sEvt, "BTN_PROXIMO.CLICK") == 0 || StringUtil.StrCmp(sEvt, "BTN_ULTIMO.CLICK") == 0 || StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 || StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           // These names reach only EventMissing, which sets the page message; no
                           // data is read or changed.
                           EventMissing( sEvt);
                        }
                     }
                     else
                     {
                        // Example: "EVBTNEDITAR.CLICK.0003" loses its "E", ends in "3" rather than
                        // ".", so "0003" is split off as the row and "VBTNEDITAR.CLICK." remains.
                        // The row index becomes 3 and is padded back to "0003".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "VBTNEDITAR.CLICK.") == 0 )
                        {
                           nGXsfl_81_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
                           // Must run before the cgiGet calls so that they read the controls
                           // posted for this row and not for another.
                           SubsflControlProps_812( ) ;
                           // Numbers are parsed with "," and "." as the separators.
                           AV33GridEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."));
                           AV42GridSocioSequencial = (long)(context.localUtil.CToN( cgiGet( edtavGridsociosequencial_Internalname), ",", "."));
                           AV40GridRUT = cgiGet( edtavGridrut_Internalname);
                           AV37GridNombreSucursal = cgiGet( edtavGridnombresucursal_Internalname);
                           AV30GridCasaPrincipal = cgiGet( cmbavGridcasaprincipal_Internalname);
                           AV32GridCodDgiSucursal = (short)(context.localUtil.CToN( cgiGet( edtavGridcoddgisucursal_Internalname), ",", "."));
                           AV34GridFechaActivacion = context.localUtil.CToD( cgiGet( edtavGridfechaactivacion_Internalname), 3);
                           AV35GridFechaInactivacion = context.localUtil.CToD( cgiGet( edtavGridfechainactivacion_Internalname), 3);
                           // If the row check sets GxWebError, the method returns before the
                           // handler runs and without setting wbHandled.
                           CheckSecurityRowHJ81( sGXsfl_81_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E23HJ2 ();
                        }
                     }
                  }
                  // Any non-empty event name is marked handled, even one that matched no case
                  // above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refresh runs only when no redirect is pending, and the form is closed only for a wrapped
      /// page that still has no redirect after Refresh.
      /// </summary>
      protected void WEHJ2( )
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
      /// nDonePA limits this setup to once per instance. On a normal request focus starts on the
      /// RUT field.
      /// </summary>
      protected void PAHJ2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavLicempinhrut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// A hook called before each event handler; it does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>The partner combo's items: "0" with no name, then each partner of H00HJ2 by name.</summary>
      protected void GXVvFILSOCSEQUENCIAL_htmlHJ2( )
      {
         // The list is cleared first, so repeated calls do not duplicate items; the "0" item with
         // an empty caption comes first.
         dynavFilsocsequencial.removeAllItems();
         dynavFilsocsequencial.addItem("0", "", 0);
         /* Using cursor H00HJ2 */
         pr_default.execute(0);
         // Reads partners until the cursor status is 101, and adds each one keyed by its sequence
         // written with no decimals.
         while ( (pr_default.getStatus(0) != 101) )
         {
            dynavFilsocsequencial.addItem(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00HJ2_A1574SocSequencial[0]), 10, 0, ".", "")), H00HJ2_A1577SocRazaoSocial[0], 0);
            pr_default.readNext(0);
         }
         // Closing cursor 0 lets it be executed again on a later call.
         pr_default.close(0);
      }

      /// <summary>
      /// The grid's Load event: its body stands in no part. The rows are sent by the Refresh event
      /// (E21HJ2's 'ATUALIZAGRID', S162), so nothing is left for it to send.
      /// </summary>
      protected void E22HJ2( )
      {
      }

      /// <summary>The page's message for an event whose code stands in no part: the event is named, and nothing is done.</summary>
      protected void EventMissing( string handler )
      {
         // The caption names the event that was posted and is sent to the client through
         // AssignProp.
         lblTxbmensagem_Caption = "pelnora173: the event "+handler+" stands in no part; nothing was done";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
      }

      /// <summary>A row's controls are named with its four-digit index, e.g. "vGRIDRUT_0003".</summary>
      protected void SubsflControlProps_812( )
      {
         // The row's control names come from the fel index, so it must match the row index before
         // the names are built.
         sGXsfl_81_fel_idx = sGXsfl_81_idx;
         SubsflControlProps_fel_812( ) ;
      }

      /// <summary>
      /// Adds the current branch as the next grid row (the first draws the page up to the grid); the
      /// rows are counted here, because the Refresh event sends them before the grid's index is set,
      /// so its signed hash (sendsecurityrow_812, called right after) goes out under the same row.
      /// </summary>
      protected void sendrow_812( )
      {
         // The first row gets index 1 and suffix "0001", the second "0002", and so on.
         nGXsfl_81_sent = (int)(nGXsfl_81_sent+1);
         nGXsfl_81_idx = nGXsfl_81_sent;
         sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
         SubsflControlProps_812( ) ;
         // WBHJ0 draws the page's header only on the first row, because wbLoad is then set.
         WBHJ0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // Rows alternate classes by index: row 2 is "Grid tab_masterEven" and row 3 is "Grid
            // tab_masterOdd".
            context.WriteHtmlText( "<tr class=\"Grid tab_master"+((nGXsfl_81_idx % 2 == 0) ? "Even" : "Odd")+"\" gxrow=\""+sGXsfl_81_idx+"\">") ;
         }
         SendRowEdit( edtavGridchavesocio_Internalname, AV31GridChaveSocio, AV31GridChaveSocio, "", edtavGridchavesocio_Visible, "");
         SendRowEdit( edtavGridempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33GridEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33GridEmpCodigo), "ZZZZZZZZZ9")), "", edtavGridempcodigo_Visible, "");
         SendRowEdit( edtavGridsociosequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42GridSocioSequencial), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42GridSocioSequencial), "ZZZZZZZZZ9")), "", edtavGridsociosequencial_Visible, "");
         // Only the Editar cell carries an event, "EVBTNEDITAR.CLICK." plus the row suffix, which
         // EVTHJ2 splits back into event and row.
         SendRowEdit( edtavBtneditar_Internalname, AV13BtnEditar, AV13BtnEditar, "EVBTNEDITAR.CLICK."+sGXsfl_81_idx, edtavBtneditar_Visible, "GeneXus\\Html");
         SendRowEdit( edtavBtnexcluir_Internalname, AV14BtnExcluir, AV14BtnExcluir, "", edtavBtnexcluir_Visible, "GeneXus\\Html");
         SendRowEdit( edtavGridsocio_Internalname, AV41GridSocio, AV41GridSocio, "", edtavGridsocio_Visible, "");
         SendRowEdit( edtavGridrut_Internalname, StringUtil.RTrim( AV40GridRUT), StringUtil.RTrim( AV40GridRUT), "", edtavGridrut_Visible, "");
         SendRowEdit( edtavGridnombresucursal_Internalname, AV37GridNombreSucursal, AV37GridNombreSucursal, "", edtavGridnombresucursal_Visible, "");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         cmbavGridcasaprincipal.Name = cmbavGridcasaprincipal_Internalname;
         // The organization cell is a combobox and is added directly, not through SendRowEdit.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridcasaprincipal,(string)cmbavGridcasaprincipal_Internalname,StringUtil.RTrim( AV30GridCasaPrincipal),(short)1,(string)"",(short)0,(string)"'',false,''",(string)"svchar",(string)"",(short)cmbavGridcasaprincipal.Visible,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         SendRowEdit( edtavGridcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32GridCodDgiSucursal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32GridCodDgiSucursal), "ZZZ9")), "", edtavGridcoddgisucursal_Visible, "");
         SendRowEdit( edtavGridfechaactivacion_Internalname, context.localUtil.Format(AV34GridFechaActivacion, "99/99/99"), context.localUtil.Format(AV34GridFechaActivacion, "99/99/99"), "", edtavGridfechaactivacion_Visible, "");
         SendRowEdit( edtavGridfechainactivacion_Internalname, context.localUtil.Format(AV35GridFechaInactivacion, "99/99/99"), context.localUtil.Format(AV35GridFechaInactivacion, "99/99/99"), "", edtavGridfechainactivacion_Visible, "");
         Grid1Container.AddRow(Grid1Row);
         // Keeps the last sent index, which SendCloseFormHiddens posts as nRC_GXsfl_81.
         nRC_GXsfl_81 = nGXsfl_81_idx;
      }

      /// <summary>A read-only cell of the row (hidden where its column is); the Editar cell raises its row's event.</summary>
      void SendRowEdit( string name, string value, string formatted, string evt, int visible, string domain )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // A hidden column's cell is still written, with display:none, so the cells stay
            // aligned with the titles.
            context.WriteHtmlText( "<td"+(visible==0 ? " style=\"display:none;\"" : "")+">") ;
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'',false,'"+evt+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(evt.Length > 0 ? 5 : 0),(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,(bool)true,domain,(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// The passed values are not read; only the controls and initial state are set up.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page inside another response. The caller's message list is swapped for the
      /// local one and restored afterwards. nGotPars is set to 1 so INITWEB skips parameter
      /// parsing, and nGXWrapped is set to 1 so WBHJ0 writes its own headers and form. The HTML
      /// goes to the context, so the return value is an empty string.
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
         PAHJ2( ) ;
         WSHJ2( ) ;
         WEHJ2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// 0 until the request's parameters have been read; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WBHJ0 has drawn the header for this request.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Counts the rows sent, and gives each new row its index in sendrow_812.
      /// </summary>
      private int nGXsfl_81_sent ;
      /// <summary>
      /// The row suffix used to name row controls; it starts at "0001".
      /// </summary>
      private string sGXsfl_81_fel_idx="0001" ;
      private IGxDataStore dsDefault ;
      private bool AV44isErro ;
      private bool AV46isExisteCasaPrincipal ;
      private bool AV52isRegistroExistente ;
      private bool AV54isValid ;
      private bool gx_refresh_fired ;
      private bool returnInSub ;
      private bool wbErr ;
      private short A2138LicEmpInhCodDGI ;
      private short AV22CurrentPage ;
      private short AV25ErrorCode ;
      private short AV43i ;
      private short AV58LicEmpInhCodDGI ;
      private short AV65ObjUsrConsultar ;
      private short AV75TotalPaginas ;
      private short AV82resto ;
      private short AV83InicioLoop ;
      private short AV84FimLoop ;
      private short AV9AuxCodDGI ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavBtneditar_Visible ;
      private int edtavBtnexcluir_Visible ;
      private int edtavGridchavesocio_Visible ;
      private int edtavGridcoddgisucursal_Visible ;
      private int edtavGridempcodigo_Visible ;
      private int edtavGridfechaactivacion_Visible ;
      private int edtavGridfechainactivacion_Visible ;
      private int edtavGridnombresucursal_Visible ;
      private int edtavGridrut_Visible ;
      private int edtavGridsocio_Visible ;
      private int edtavGridsociosequencial_Visible ;
      private int edtavLicempinhcoddgi_Enabled ;
      private int edtavLicempinhrut_Enabled ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalregistors_Backcolor ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowselection ;
      private long A1574SocSequencial ;
      private long AV59LicEmpInhEmpCodigo ;
      private long AV68PonteiroSDT ;
      private long AV77TotalRegistrosSDT ;
      private DateTime AV23DataAtual ;
      private DateTime AV60LicEmpInhFechaActivacion ;
      private DateTime AV61LicEmpInhFechaInactivacion ;
      private DateTime GXt_dtime5 ;
      private string A1575SocClaveSocio ;
      private string A2137LicEmpInhRUT ;
      private string A2145LicEmpInhCasaPrincipal ;
      private string AV10AuxRUT ;
      private string AV11BtnBaseHTML ;
      private string AV13BtnEditar ;
      private string AV14BtnExcluir ;
      private string AV26ErrorDsc ;
      private string AV31GridChaveSocio ;
      private string AV41GridSocio ;
      private string AV56LicEmpInhCasaPrincipal ;
      private string AV57LicEmpInhChaveSocio ;
      private string AV62LicEmpInhNombreSucursal ;
      private string AV63LicEmpInhRUT ;
      private string AV76TotalRegistors ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string GXt_char4 ;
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
      private string bttBtnagregar_Caption ;
      private string bttBtnagregar_Internalname ;
      private string bttBtnagregar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttDelete_Internalname ;
      private string bttDelete_Jsonclick ;
      private string chkavIsexecrefresh_Internalname ;
      private string chkavIsvaiaobanco_Internalname ;
      private string cmbavCasaprincipal_Internalname ;
      private string cmbavCasaprincipal_Jsonclick ;
      private string cmbavGridcasaprincipal_Internalname ;
      private string cmbavGridcasaprincipal_Jsonclick ;
      private string cmbavModo_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string dynavFilsocsequencial_Internalname ;
      private string dynavFilsocsequencial_Jsonclick ;
      private string edtavAuxcoddgi_Internalname ;
      private string edtavAuxcoddgi_Jsonclick ;
      private string edtavAuxrut_Internalname ;
      private string edtavAuxrut_Jsonclick ;
      private string edtavBtneditar_Internalname ;
      private string edtavBtneditar_Jsonclick ;
      private string edtavBtnexcluir_Internalname ;
      private string edtavBtnexcluir_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavGridchavesocio_Internalname ;
      private string edtavGridchavesocio_Jsonclick ;
      private string edtavGridcoddgisucursal_Internalname ;
      private string edtavGridcoddgisucursal_Jsonclick ;
      private string edtavGridempcodigo_Internalname ;
      private string edtavGridempcodigo_Jsonclick ;
      private string edtavGridfechaactivacion_Internalname ;
      private string edtavGridfechaactivacion_Jsonclick ;
      private string edtavGridfechainactivacion_Internalname ;
      private string edtavGridfechainactivacion_Jsonclick ;
      private string edtavGridnombresucursal_Internalname ;
      private string edtavGridnombresucursal_Jsonclick ;
      private string edtavGridrut_Internalname ;
      private string edtavGridrut_Jsonclick ;
      private string edtavGridsocio_Internalname ;
      private string edtavGridsocio_Jsonclick ;
      private string edtavGridsociosequencial_Internalname ;
      private string edtavGridsociosequencial_Jsonclick ;
      private string edtavLicempinhchavesocio_Internalname ;
      private string edtavLicempinhchavesocio_Jsonclick ;
      private string edtavLicempinhcoddgi_Class ;
      private string edtavLicempinhcoddgi_Internalname ;
      private string edtavLicempinhcoddgi_Jsonclick ;
      private string edtavLicempinhempcodigo_Internalname ;
      private string edtavLicempinhempcodigo_Jsonclick ;
      private string edtavLicempinhfechaactivacion_Internalname ;
      private string edtavLicempinhfechaactivacion_Jsonclick ;
      private string edtavLicempinhfechainactivacion_Internalname ;
      private string edtavLicempinhfechainactivacion_Jsonclick ;
      private string edtavLicempinhnombresucursal_Internalname ;
      private string edtavLicempinhnombresucursal_Jsonclick ;
      private string edtavLicempinhrut_Class ;
      private string edtavLicempinhrut_Internalname ;
      private string edtavLicempinhrut_Jsonclick ;
      private string edtavPonteirosdt_Internalname ;
      private string edtavPonteirosdt_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string edtavTotalregistrossdt_Internalname ;
      private string edtavTotalregistrossdt_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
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
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbsociodesc_Internalname ;
      private string lblTxbsociodesc_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable21_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private SdtSDT_TINH003 AV69SDT_TINH003 ;
      private SdtSDTBread AV6SDTBRead ;
      private SdtVariaveisGlobais AV79VariaveisGlobais ;
      private IGxSession AV7WebSession ;
      private GXBaseCollection<SdtSDTDadosPELNORA173_Item> AV80SDTDadosPELNORA173 ;
      private SdtSDTDadosPELNORA173_Item AV81Item ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn Grid1Column ;
      private GXWebRow Grid1Row ;
      private long[] H00HJ3_A1574SocSequencial ;
      private string[] H00HJ3_A1575SocClaveSocio ;
      private string[] H00HJ4_A2137LicEmpInhRUT ;
      private string[] H00HJ4_A2145LicEmpInhCasaPrincipal ;
      private string[] H00HJ5_A2137LicEmpInhRUT ;
      private short[] H00HJ4_A2138LicEmpInhCodDGI ;
      private short[] H00HJ5_A2138LicEmpInhCodDGI ;
      private GXCheckbox chkavIsexecrefresh ;
      private GXCheckbox chkavIsvaiaobanco ;
   }
}
