/*
 * Shows and edits one item of a CFE receipt, identified by six keys: company, type, series,
 * number, item sequence and CAE sequence. The keys arrive either through execute or, in PA7M2,
 * from an encrypted query string that must carry a valid checksum. RenderHtmlOpenForm writes them
 * back into the form's action in the same format. ExecuteStartEvent reads the keys and resets the
 * drawing state through START7M2. RenderHtmlContent writes the body through WE7M2, whose Refresh
 * runs the refresh event and then the eight grid refreshes; each grid refresh ends in WB7M0, which
 * draws the page in chained table pieces. DispatchEvents sends posted events through EVT7M2, and a
 * grid row's delete click runs only after that row's posted hash matches.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of renvivel049 (Detalles del Ítem del CFE: one item of a receipt being keyed in, its
   /// fields, codes, discounts, surcharges and withholdings) that stand in no part, written after its
   /// pieces beside it and the built renvivel014: the main piece, the page cycle (its keys from the
   /// signed query string, the events that its drawing and its script name), the drawing that the
   /// tables wb_table4_112 to wb_table7_176 hang from (WB7M0: the message, the item's fields, the
   /// Enter button), the codes grid's refresh and row check and the declarations.
   /// </summary>
   public partial class renvivel049 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request. It builds its own context, loads the data stores
      /// into it, marks itself as main and sets the "Blank" theme, so nothing from a caller is
      /// shared.
      /// </summary>
      public renvivel049( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when a caller already holds a context. The page shares that context instead of
      /// building one, and IsMain stays false, so this constructor loads no data stores and sets no
      /// theme.
      /// </summary>
      public renvivel049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the six keys into the AV fields and then runs the page. The keys must be set before
      /// ExecutePrivate, because RenderHtmlOpenForm reads these same fields to build the signed
      /// action URL the form posts back to.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           short aP4_CFEIteSeq ,
                           long aP5_CAESeq )
      {
         this.AV6EmpCodigo = aP0_EmpCodigo;
         this.AV7CFEtipo = aP1_CFEtipo;
         this.AV8CFESerie = aP2_CFESerie;
         this.AV9CFENumero = aP3_CFENumero;
         this.AV10CFEIteSeq = aP4_CFEIteSeq;
         this.AV115CAESeq = aP5_CAESeq;
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic and then runs the full web cycle through webExecute.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five checkboxes and five combos that the drawing and fix_multi_value_controls
      /// read (Visible, Enabled, ItemCount). webExecute calls this first, so the controls exist
      /// before INITWEB or any event touches them.
      /// </summary>
      protected override void createObjects( )
      {
         chkavItemeditando = new GXCheckbox();
         cmbavCfeiteindfaturacao = new GXCombobox();
         cmbavCfeiteageresponsavel = new GXCombobox();
         chkavItecodeditando = new GXCheckbox();
         chkavItesubdesceditando = new GXCheckbox();
         cmbavCfeitesubdesctipo = new GXCombobox();
         chkavItesubadiceditando = new GXCheckbox();
         cmbavCfeitesubaditipo = new GXCombobox();
         chkavIteretperceditando = new GXCheckbox();
         cmbavCfeiteretperc = new GXCombobox();
      }

      /// <summary>The control names and captions, then the Ajax modes; the item's keys come in PA7M2.</summary>
      protected void INITWEB( )
      {
         // Control names must be set before anything below reads a parameter or draws a control.
         initialize_properties( ) ;
         // Runs only while no parameters have been read. When nGotPars is nonzero the request
         // parameters are left untouched.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept in a backup before it is decrypted as an Ajax
            // marker. A plain request then restores the raw value, so the page parameter is not
            // lost to the decryption.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request names its dynamic call in the next parameter and is fully
            // handled there; the method returns without reaching the local storage step.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed Ajax validity check sets GxWebError to 1. ExecuteStartEvent and
               // RenderHtmlContent both test GxWebError == 0, so such a request gets no start step
               // and no body.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event mode is switched on, and the marker is skipped so that gxfirstwebparm holds
               // the parameter after it.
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
               // Gets the same validity check as gxajaxEvt, but does not call setAjaxEventMode; it
               // only skips past the marker.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain request is validated with false instead of true, and gxfirstwebparm goes
               // back to the undecrypted first parameter from the backup.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context reports no local storage, the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order is fixed: the controls first, then initialize, then INITWEB. INITWEB calls
         // initialize_properties, and Ajax dispatch may already touch the controls.
         createObjects();
         initialize();
         INITWEB( ) ;
         // A dyncall has already written its answer in INITWEB, so Ajax call mode skips the master
         // page entirely.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs an Ajax request with no error, output is switched back
            // on. The reply is either the JSON response or, when a redirect is pending, the
            // headers followed by the redirect to context.wjLoc and the queued Ajax commands.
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
         // Runs on every path, including error and Ajax paths.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA7M2 reads and checks the keys first. If it answers 403, GxWebError becomes 1 and
         // START7M2 is skipped below.
         PA7M2( ) ;
         // Gives 1 in Ajax call mode and 0 otherwise. The same value is returned, so a 1 means no
         // start step was run.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7M2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE element is written only when sDynURL holds text, so that relative links
         // resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page is not wrapped (nGXWrapped != 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 126726), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 126726), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the form as having an Enter event that is not skipped. This matches HasEnterEvent
         // returning true and the Confirmar button posting "EENTER.".
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body's colours come from the form's Backcolor and Textcolor.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts fully transparent, by both the -moz-opacity and
         // opacity rules.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same item: its keys go again in the signed query string.
         GXEncryptionTmp = "renvivel049.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV6EmpCodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7CFEtipo),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV8CFESerie)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV9CFENumero),7,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV10CFEIteSeq),3,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV115CAESeq),10,0));
         // A six-character checksum of that string is appended, and the result is encrypted with
         // GXKey. PA7M2 reverses this by decrypting, checking the last six characters and
         // stripping the page name, so a changed key fails with 403. GXKey must already hold the
         // site key; PA7M2 loads it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel049.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // EVT7M2 reads these three hidden fields back on post. Client script fills _EventName
         // with values such as "EENTER." or a grid click name followed by its row number.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Reloads the site key into GXKey just before the closing hidden fields, the Ajax key and
         // the security token are written.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The type's flags that STRUP7M0 reads back and the eight grids' row counts.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The three type flags travel as hidden booleans, so a post carries them back without
         // recomputing them.
         GxWebStd.gx_boolean_hidden_field( context, "vISEXPORTACION", AV107isExportacion);
         GxWebStd.gx_boolean_hidden_field( context, "vISERESGUARDO", AV101iseResguardo);
         GxWebStd.gx_boolean_hidden_field( context, "vISEREMITO", AV100iseRemito);
         send_integrity_footer_hashes( ) ;
         // Each grid's row count is written with no decimals and left-trimmed. For example, 3 rows
         // give "3" in field nRC_GXsfl_122; the other seven grids follow the same pattern under
         // their own numbers.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_122", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_122), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_127", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_127), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_143", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_143), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_148", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_148), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_164", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_164), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_169", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_169), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_186", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_186), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_196", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_196), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // All hidden fields, the focus control, the key, the token and the state are written
         // before "</form>" so that they post with the form. The scripts are included only after
         // the form is closed.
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
         // The body is written only outside Ajax call mode and only when no error is set. A 403
         // from PA7M2 or a failed Ajax check therefore leaves the content empty.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is "gx-ct-body " plus the form's class, or "Form" when that class
            // is blank after trimming, followed by "-fx". With a blank class the result is
            // "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7M2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All posted event routing goes through EVT7M2.
         EVT7M2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, in step with the data-HasEnter attribute written in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The bare page link, with no keys. RenderHtmlOpenForm adds the keys to the form action
         // on its own.
         return formatLink("renvivel049.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL049" ;
      }

      public override string GetPgmdesc( )
      {
         return "Detalles del Ítem del CFE" ;
      }

      /// <summary>
      /// The first call writes the page up to the codes grid; later calls (each row sent, a grid's
      /// end) go through the tables' chain, whose closing parts run as each grid ends.
      /// </summary>
      protected void WB7M0( )
      {
         // In an Ajax request the drawing writes nothing to the response; the calls still run for
         // their side effects on the drawing flags.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only until wb_table2_8_7M2e runs once, and START7M2 resets it each
         // request. The first call writes the headers, when wrapped, and the message list; every
         // later call passes false down the chain and writes no markup.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_7M2( true) ;
         }
         else
         {
            wb_table1_2_7M2( false) ;
         }
      }

      protected void wb_table1_2_7M2( bool wbgen )
      {
         // Opens the outer table and writes the message label and the middle content div before
         // handing on to the item's table. With wbgen false nothing is written and the call only
         // passes along the chain.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTbltodoconteudo_Internalname, tblTbltodoconteudo_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            wb_table2_8_7M2( true) ;
         }
         else
         {
            wb_table2_8_7M2( false) ;
         }
      }

      /// <summary>
      /// Closes the middle div and the outer table. The script label is written only as visible as
      /// lblJs_Visible allows.
      /// </summary>
      protected void wb_table2_8_7M2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblJs_Visible, 1, 1, 0, "HLP_RENVIVEL049.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // Set even when wbgen is false. After the first pass through the chain, WB7M0 always
         // takes its non-drawing branch.
         wbLoad = true;
      }

      /// <summary>The item's title and its edit toggle, its fields, then the four grids' tables.</summary>
      protected void wb_table2_8_7M2( bool wbgen )
      {
         // Opens the item's table and its title block. Everything drawn here precedes the fields
         // in wb_table3_20_7M2.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_div_start( context, divDivtitdetalhesitem_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock33_Internalname, "Detalles del Ítem del CFE", "", "", lblTextblock33_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL049.htm");
            // The checkbox shows AV91ItemEditando as "true" or "false", with its visibility taken
            // from the checkbox object.
            GxWebStd.gx_checkbox_ctrl( context, chkavItemeditando_Internalname, StringUtil.BoolToStr( AV91ItemEditando), "", "", chkavItemeditando.Visible, 1, "true", "", "", "Attribute", "", "", "");
            // Clicking this label posts "E'HABILITACAMPOSITEM'.". EVT7M2 strips the leading E and
            // the trailing dot, matches 'HABILITACAMPOSITEM' and runs E167M2.
            GxWebStd.gx_label_ctrl( context, lblTxthtmleditaritem_Internalname, lblTxthtmleditaritem_Caption, "", "", lblTxthtmleditaritem_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'HABILITACAMPOSITEM\\'."+"'", "", "bcontexto", 5, "", 1, 1, 1, "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table3_20_7M2( true) ;
         }
         else
         {
            wb_table3_20_7M2( false) ;
         }
      }

      protected void wb_table3_20_7M2e( bool wbgen )
      {
         // Each closing step of the chain starts a new table row and then opens the next table.
         // Here the fields' table gives way to wb_table4_112_7M2.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table4_112_7M2( true) ;
         }
         else
         {
            wb_table4_112_7M2( false) ;
         }
      }

      protected void wb_table4_112_7M2e( bool wbgen )
      {
         // The next closing step moves on to wb_table5_133_7M2 in a fresh row.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table5_133_7M2( true) ;
         }
         else
         {
            wb_table5_133_7M2( false) ;
         }
      }

      protected void wb_table5_133_7M2e( bool wbgen )
      {
         // The next closing step moves on to wb_table6_154_7M2 in a fresh row.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table6_154_7M2( true) ;
         }
         else
         {
            wb_table6_154_7M2( false) ;
         }
      }

      protected void wb_table6_154_7M2e( bool wbgen )
      {
         // The last grid step opens wb_table7_176_7M2 in a fresh row.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table7_176_7M2( true) ;
         }
         else
         {
            wb_table7_176_7M2( false) ;
         }
      }

      /// <summary>The Enter button (its caption ours: the Enter event saves the item, S142).</summary>
      protected void wb_table7_176_7M2e( bool wbgen )
      {
         // The button posts "EENTER.", which EVT7M2 routes to GXEnter after clearing Rfr0gs.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Confirmar", bttButton2_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // Called whether or not anything was drawn, so that wb_table2_8_7M2e closes the outer
         // markup and sets wbLoad.
         wb_table2_8_7M2e( wbgen) ;
      }

      /// <summary>One of the item's fields: its block, caption, control and validation message.</summary>
      protected void draw_field_start( string divName , string divClass , int divVisible , string lblName , string caption , int lblVisible )
      {
         // A divVisible of 0 hides the whole block, caption and control together; the caption's
         // own lblVisible can hide just the label.
         GxWebStd.gx_div_start( context, divName, divVisible, 0, "px", 0, "px", divClass, "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblName, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblVisible, 1, 0, "HLP_RENVIVEL049.htm");
      }

      protected void draw_field_end( string msgName , string msgCaption )
      {
         // The validation message label is written only when a name is given. The IMESI field
         // passes an empty name, so it has no message label.
         if ( StringUtil.Len( msgName) > 0 )
         {
            GxWebStd.gx_label_ctrl( context, msgName, msgCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlockValMsg", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL049.htm");
         }
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      protected void draw_edit( string name , string value , int size , int maxLength , string cls , int enabled )
      {
         // Every field drawn this way fires gx.evt.onchange on change. size is the visible width
         // and maxLength caps the input, so the description shows 80 characters but accepts up to
         // 1000.
         GxWebStd.gx_single_line_edit( context, name, value, value, " onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, cls, "", "", "", "", 1, enabled, 0, "text", "", size, "chr", 1, "row", maxLength, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_RENVIVEL049.htm");
      }

      protected string num( decimal value , int length , int decimals )
      {
         // Formats with "." as the decimal separator and no thousands separator, then drops the
         // leading padding. For example, a quantity of 12.5 with length 18 and 3 decimals becomes
         // "12.500".
         return StringUtil.LTrim( StringUtil.NToC( value, length, decimals, ".", ""));
      }

      /// <summary>The item's fields, captioned with their attributes' names, as STRUP7M0 reads them back.</summary>
      protected void wb_table3_20_7M2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The name field is always visible and takes its enabled state and class from the
            // edtavCfeitenome fields.
            draw_field_start( divDivnome_Internalname, divDivnome_Class, 1, lblTcbcfeitenome_Internalname, "CFEIte Nome", 1);
            draw_edit( edtavCfeitenome_Internalname, AV11CFEIteNome, 80, 80, edtavCfeitenome_Class, edtavCfeitenome_Enabled);
            draw_field_end( lblTxtvalmsgnome_Internalname, lblTxtvalmsgnome_Caption);
            // The billing indicator block can be hidden as a whole or by caption, through
            // divDivindfaturacao_Visible and lblTcbcfeiteindfaturacao_Visible.
            draw_field_start( divDivindfaturacao_Internalname, divDivindfaturacao_Class, divDivindfaturacao_Visible, lblTcbcfeiteindfaturacao_Internalname, "CFEIte Ind Faturacao", lblTcbcfeiteindfaturacao_Visible);
            // The combo's selected value is the indicator as a trimmed whole number, so 3 becomes
            // "3". fix_multi_value_controls keeps it within the combo's items.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeiteindfaturacao, cmbavCfeiteindfaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0)), 1, cmbavCfeiteindfaturacao_Jsonclick, 0, "'',false,''", "int", "", 1, cmbavCfeiteindfaturacao.Enabled, 0, 0, 0, "em", 0, "", "", cmbavCfeiteindfaturacao_Class, "", "", "", "", true, "HLP_RENVIVEL049.htm");
            draw_field_end( lblTxtvalmsgindfaturacao_Internalname, lblTxtvalmsgindfaturacao_Caption);
            draw_field_start( divDivquantidade_Internalname, divDivquantidade_Class, 1, lblTcbcfeitequantidade_Internalname, "CFEIte Quantidade", 1);
            // Quantities keep three decimals and unit prices six, so a unit price of 1.5 shows as
            // "1.500000".
            draw_edit( edtavCfeitequantidade_Internalname, num( AV15CFEIteQuantidade, 18, 3), 18, 18, edtavCfeitequantidade_Class, edtavCfeitequantidade_Enabled);
            draw_field_end( lblTxtvalmsgquantidade_Internalname, lblTxtvalmsgquantidade_Caption);
            draw_field_start( divDivvalunitario_Internalname, divDivvalunitario_Class, 1, lblTcbcfeitevalunitario_Internalname, "CFEIte Val Unitario", 1);
            draw_edit( edtavCfeitevalunitario_Internalname, num( AV17CFEIteValUnitario, 18, 6), 18, 18, edtavCfeitevalunitario_Class, edtavCfeitevalunitario_Enabled);
            draw_field_end( lblTxtvalmsgvalunitario_Internalname, lblTxtvalmsgvalunitario_Caption);
            draw_field_start( divDivageresponsavel_Internalname, divDivageresponsavel_Class, 1, lblTxbcfeiteindfaturacao2_Internalname, "CFEIte Age Responsavel", 1);
            // The agent combo is matched on the right-trimmed character value. Its caption label
            // has a different name from the field's, lblTxbcfeiteindfaturacao2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeiteageresponsavel, cmbavCfeiteageresponsavel_Internalname, StringUtil.RTrim( AV13CFEIteAgeResponsavel), 1, cmbavCfeiteageresponsavel_Jsonclick, 0, "'',false,''", "char", "", 1, cmbavCfeiteageresponsavel.Enabled, 0, 0, 0, "em", 0, "", "", cmbavCfeiteageresponsavel_Class, "", "", "", "", true, "HLP_RENVIVEL049.htm");
            draw_field_end( lblTxtvalmsgageresponsavel_Internalname, lblTxtvalmsgageresponsavel_Caption);
            // The Out Taxa and Out Valor blocks carry their own visibility for the block and the
            // caption, so they can be hidden apart from the other fields.
            draw_field_start( divDivouttaxa_Internalname, divDivouttaxa_Class, divDivouttaxa_Visible, lblTcbcfeiteouttaxa_Internalname, "CFEIte Out Taxa", lblTcbcfeiteouttaxa_Visible);
            draw_edit( edtavCfeiteouttaxa_Internalname, num( AV22CFEIteOutTaxa, 7, 3), 7, 7, edtavCfeiteouttaxa_Class, edtavCfeiteouttaxa_Enabled);
            draw_field_end( lblTxtvalmsgouttaxa_Internalname, lblTxtvalmsgouttaxa_Caption);
            draw_field_start( divDivoutvalor_Internalname, divDivoutvalor_Class, divDivoutvalor_Visible, lblTcbcfeitevaloutvalor_Internalname, "CFEIte Out Valor", lblTcbcfeitevaloutvalor_Visible);
            draw_edit( edtavCfeiteoutvalor_Internalname, num( AV23CFEIteOutValor, 18, 2), 18, 18, edtavCfeiteoutvalor_Class, edtavCfeiteoutvalor_Enabled);
            draw_field_end( lblTxtvalmsgoutvalor_Internalname, lblTxtvalmsgoutvalor_Caption);
            // Percentages are drawn as 7 wide with 3 decimals; amounts such as the discount and
            // surcharge values are drawn as 18 wide with 2.
            draw_field_start( divDivpercdesconto_Internalname, divDivpercdesconto_Class, 1, lblTcbcfeitepercdesconto_Internalname, "CFEIte Perc Desconto", 1);
            draw_edit( edtavCfeitepercdesconto_Internalname, num( AV20CFEItePercDesconto, 7, 3), 7, 7, edtavCfeitepercdesconto_Class, edtavCfeitepercdesconto_Enabled);
            draw_field_end( lblTxtvalmsgpercdesconto_Internalname, lblTxtvalmsgpercdesconto_Caption);
            draw_field_start( divDivvaldesconto_Internalname, divDivvaldesconto_Class, 1, lblTcbcfeitevaldesconto_Internalname, "CFEIte Val Desconto", 1);
            draw_edit( edtavCfeitevaldesconto_Internalname, num( AV19CFEIteValDesconto, 18, 2), 18, 18, edtavCfeitevaldesconto_Class, edtavCfeitevaldesconto_Enabled);
            draw_field_end( lblTxtvalmsgvaldesconto_Internalname, lblTxtvalmsgvaldesconto_Caption);
            draw_field_start( divDivimesi_Internalname, divDivimesi_Class, 1, lblTcbcfeiteimesi_Internalname, "CFEIte IMESI", 1);
            draw_edit( edtavCfeiteimesi_Internalname, num( AV98CFEIteIMESI, 18, 2), 18, 18, edtavCfeiteimesi_Class, edtavCfeiteimesi_Enabled);
            draw_field_end( "", "");
            draw_field_start( divDivpercadicional_Internalname, divDivpercadicional_Class, 1, lblTcbcfeitepercadicional_Internalname, "CFEIte Perc Adicional", 1);
            draw_edit( edtavCfeitepercadicional_Internalname, num( AV21CFEItePercAdicional, 7, 3), 7, 7, edtavCfeitepercadicional_Class, edtavCfeitepercadicional_Enabled);
            draw_field_end( lblTxtvalmsgpercadicional_Internalname, lblTxtvalmsgpercadicional_Caption);
            draw_field_start( divDivvaladicional_Internalname, divDivvaladicional_Class, 1, lblTcbcfeitevaladicional_Internalname, "CFEIte Val Adicional", 1);
            draw_edit( edtavCfeitevaladicional_Internalname, num( AV18CFEIteValAdicional, 18, 2), 18, 18, edtavCfeitevaladicional_Class, edtavCfeitevaladicional_Enabled);
            draw_field_end( lblTxtvalmsgvaladicional_Internalname, lblTxtvalmsgvaladicional_Caption);
            draw_field_start( divDivvalitem_Internalname, divDivvalitem_Class, 1, lblTcbcfeitevalitem_Internalname, "CFEIte Val Item", 1);
            draw_edit( edtavCfeitevalitem_Internalname, num( AV24CFEIteValItem, 18, 2), 18, 18, edtavCfeitevalitem_Class, edtavCfeitevalitem_Enabled);
            draw_field_end( lblTxtvalmsgvalitem_Internalname, lblTxtvalmsgvalitem_Caption);
            draw_field_start( divDivunimedida_Internalname, divDivunimedida_Class, 1, lblTcbcfeiteunimedida_Internalname, "CFEIte Uni Medida", 1);
            draw_edit( edtavCfeiteunimedida_Internalname, AV16CFEIteUniMedida, 4, 4, edtavCfeiteunimedida_Class, edtavCfeiteunimedida_Enabled);
            draw_field_end( lblTxtvalmsgunimedida_Internalname, lblTxtvalmsgunimedida_Caption);
            draw_field_start( divDivdescricao_Internalname, divDivdescricao_Class, 1, lblTcbcfeitedescricao_Internalname, "CFEIte Descricao", 1);
            draw_edit( edtavCfeitedescricao_Internalname, AV14CFEIteDescricao, 80, 1000, edtavCfeitedescricao_Class, edtavCfeitedescricao_Enabled);
            draw_field_end( lblTxtvalmsgdescricao_Internalname, lblTxtvalmsgdescricao_Caption);
            GxWebStd.gx_div_start( context, divSctbtncalcular_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            // The calculate button's visibility comes from bttBtncalcvalitem_Visible. Its click
            // string is empty, so EVT7M2 receives no event from it.
            GxWebStd.gx_button_ctrl( context, bttBtncalcvalitem_Internalname, "", "BtnCalcValItem", bttBtncalcvalitem_Jsonclick, 0, "BtnCalcValItem", "", "", "BtnEnter", bttBtncalcvalitem_Visible, 1, "standard", "''", "", "", context.GetButtonType( ), "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         wb_table3_20_7M2e( wbgen) ;
      }

      protected void START7M2( )
      {
         // Resets the drawing flags so that the first WB7M0 call in this request draws the page in
         // full.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Detalles del Ítem del CFE", 0) ;
         // Clears any pending redirect target, the user-return flag and the handled flag, so that
         // EVT7M2's guards start clean.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP7M0( ) ;
      }

      protected void WS7M2( )
      {
         // START7M2 must run before EVT7M2 so that STRUP7M0 has read the posted values the event
         // handlers use.
         START7M2( ) ;
         EVT7M2( ) ;
      }

      /// <summary>
      /// The page's events: Enter, the five edit toggles, the script's change of the billing
      /// indicator, and the four grids' delete clicks, each read with its row's sequence and checked
      /// against the row's hash.
      /// </summary>
      protected void EVT7M2( )
      {
         // Only a POST carries events. A GET stops here, and so does a pending redirect, a user
         // return or an error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName leaves wbHandled untouched.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name.
                  // "E'HABILITACAMPOSITECOD'." gives type "E" and the name
                  // "'HABILITACAMPOSITECOD'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing dot marks a page-level event; the dot is removed before the name
                     // is compared.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              // Enter runs only when no error is set. Rfr0gs is cleared here,
                              // whereas WE7M2 sets it before its own Refresh.
                              Rfr0gs = false;
                              GXEnter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HABILITACAMPOSITECOD'") == 0 )
                        {
                           E127M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HABILITACAMPOSITESUBDESC'") == 0 )
                        {
                           E137M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HABILITACAMPOSITESUBADIC'") == 0 )
                        {
                           E147M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HABILITACAMPOSITERETPERC'") == 0 )
                        {
                           E157M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HABILITACAMPOSITEM'") == 0 )
                        {
                           E167M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CLICKINDFACT'") == 0 )
                        {
                           // Its handler stands in no part.
                           GX_msglist.addItem("renvivel049: el evento 'CLICKINDFACT' no está en ninguna parte del programa.");
                        }
                     }
                     else
                     {
                        // Grid events end in a four-digit row number. "EVITECODDELHTML.CLICK.0003"
                        // loses its E, then gives row "0003" and the name "VITECODDELHTML.CLICK.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "VITECODDELHTML.CLICK.") == 0 )
                        {
                           // The row number is parsed and padded back to four digits, so 3 becomes
                           // "0003". SubsflControlProps_1222 then points the codes grid's control
                           // names at that row.
                           nGXsfl_122_idx = (short)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
                           SubsflControlProps_1222( ) ;
                           // The posted sequence of the clicked row is read from that row's own
                           // field, which is why the control names must be set first.
                           AV27CFEIteCodSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", "."));
                           // The handler runs only if the row's hash matches. On a mismatch the
                           // check has already answered 403, and this method returns before
                           // E207M2.
                           CheckSecurityRow7M122( sGXsfl_122_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E207M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VITESUBDESCDELHTML.CLICK.") == 0 )
                        {
                           // The same row lookup and hash check for the discounts grid (143) runs
                           // before its delete handler E297M2.
                           nGXsfl_143_idx = (short)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
                           SubsflControlProps_1434( ) ;
                           AV28CFEIteSubDescSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", "."));
                           CheckSecurityRow7M143( sGXsfl_143_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E297M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VITESUBADICDELHTML.CLICK.") == 0 )
                        {
                           // The same row lookup and hash check for the surcharges grid (164) runs
                           // before E267M2.
                           nGXsfl_164_idx = (short)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
                           SubsflControlProps_1646( ) ;
                           AV31CFEIteSubAdiSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", "."));
                           CheckSecurityRow7M164( sGXsfl_164_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E267M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VITERETPERCDELHTML.CLICK.") == 0 )
                        {
                           // The same row lookup and hash check for the withholdings grid (186)
                           // runs before E237M2.
                           nGXsfl_186_idx = (short)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
                           SubsflControlProps_1868( ) ;
                           AV34CFEIteRetPercSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", "."));
                           CheckSecurityRow7M186( sGXsfl_186_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E237M2 ();
                        }
                     }
                  }
                  // Any non-empty event, including a name that matches nothing, is marked handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE7M2( )
      {
         // Nothing is refreshed or closed while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Marks this refresh as coming from rendering, unlike the Enter path, which clears
            // Rfr0gs.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when this page opened it, that is when nGXWrapped is
               // 1, just as WB7M0 opens it.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>The item's keys from the signed query string, in setparameters' order.</summary>
      protected void PA7M2( )
      {
         // Runs once per request. nDonePA is set at the end, so a second call does nothing.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a non-empty query string on a non-Ajax request with no prior error is checked.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The last six characters must equal the checksum of everything before them, and
               // the remainder must begin with "renvivel049.aspx". Both conditions are needed.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel049.aspx")), "renvivel049.aspx") == 0 ) )
               {
                  // Strips the checksum and the page name and passes on only the comma-separated
                  // keys, such as "42,101,A,1234,1,7".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel049.aspx")))) ;
               }
               else
               {
                  // A failed check answers 403 and sets GxWebError, which stops START7M2 and the
                  // body.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // Keys come from the request only if no parameters were read yet, and never in Ajax
               // mode.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "EmpCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The keys are read in the same order RenderHtmlOpenForm writes them,
                     // starting with EmpCodigo. The numeric ones are parsed with "." as the
                     // decimal separator and cast to their field types.
                     AV6EmpCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AV7CFEtipo = (short)(NumberUtil.Val( GetPar( "CFEtipo"), "."));
                     AV8CFESerie = GetPar( "CFESerie");
                     AV9CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
                     AV10CFEIteSeq = (short)(NumberUtil.Val( GetPar( "CFEIteSeq"), "."));
                     AV115CAESeq = (long)(NumberUtil.Val( GetPar( "CAESeq"), "."));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The web controls are set up after the keys are known, whether or not keys were read.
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

      protected void send_integrity_lvl_hashes7M2( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo is adjusted only when it has items. The indicator is formatted as text, such
         // as "3", passed through getValidValue and parsed back.
         if ( cmbavCfeiteindfaturacao.ItemCount > 0 )
         {
            AV12CFEIteIndFaturacao = (short)(NumberUtil.Val( cmbavCfeiteindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0))), "."));
         }
         // The agent value is replaced by the combo's valid form of the same value.
         if ( cmbavCfeiteageresponsavel.ItemCount > 0 )
         {
            AV13CFEIteAgeResponsavel = cmbavCfeiteageresponsavel.getValidValue(AV13CFEIteAgeResponsavel);
         }
      }

      /// <summary>The refresh event, then the eight grids in the order the page draws them.</summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // The refresh event runs before the grids, so that any state it sets shapes their rows.
         E187M2 ();
         RF7M2( ) ;
         RF7M3( ) ;
         RF7M4( ) ;
         RF7M5( ) ;
         RF7M6( ) ;
         RF7M7( ) ;
         RF7M8( ) ;
         RF7M9( ) ;
      }

      /// <summary>The codes grid (122), as RF7M3 to RF7M9 refresh the other seven.</summary>
      protected void RF7M2( )
      {
         // Ajax refreshes clear the grid first, so rows from the earlier load are not drawn twice.
         if ( isAjaxCallMode( ) )
         {
            GridcfeitecodContainer.ClearRows();
         }
         // wbStart names the grid being drawn. The index starts at 1, padded as "0001", and the
         // control names follow that row.
         wbStart = 122;
         nGXsfl_122_idx = 1;
         sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
         SubsflControlProps_1222( ) ;
         GridcfeitecodContainer.AddObjectProperty("GridName", "Gridcfeitecod");
         GridcfeitecodContainer.AddObjectProperty("CmpContext", "");
         GridcfeitecodContainer.AddObjectProperty("InMasterPage", "false");
         GridcfeitecodContainer.AddObjectProperty("Class", "Grid tab_master");
         GridcfeitecodContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Visible), 5, 0, ".", "")));
         // The page size comes from subGridcfeitecod_Recordsperpage.
         GridcfeitecodContainer.PageSize = (short)(subGridcfeitecod_Recordsperpage( ));
         // The flag is raised only while the combos are checked, around fix_multi_value_controls.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load event and the drawing run only when no redirect or user return is pending.
         // wbEnd is set to 122 just before WB7M0.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1222( ) ;
            E197M2 ();
            wbEnd = 122;
            WB7M0( ) ;
         }
      }

      /// <summary>A posted row of the codes grid against the hash sendsecurityrow_1222 gave it.</summary>
      protected void CheckSecurityRow7M122( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         // The expected text is "hsh_122_", the row number and "RENVIVEL049", followed by the
         // row's sequence formatted with the "Z9" picture, for example "hsh_122_0002RENVIVEL049"
         // plus the formatted 5.
         forbiddenHiddens = "hsh_122_"+sGXChecksfl_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9");
         // The posted hash sits in a hidden field named after the row, such as "hsh_122_0002".
         hsh = cgiGet( "hsh_122_"+sGXChecksfl_idx);
         // A changed sequence or row number breaks the match. The failure is logged with the
         // posted sequence and answered with 403 and GxWebError set.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
         {
            GXUtil.WriteLog("renvivel049:[SecurityCheckFailed value for]"+"CFEIteCodSeq:"+context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9"));
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// The load of the withholdings' display grid (196) stands in no part: with withholdings to
      /// show, the page says so; the editing grid (186) still lists them.
      /// </summary>
      protected void E217M9( )
      {
         if ( AV48SDTDIG017Saida_Item.gxTpr_Retperc.Count > 0 && ! AV90IteRetPercEditando )
         {
            GX_msglist.addItem("renvivel049: la carga de la grilla de retenciones (E217M9) no está en ninguna parte del programa.");
         }
      }

      /// <summary>
      /// 1 in Ajax call mode and 0 otherwise; it is recomputed in ExecuteStartEvent and
      /// RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// The item's sequence key, from execute or PA7M2, written back into the action URL at up to
      /// 3 digits.
      /// </summary>
      private short AV10CFEIteSeq ;
      private short AV111TpFaturacao ;
      private short AV12CFEIteIndFaturacao ;
      /// <summary>
      /// The sequence read from a clicked row of the codes grid; it is the value
      /// CheckSecurityRow7M122 hashes.
      /// </summary>
      private short AV27CFEIteCodSeq ;
      private short AV28CFEIteSubDescSeq ;
      private short AV29CFEIteSubDescTipo ;
      private short AV31CFEIteSubAdiSeq ;
      private short AV32CFEIteSubAdiTipo ;
      private short AV34CFEIteRetPercSeq ;
      private short AV7CFEtipo ;
      private short AV94auxCFEIteCodSeq ;
      private short AV95auxCFEIteRetPercSeq ;
      private short AV96auxCFEIteSubAdiSeq ;
      private short AV97auxCFEIteSubDescSeq ;
      /// <summary>
      /// A nonzero value stops the start step, the body and the grid delete handlers; INITWEB and
      /// the 403 answers set it to 1.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 at the end of PA7M2, so the keys are read only once per request.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// At 1 the page writes its own headers, form opening and closing; at 0 the body starts
      /// transparent.
      /// </summary>
      private short nGXWrapped ;
      private short nGXsfl_122_fel_idx ;
      /// <summary>
      /// The row being handled in the codes grid: 1 at refresh, or the number parsed from a grid
      /// event's four-digit suffix.
      /// </summary>
      private short nGXsfl_122_idx ;
      private short nGXsfl_127_idx ;
      private short nGXsfl_143_fel_idx ;
      private short nGXsfl_143_idx ;
      private short nGXsfl_148_idx ;
      private short nGXsfl_164_fel_idx ;
      private short nGXsfl_164_idx ;
      private short nGXsfl_169_idx ;
      private short nGXsfl_186_fel_idx ;
      private short nGXsfl_186_idx ;
      private short nGXsfl_196_idx ;
      private short nGotPars ;
      /// <summary>
      /// The row counts of the eight grids, written as hidden fields named after each grid's
      /// number.
      /// </summary>
      private short nRC_GXsfl_122 ;
      private short nRC_GXsfl_127 ;
      private short nRC_GXsfl_143 ;
      private short nRC_GXsfl_148 ;
      private short nRC_GXsfl_164 ;
      private short nRC_GXsfl_169 ;
      private short nRC_GXsfl_186 ;
      private short nRC_GXsfl_196 ;
      private int AV120GXV2 ;
      private int AV121GXV3 ;
      private int AV122GXV4 ;
      private int AV123GXV5 ;
      private int AV124GXV6 ;
      private int AV125GXV7 ;
      private int AV126GXV8 ;
      private int AV127GXV9 ;
      private int AV130GXV11 ;
      private int AV132GXV12 ;
      private int AV134GXV13 ;
      private int AV136GXV14 ;
      private int AV137GXV15 ;
      private int AV86i ;
      private int AV9CFENumero ;
      /// <summary>
      /// Visibility of the calculate button drawn with the item's fields.
      /// </summary>
      private int bttBtncalcvalitem_Visible ;
      /// <summary>
      /// Block visibility for the billing indicator and the two Out fields, used by
      /// draw_field_start.
      /// </summary>
      private int divDivindfaturacao_Visible ;
      private int divDivouttaxa_Visible ;
      private int divDivoutvalor_Visible ;
      private int edtavCfeitecodcodigo_Enabled ;
      private int edtavCfeitecodcodigo_Visible ;
      private int edtavCfeitecodcodigohtml_Enabled ;
      private int edtavCfeitecodseq_Enabled ;
      private int edtavCfeitecodseq_Visible ;
      private int edtavCfeitecodtpocodigo_Enabled ;
      private int edtavCfeitecodtpocodigo_Visible ;
      private int edtavCfeitecodtpocodigohtml_Enabled ;
      private int edtavCfeitedescricao_Enabled ;
      private int edtavCfeiteimesi_Enabled ;
      private int edtavCfeitenome_Enabled ;
      private int edtavCfeiteouttaxa_Enabled ;
      private int edtavCfeiteoutvalor_Enabled ;
      private int edtavCfeitepercadicional_Enabled ;
      private int edtavCfeitepercdesconto_Enabled ;
      private int edtavCfeitequantidade_Enabled ;
      private int edtavCfeiteretperccodigo_Enabled ;
      private int edtavCfeiteretperccodigo_Visible ;
      private int edtavCfeiteretperccodigohtml_Enabled ;
      private int edtavCfeiteretpercdescricao_Enabled ;
      private int edtavCfeiteretpercdescricao_Visible ;
      private int edtavCfeiteretpercinfoadicional_Enabled ;
      private int edtavCfeiteretpercinfoadicional_Visible ;
      private int edtavCfeiteretpercseq_Enabled ;
      private int edtavCfeiteretpercseq_Visible ;
      private int edtavCfeiteretperctaxa_Enabled ;
      private int edtavCfeiteretperctaxa_Visible ;
      private int edtavCfeiteretperctaxahtml_Enabled ;
      private int edtavCfeiteretpercvalretencao_Enabled ;
      private int edtavCfeiteretpercvalretencao_Visible ;
      private int edtavCfeiteretpercvalretencaohtml_Enabled ;
      private int edtavCfeiteretpercvalsujretencao_Enabled ;
      private int edtavCfeiteretpercvalsujretencao_Visible ;
      private int edtavCfeiteretpercvalsujretencaohtml_Enabled ;
      private int edtavCfeitesubadiseq_Enabled ;
      private int edtavCfeitesubadiseq_Visible ;
      private int edtavCfeitesubaditipohtml_Enabled ;
      private int edtavCfeitesubadivalor_Enabled ;
      private int edtavCfeitesubadivalor_Visible ;
      private int edtavCfeitesubadivalorhtml_Enabled ;
      private int edtavCfeitesubdescseq_Enabled ;
      private int edtavCfeitesubdescseq_Visible ;
      private int edtavCfeitesubdesctipohtml_Enabled ;
      private int edtavCfeitesubdescvalor_Enabled ;
      private int edtavCfeitesubdescvalor_Visible ;
      private int edtavCfeitesubdescvalorhtml_Enabled ;
      private int edtavCfeiteunimedida_Enabled ;
      private int edtavCfeitevaladicional_Enabled ;
      private int edtavCfeitevaldesconto_Enabled ;
      private int edtavCfeitevalitem_Enabled ;
      private int edtavCfeitevalunitario_Enabled ;
      private int edtavItecoddelhtml_Enabled ;
      private int edtavItecoddelhtml_Visible ;
      private int edtavIteretpercdelhtml_Enabled ;
      private int edtavIteretpercdelhtml_Visible ;
      private int edtavItesubadicdelhtml_Enabled ;
      private int edtavItesubadicdelhtml_Visible ;
      private int edtavItesubdescdelhtml_Enabled ;
      private int edtavItesubdescdelhtml_Visible ;
      private int idxLst ;
      private int lblJs_Visible ;
      private int lblTcbcfeiteindfaturacao_Visible ;
      private int lblTcbcfeiteouttaxa_Visible ;
      private int lblTcbcfeitevaloutvalor_Visible ;
      private int lblTxtmsgitecod_Visible ;
      private int lblTxtmsgiteretperc_Visible ;
      private int lblTxtmsgitesubadic_Visible ;
      private int lblTxtmsgitesubdesc_Visible ;
      private int subGridcfeitecod_Allbackcolor ;
      private int subGridcfeitecod_Allowcollapsing ;
      private int subGridcfeitecod_Allowhovering ;
      private int subGridcfeitecod_Allowselection ;
      private int subGridcfeitecod_Backcolor ;
      private int subGridcfeitecod_Backcolorstyle ;
      private int subGridcfeitecod_Backstyle ;
      private int subGridcfeitecod_Borderwidth ;
      private int subGridcfeitecod_Collapsed ;
      private int subGridcfeitecod_Hoveringcolor ;
      private int subGridcfeitecod_Islastpage ;
      private int subGridcfeitecod_Selectedindex ;
      private int subGridcfeitecod_Selectioncolor ;
      private int subGridcfeitecod_Titlebackcolor ;
      private int subGridcfeitecod_Titlebackstyle ;
      private int subGridcfeitecod_Visible ;
      private int subGridcfeitecodhtml_Allbackcolor ;
      private int subGridcfeitecodhtml_Allowcollapsing ;
      private int subGridcfeitecodhtml_Allowhovering ;
      private int subGridcfeitecodhtml_Allowselection ;
      private int subGridcfeitecodhtml_Backcolor ;
      private int subGridcfeitecodhtml_Backcolorstyle ;
      private int subGridcfeitecodhtml_Backstyle ;
      private int subGridcfeitecodhtml_Borderwidth ;
      private int subGridcfeitecodhtml_Collapsed ;
      private int subGridcfeitecodhtml_Hoveringcolor ;
      private int subGridcfeitecodhtml_Islastpage ;
      private int subGridcfeitecodhtml_Selectedindex ;
      private int subGridcfeitecodhtml_Selectioncolor ;
      private int subGridcfeitecodhtml_Titlebackcolor ;
      private int subGridcfeitecodhtml_Titlebackstyle ;
      private int subGridcfeitecodhtml_Visible ;
      private int subGridcfeiteretperc_Allbackcolor ;
      private int subGridcfeiteretperc_Allowcollapsing ;
      private int subGridcfeiteretperc_Allowhovering ;
      private int subGridcfeiteretperc_Allowselection ;
      private int subGridcfeiteretperc_Backcolor ;
      private int subGridcfeiteretperc_Backcolorstyle ;
      private int subGridcfeiteretperc_Backstyle ;
      private int subGridcfeiteretperc_Borderwidth ;
      private int subGridcfeiteretperc_Collapsed ;
      private int subGridcfeiteretperc_Hoveringcolor ;
      private int subGridcfeiteretperc_Islastpage ;
      private int subGridcfeiteretperc_Selectedindex ;
      private int subGridcfeiteretperc_Selectioncolor ;
      private int subGridcfeiteretperc_Titlebackcolor ;
      private int subGridcfeiteretperc_Titlebackstyle ;
      private int subGridcfeiteretperc_Visible ;
      private int subGridcfeiteretperchtml_Allbackcolor ;
      private int subGridcfeiteretperchtml_Allowcollapsing ;
      private int subGridcfeiteretperchtml_Allowhovering ;
      private int subGridcfeiteretperchtml_Allowselection ;
      private int subGridcfeiteretperchtml_Backcolor ;
      private int subGridcfeiteretperchtml_Backcolorstyle ;
      private int subGridcfeiteretperchtml_Backstyle ;
      private int subGridcfeiteretperchtml_Borderwidth ;
      private int subGridcfeiteretperchtml_Collapsed ;
      private int subGridcfeiteretperchtml_Hoveringcolor ;
      private int subGridcfeiteretperchtml_Islastpage ;
      private int subGridcfeiteretperchtml_Selectedindex ;
      private int subGridcfeiteretperchtml_Selectioncolor ;
      private int subGridcfeiteretperchtml_Titlebackcolor ;
      private int subGridcfeiteretperchtml_Titlebackstyle ;
      private int subGridcfeiteretperchtml_Visible ;
      private int subGridcfeiteretperchtml_Width ;
      private int subGridcfeitesubadi_Allbackcolor ;
      private int subGridcfeitesubadi_Allowcollapsing ;
      private int subGridcfeitesubadi_Allowhovering ;
      private int subGridcfeitesubadi_Allowselection ;
      private int subGridcfeitesubadi_Backcolor ;
      private int subGridcfeitesubadi_Backcolorstyle ;
      private int subGridcfeitesubadi_Backstyle ;
      private int subGridcfeitesubadi_Borderwidth ;
      private int subGridcfeitesubadi_Collapsed ;
      private int subGridcfeitesubadi_Hoveringcolor ;
      private int subGridcfeitesubadi_Islastpage ;
      private int subGridcfeitesubadi_Selectedindex ;
      private int subGridcfeitesubadi_Selectioncolor ;
      private int subGridcfeitesubadi_Titlebackcolor ;
      private int subGridcfeitesubadi_Titlebackstyle ;
      private int subGridcfeitesubadi_Visible ;
      private int subGridcfeitesubadihtml_Allbackcolor ;
      private int subGridcfeitesubadihtml_Allowcollapsing ;
      private int subGridcfeitesubadihtml_Allowhovering ;
      private int subGridcfeitesubadihtml_Allowselection ;
      private int subGridcfeitesubadihtml_Backcolor ;
      private int subGridcfeitesubadihtml_Backcolorstyle ;
      private int subGridcfeitesubadihtml_Backstyle ;
      private int subGridcfeitesubadihtml_Borderwidth ;
      private int subGridcfeitesubadihtml_Collapsed ;
      private int subGridcfeitesubadihtml_Hoveringcolor ;
      private int subGridcfeitesubadihtml_Islastpage ;
      private int subGridcfeitesubadihtml_Selectedindex ;
      private int subGridcfeitesubadihtml_Selectioncolor ;
      private int subGridcfeitesubadihtml_Titlebackcolor ;
      private int subGridcfeitesubadihtml_Titlebackstyle ;
      private int subGridcfeitesubadihtml_Visible ;
      private int subGridcfeitesubdesc_Allbackcolor ;
      private int subGridcfeitesubdesc_Allowcollapsing ;
      private int subGridcfeitesubdesc_Allowhovering ;
      private int subGridcfeitesubdesc_Allowselection ;
      private int subGridcfeitesubdesc_Backcolor ;
      private int subGridcfeitesubdesc_Backcolorstyle ;
      private int subGridcfeitesubdesc_Backstyle ;
      private int subGridcfeitesubdesc_Borderwidth ;
      private int subGridcfeitesubdesc_Collapsed ;
      private int subGridcfeitesubdesc_Hoveringcolor ;
      private int subGridcfeitesubdesc_Islastpage ;
      private int subGridcfeitesubdesc_Selectedindex ;
      private int subGridcfeitesubdesc_Selectioncolor ;
      private int subGridcfeitesubdesc_Titlebackcolor ;
      private int subGridcfeitesubdesc_Titlebackstyle ;
      private int subGridcfeitesubdesc_Visible ;
      private int subGridcfeitesubdeschtml_Allbackcolor ;
      private int subGridcfeitesubdeschtml_Allowcollapsing ;
      private int subGridcfeitesubdeschtml_Allowhovering ;
      private int subGridcfeitesubdeschtml_Allowselection ;
      private int subGridcfeitesubdeschtml_Backcolor ;
      private int subGridcfeitesubdeschtml_Backcolorstyle ;
      private int subGridcfeitesubdeschtml_Backstyle ;
      private int subGridcfeitesubdeschtml_Borderwidth ;
      private int subGridcfeitesubdeschtml_Collapsed ;
      private int subGridcfeitesubdeschtml_Hoveringcolor ;
      private int subGridcfeitesubdeschtml_Islastpage ;
      private int subGridcfeitesubdeschtml_Selectedindex ;
      private int subGridcfeitesubdeschtml_Selectioncolor ;
      private int subGridcfeitesubdeschtml_Titlebackcolor ;
      private int subGridcfeitesubdeschtml_Titlebackstyle ;
      private int subGridcfeitesubdeschtml_Visible ;
      /// <summary>
      /// The number of the grid being drawn, such as 122, set by the grid refresh before WB7M0.
      /// </summary>
      private int wbEnd ;
      private int wbStart ;
      /// <summary>
      /// The CAE sequence and company keys, written back into the action URL at up to 10 digits
      /// each.
      /// </summary>
      private long AV115CAESeq ;
      private long AV6EmpCodigo ;
      /// <summary>
      /// The item's amounts as drawn: quantity with 3 decimals, unit price with 6, percentages with
      /// 3 and money amounts with 2.
      /// </summary>
      private decimal AV15CFEIteQuantidade ;
      private decimal AV17CFEIteValUnitario ;
      private decimal AV18CFEIteValAdicional ;
      private decimal AV19CFEIteValDesconto ;
      private decimal AV20CFEItePercDesconto ;
      private decimal AV21CFEItePercAdicional ;
      private decimal AV22CFEIteOutTaxa ;
      private decimal AV23CFEIteOutValor ;
      private decimal AV24CFEIteValItem ;
      private decimal AV30CFEIteSubDescValor ;
      private decimal AV33CFEIteSubAdiValor ;
      private decimal AV36CFEIteRetPercTaxa ;
      private decimal AV37CFEIteRetPercValSujRetencao ;
      private decimal AV38CFEIteRetPercValRetencao ;
      private decimal AV98CFEIteIMESI ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Receipt-type flags, sent back as hidden booleans by SendCloseFormHiddens.
      /// </summary>
      private bool AV100iseRemito ;
      private bool AV101iseResguardo ;
      private bool AV102iseFactura ;
      private bool AV107isExportacion ;
      private bool AV108isBoleta ;
      private bool AV113isSoloContribuyentesIVAMinimoMonotributoMIDES ;
      private bool AV114isCuentaAjena ;
      /// <summary>
      /// Editing toggles for the item and its four lists; the page-level events in EVT7M2 switch
      /// these sections.
      /// </summary>
      private bool AV87IteCodEditando ;
      private bool AV88IteSubDescEditando ;
      private bool AV89IteSubAdicEditando ;
      private bool AV90IteRetPercEditando ;
      private bool AV91ItemEditando ;
      private bool AV99iseTicket ;
      /// <summary>
      /// Cleared before Enter and set before the render-time Refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool bGXsfl_127_Refreshing ;
      private bool bGXsfl_143_Refreshing ;
      private bool bGXsfl_148_Refreshing ;
      private bool bGXsfl_164_Refreshing ;
      private bool bGXsfl_169_Refreshing ;
      private bool bGXsfl_186_Refreshing ;
      private bool bGXsfl_196_Refreshing ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool wbErr ;
      /// <summary>
      /// False until the first pass of the drawing chain finishes; START7M2 resets it.
      /// </summary>
      private bool wbLoad ;
      private string AV103CFEIteRetPercDescricao ;
      private string AV104CFEIteRetPercDescricaoHTML ;
      private string AV105CFEIteRetPerc ;
      private string AV106CFEIteRetPercHTML ;
      private string AV109CFEIteRetPercInfoAdicionalHTML ;
      private string AV110CFEIteRetPercInfoAdicional ;
      private string AV112ParFormatov19 ;
      private string AV118Pgmname ;
      private string AV11CFEIteNome ;
      private string AV13CFEIteAgeResponsavel ;
      private string AV14CFEIteDescricao ;
      private string AV16CFEIteUniMedida ;
      private string AV25CFEIteCodTpoCodigo ;
      private string AV26CFEIteCodCodigo ;
      private string AV35CFEIteRetPercCodigo ;
      private string AV50ErroDsc ;
      private string AV56ErroValidaMsgHTML ;
      private string AV58BtnGravarHTML ;
      private string AV59AuxLapisHTML ;
      private string AV67CFEIteCodCodigoHTML ;
      private string AV68CFEIteCodTpoCodigoHTML ;
      private string AV69CFEIteSubDescTipoHTML ;
      private string AV70CFEIteSubDescValorHTML ;
      private string AV71CFEIteSubAdiTipoHTML ;
      private string AV72CFEIteSubAdiValorHTML ;
      private string AV73CFEIteRetPercCodigoHTML ;
      private string AV74CFEIteRetPercTaxaHTML ;
      private string AV75CFEIteRetPercValRetencaoHTML ;
      private string AV76CFEIteRetPercValSujRetencaoHTML ;
      private string AV81IteCodDelHTML ;
      private string AV82IteSubDescDelHTML ;
      private string AV83IteSubAdicDelHTML ;
      private string AV84IteRetPercDelHTML ;
      private string AV85BtnExcluirHTML ;
      /// <summary>
      /// The series key, right-trimmed before it goes into the action URL.
      /// </summary>
      private string AV8CFESerie ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// The decrypted query string, still carrying the page name and its six-character checksum.
      /// </summary>
      private string GXDecQS ;
      /// <summary>
      /// The action URL's plain text, keys included, before the checksum is added and it is
      /// encrypted.
      /// </summary>
      private string GXEncryptionTmp ;
      /// <summary>
      /// The site key, used to encrypt the action URL, decrypt the query string and check the row
      /// hashes.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtncalcvalitem_Internalname ;
      private string bttBtncalcvalitem_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string chkavItecodeditando_Internalname ;
      private string chkavItemeditando_Internalname ;
      private string chkavIteretperceditando_Internalname ;
      private string chkavItesubadiceditando_Internalname ;
      private string chkavItesubdesceditando_Internalname ;
      private string cmbavCfeiteageresponsavel_Class ;
      private string cmbavCfeiteageresponsavel_Internalname ;
      private string cmbavCfeiteageresponsavel_Jsonclick ;
      private string cmbavCfeiteindfaturacao_Class ;
      private string cmbavCfeiteindfaturacao_Internalname ;
      private string cmbavCfeiteindfaturacao_Jsonclick ;
      private string cmbavCfeiteretperc_Internalname ;
      private string cmbavCfeiteretperc_Jsonclick ;
      private string cmbavCfeitesubaditipo_Internalname ;
      private string cmbavCfeitesubaditipo_Jsonclick ;
      private string cmbavCfeitesubdesctipo_Internalname ;
      private string cmbavCfeitesubdesctipo_Jsonclick ;
      private string divDivageresponsavel_Class ;
      private string divDivageresponsavel_Internalname ;
      private string divDivconteudoboxmeio_Internalname ;
      private string divDivdescricao_Class ;
      private string divDivdescricao_Internalname ;
      private string divDivimesi_Class ;
      private string divDivimesi_Internalname ;
      private string divDivindfaturacao_Class ;
      private string divDivindfaturacao_Internalname ;
      private string divDivnome_Class ;
      private string divDivnome_Internalname ;
      private string divDivouttaxa_Class ;
      private string divDivouttaxa_Internalname ;
      private string divDivoutvalor_Class ;
      private string divDivoutvalor_Internalname ;
      private string divDivpercadicional_Class ;
      private string divDivpercadicional_Internalname ;
      private string divDivpercdesconto_Class ;
      private string divDivpercdesconto_Internalname ;
      private string divDivquantidade_Class ;
      private string divDivquantidade_Internalname ;
      private string divDivtitdetalhesitem_Internalname ;
      private string divDivunimedida_Class ;
      private string divDivunimedida_Internalname ;
      private string divDivvaladicional_Class ;
      private string divDivvaladicional_Internalname ;
      private string divDivvaldesconto_Class ;
      private string divDivvaldesconto_Internalname ;
      private string divDivvalitem_Class ;
      private string divDivvalitem_Internalname ;
      private string divDivvalunitario_Class ;
      private string divDivvalunitario_Internalname ;
      private string divSctbtncalcular_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection6_Internalname ;
      private string edtavCfeitecodcodigo_Internalname ;
      private string edtavCfeitecodcodigo_Jsonclick ;
      private string edtavCfeitecodcodigohtml_Internalname ;
      private string edtavCfeitecodcodigohtml_Jsonclick ;
      private string edtavCfeitecodseq_Internalname ;
      private string edtavCfeitecodseq_Jsonclick ;
      private string edtavCfeitecodtpocodigo_Internalname ;
      private string edtavCfeitecodtpocodigo_Jsonclick ;
      private string edtavCfeitecodtpocodigohtml_Internalname ;
      private string edtavCfeitecodtpocodigohtml_Jsonclick ;
      private string edtavCfeitedescricao_Class ;
      private string edtavCfeitedescricao_Internalname ;
      private string edtavCfeitedescricao_Jsonclick ;
      private string edtavCfeiteimesi_Class ;
      private string edtavCfeiteimesi_Internalname ;
      private string edtavCfeiteimesi_Jsonclick ;
      private string edtavCfeitenome_Class ;
      private string edtavCfeitenome_Internalname ;
      private string edtavCfeitenome_Jsonclick ;
      private string edtavCfeiteouttaxa_Class ;
      private string edtavCfeiteouttaxa_Internalname ;
      private string edtavCfeiteouttaxa_Jsonclick ;
      private string edtavCfeiteoutvalor_Class ;
      private string edtavCfeiteoutvalor_Internalname ;
      private string edtavCfeiteoutvalor_Jsonclick ;
      private string edtavCfeitepercadicional_Class ;
      private string edtavCfeitepercadicional_Internalname ;
      private string edtavCfeitepercadicional_Jsonclick ;
      private string edtavCfeitepercdesconto_Class ;
      private string edtavCfeitepercdesconto_Internalname ;
      private string edtavCfeitepercdesconto_Jsonclick ;
      private string edtavCfeitequantidade_Class ;
      private string edtavCfeitequantidade_Internalname ;
      private string edtavCfeitequantidade_Jsonclick ;
      private string edtavCfeiteretperccodigo_Internalname ;
      private string edtavCfeiteretperccodigo_Jsonclick ;
      private string edtavCfeiteretperccodigohtml_Internalname ;
      private string edtavCfeiteretperccodigohtml_Jsonclick ;
      private string edtavCfeiteretpercdescricao_Internalname ;
      private string edtavCfeiteretpercdescricao_Jsonclick ;
      private string edtavCfeiteretpercdescricaohtml_Internalname ;
      private string edtavCfeiteretpercdescricaohtml_Jsonclick ;
      private string edtavCfeiteretperchtml_Internalname ;
      private string edtavCfeiteretperchtml_Jsonclick ;
      private string edtavCfeiteretpercinfoadicional_Internalname ;
      private string edtavCfeiteretpercinfoadicional_Jsonclick ;
      private string edtavCfeiteretpercinfoadicionalhtml_Internalname ;
      private string edtavCfeiteretpercinfoadicionalhtml_Jsonclick ;
      private string edtavCfeiteretpercseq_Internalname ;
      private string edtavCfeiteretpercseq_Jsonclick ;
      private string edtavCfeiteretperctaxa_Internalname ;
      private string edtavCfeiteretperctaxa_Jsonclick ;
      private string edtavCfeiteretperctaxahtml_Internalname ;
      private string edtavCfeiteretperctaxahtml_Jsonclick ;
      private string edtavCfeiteretpercvalretencao_Internalname ;
      private string edtavCfeiteretpercvalretencao_Jsonclick ;
      private string edtavCfeiteretpercvalretencaohtml_Internalname ;
      private string edtavCfeiteretpercvalretencaohtml_Jsonclick ;
      private string edtavCfeiteretpercvalsujretencao_Internalname ;
      private string edtavCfeiteretpercvalsujretencao_Jsonclick ;
      private string edtavCfeiteretpercvalsujretencaohtml_Internalname ;
      private string edtavCfeiteretpercvalsujretencaohtml_Jsonclick ;
      private string edtavCfeitesubadiseq_Internalname ;
      private string edtavCfeitesubadiseq_Jsonclick ;
      private string edtavCfeitesubaditipohtml_Internalname ;
      private string edtavCfeitesubaditipohtml_Jsonclick ;
      private string edtavCfeitesubadivalor_Internalname ;
      private string edtavCfeitesubadivalor_Jsonclick ;
      private string edtavCfeitesubadivalorhtml_Internalname ;
      private string edtavCfeitesubadivalorhtml_Jsonclick ;
      private string edtavCfeitesubdescseq_Internalname ;
      private string edtavCfeitesubdescseq_Jsonclick ;
      private string edtavCfeitesubdesctipohtml_Internalname ;
      private string edtavCfeitesubdesctipohtml_Jsonclick ;
      private string edtavCfeitesubdescvalor_Internalname ;
      private string edtavCfeitesubdescvalor_Jsonclick ;
      private string edtavCfeitesubdescvalorhtml_Internalname ;
      private string edtavCfeitesubdescvalorhtml_Jsonclick ;
      private string edtavCfeiteunimedida_Class ;
      private string edtavCfeiteunimedida_Internalname ;
      private string edtavCfeiteunimedida_Jsonclick ;
      private string edtavCfeitevaladicional_Class ;
      private string edtavCfeitevaladicional_Internalname ;
      private string edtavCfeitevaladicional_Jsonclick ;
      private string edtavCfeitevaldesconto_Class ;
      private string edtavCfeitevaldesconto_Internalname ;
      private string edtavCfeitevaldesconto_Jsonclick ;
      private string edtavCfeitevalitem_Class ;
      private string edtavCfeitevalitem_Internalname ;
      private string edtavCfeitevalitem_Jsonclick ;
      private string edtavCfeitevalunitario_Class ;
      private string edtavCfeitevalunitario_Internalname ;
      private string edtavCfeitevalunitario_Jsonclick ;
      private string edtavItecoddelhtml_Internalname ;
      private string edtavItecoddelhtml_Jsonclick ;
      private string edtavIteretpercdelhtml_Internalname ;
      private string edtavIteretpercdelhtml_Jsonclick ;
      private string edtavItesubadicdelhtml_Internalname ;
      private string edtavItesubadicdelhtml_Jsonclick ;
      private string edtavItesubdescdelhtml_Internalname ;
      private string edtavItesubdescdelhtml_Jsonclick ;
      /// <summary>
      /// The text a row's posted hash must match: grid prefix, row number, page name and the row's
      /// sequence.
      /// </summary>
      private string forbiddenHiddens ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The hash posted for the clicked row.
      /// </summary>
      private string hsh ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblTcbcfeitedescricao_Internalname ;
      private string lblTcbcfeitedescricao_Jsonclick ;
      private string lblTcbcfeiteimesi_Internalname ;
      private string lblTcbcfeiteimesi_Jsonclick ;
      private string lblTcbcfeiteindfaturacao_Internalname ;
      private string lblTcbcfeiteindfaturacao_Jsonclick ;
      private string lblTcbcfeitenome_Internalname ;
      private string lblTcbcfeitenome_Jsonclick ;
      private string lblTcbcfeiteouttaxa_Internalname ;
      private string lblTcbcfeiteouttaxa_Jsonclick ;
      private string lblTcbcfeitepercadicional_Internalname ;
      private string lblTcbcfeitepercadicional_Jsonclick ;
      private string lblTcbcfeitepercdesconto_Internalname ;
      private string lblTcbcfeitepercdesconto_Jsonclick ;
      private string lblTcbcfeitequantidade_Internalname ;
      private string lblTcbcfeitequantidade_Jsonclick ;
      private string lblTcbcfeiteunimedida_Internalname ;
      private string lblTcbcfeiteunimedida_Jsonclick ;
      private string lblTcbcfeitevaladicional_Internalname ;
      private string lblTcbcfeitevaladicional_Jsonclick ;
      private string lblTcbcfeitevaldesconto_Internalname ;
      private string lblTcbcfeitevaldesconto_Jsonclick ;
      private string lblTcbcfeitevalitem_Internalname ;
      private string lblTcbcfeitevalitem_Jsonclick ;
      private string lblTcbcfeitevaloutvalor_Internalname ;
      private string lblTcbcfeitevaloutvalor_Jsonclick ;
      private string lblTcbcfeitevalunitario_Internalname ;
      private string lblTcbcfeitevalunitario_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock37_Jsonclick ;
      private string lblTextblock55_Internalname ;
      private string lblTextblock55_Jsonclick ;
      private string lblTxbcfeiteindfaturacao2_Internalname ;
      private string lblTxbcfeiteindfaturacao2_Jsonclick ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxthtmleditaritecod_Caption ;
      private string lblTxthtmleditaritecod_Internalname ;
      private string lblTxthtmleditaritecod_Jsonclick ;
      private string lblTxthtmleditaritem_Caption ;
      private string lblTxthtmleditaritem_Internalname ;
      private string lblTxthtmleditaritem_Jsonclick ;
      private string lblTxthtmleditariteretperc_Caption ;
      private string lblTxthtmleditariteretperc_Internalname ;
      private string lblTxthtmleditariteretperc_Jsonclick ;
      private string lblTxthtmleditaritesubadic_Caption ;
      private string lblTxthtmleditaritesubadic_Internalname ;
      private string lblTxthtmleditaritesubadic_Jsonclick ;
      private string lblTxthtmleditaritesubdesc_Caption ;
      private string lblTxthtmleditaritesubdesc_Internalname ;
      private string lblTxthtmleditaritesubdesc_Jsonclick ;
      private string lblTxtmsgitecod_Internalname ;
      private string lblTxtmsgitecod_Jsonclick ;
      private string lblTxtmsgiteretperc_Internalname ;
      private string lblTxtmsgiteretperc_Jsonclick ;
      private string lblTxtmsgitesubadic_Internalname ;
      private string lblTxtmsgitesubadic_Jsonclick ;
      private string lblTxtmsgitesubdesc_Internalname ;
      private string lblTxtmsgitesubdesc_Jsonclick ;
      private string lblTxtvalmsgageresponsavel_Caption ;
      private string lblTxtvalmsgageresponsavel_Internalname ;
      private string lblTxtvalmsgageresponsavel_Jsonclick ;
      private string lblTxtvalmsgdescricao_Caption ;
      private string lblTxtvalmsgdescricao_Internalname ;
      private string lblTxtvalmsgdescricao_Jsonclick ;
      private string lblTxtvalmsgindfaturacao_Caption ;
      private string lblTxtvalmsgindfaturacao_Internalname ;
      private string lblTxtvalmsgindfaturacao_Jsonclick ;
      private string lblTxtvalmsgnome_Caption ;
      private string lblTxtvalmsgnome_Internalname ;
      private string lblTxtvalmsgnome_Jsonclick ;
      private string lblTxtvalmsgouttaxa_Caption ;
      private string lblTxtvalmsgouttaxa_Internalname ;
      private string lblTxtvalmsgouttaxa_Jsonclick ;
      private string lblTxtvalmsgoutvalor_Caption ;
      private string lblTxtvalmsgoutvalor_Internalname ;
      private string lblTxtvalmsgoutvalor_Jsonclick ;
      private string lblTxtvalmsgpercadicional_Caption ;
      private string lblTxtvalmsgpercadicional_Internalname ;
      private string lblTxtvalmsgpercadicional_Jsonclick ;
      private string lblTxtvalmsgpercdesconto_Caption ;
      private string lblTxtvalmsgpercdesconto_Internalname ;
      private string lblTxtvalmsgpercdesconto_Jsonclick ;
      private string lblTxtvalmsgquantidade_Caption ;
      private string lblTxtvalmsgquantidade_Internalname ;
      private string lblTxtvalmsgquantidade_Jsonclick ;
      private string lblTxtvalmsgunimedida_Caption ;
      private string lblTxtvalmsgunimedida_Internalname ;
      private string lblTxtvalmsgunimedida_Jsonclick ;
      private string lblTxtvalmsgvaladicional_Caption ;
      private string lblTxtvalmsgvaladicional_Internalname ;
      private string lblTxtvalmsgvaladicional_Jsonclick ;
      private string lblTxtvalmsgvaldesconto_Caption ;
      private string lblTxtvalmsgvaldesconto_Internalname ;
      private string lblTxtvalmsgvaldesconto_Jsonclick ;
      private string lblTxtvalmsgvalitem_Caption ;
      private string lblTxtvalmsgvalitem_Internalname ;
      private string lblTxtvalmsgvalitem_Jsonclick ;
      private string lblTxtvalmsgvalunitario_Caption ;
      private string lblTxtvalmsgvalunitario_Internalname ;
      private string lblTxtvalmsgvalunitario_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// The posted event name and its type part, as EVT7M2 splits them.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_122_fel_idx ;
      /// <summary>
      /// The codes grid's row number padded to four digits, such as "0003", which suffixes that
      /// row's control names.
      /// </summary>
      private string sGXsfl_122_idx ;
      private string sGXsfl_127_fel_idx ;
      private string sGXsfl_127_idx ;
      private string sGXsfl_143_fel_idx ;
      private string sGXsfl_143_idx ;
      private string sGXsfl_148_fel_idx ;
      private string sGXsfl_148_idx ;
      private string sGXsfl_164_fel_idx ;
      private string sGXsfl_164_idx ;
      private string sGXsfl_169_fel_idx ;
      private string sGXsfl_169_idx ;
      private string sGXsfl_186_fel_idx ;
      private string sGXsfl_186_idx ;
      private string sGXsfl_196_fel_idx ;
      private string sGXsfl_196_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGridcfeitecod_Class ;
      private string subGridcfeitecod_Header ;
      private string subGridcfeitecod_Internalname ;
      private string subGridcfeitecod_Linesclass ;
      private string subGridcfeitecodhtml_Class ;
      private string subGridcfeitecodhtml_Header ;
      private string subGridcfeitecodhtml_Internalname ;
      private string subGridcfeitecodhtml_Linesclass ;
      private string subGridcfeiteretperc_Class ;
      private string subGridcfeiteretperc_Header ;
      private string subGridcfeiteretperc_Internalname ;
      private string subGridcfeiteretperc_Linesclass ;
      private string subGridcfeiteretperchtml_Class ;
      private string subGridcfeiteretperchtml_Header ;
      private string subGridcfeiteretperchtml_Internalname ;
      private string subGridcfeiteretperchtml_Linesclass ;
      private string subGridcfeitesubadi_Class ;
      private string subGridcfeitesubadi_Header ;
      private string subGridcfeitesubadi_Internalname ;
      private string subGridcfeitesubadi_Linesclass ;
      private string subGridcfeitesubadihtml_Class ;
      private string subGridcfeitesubadihtml_Header ;
      private string subGridcfeitesubadihtml_Internalname ;
      private string subGridcfeitesubadihtml_Linesclass ;
      private string subGridcfeitesubdesc_Class ;
      private string subGridcfeitesubdesc_Header ;
      private string subGridcfeitesubdesc_Internalname ;
      private string subGridcfeitesubdesc_Linesclass ;
      private string subGridcfeitesubdeschtml_Class ;
      private string subGridcfeitesubdeschtml_Header ;
      private string subGridcfeitesubdeschtml_Internalname ;
      private string subGridcfeitesubdeschtml_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTbltodoconteudo_Internalname ;
      private string wcpOAV8CFESerie ;
      private GXCheckbox chkavItecodeditando ;
      private GXCheckbox chkavItemeditando ;
      private GXCheckbox chkavIteretperceditando ;
      private GXCheckbox chkavItesubadiceditando ;
      private GXCheckbox chkavItesubdesceditando ;
      private GXCombobox cmbavCfeiteageresponsavel ;
      private GXCombobox cmbavCfeiteindfaturacao ;
      private GXCombobox cmbavCfeiteretperc ;
      private GXCombobox cmbavCfeitesubaditipo ;
      private GXCombobox cmbavCfeitesubdesctipo ;
      private GXWebColumn GridcfeitecodColumn ;
      private GXWebColumn GridcfeitecodhtmlColumn ;
      private GXWebColumn GridcfeiteretpercColumn ;
      private GXWebColumn GridcfeiteretperchtmlColumn ;
      private GXWebColumn GridcfeitesubadiColumn ;
      private GXWebColumn GridcfeitesubadihtmlColumn ;
      private GXWebColumn GridcfeitesubdescColumn ;
      private GXWebColumn GridcfeitesubdeschtmlColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// The codes grid's rows and properties. It is cleared at the start of each Ajax refresh.
      /// </summary>
      private GXWebGrid GridcfeitecodContainer ;
      private GXWebGrid GridcfeitecodhtmlContainer ;
      private GXWebGrid GridcfeiteretpercContainer ;
      private GXWebGrid GridcfeiteretperchtmlContainer ;
      private GXWebGrid GridcfeitesubadiContainer ;
      private GXWebGrid GridcfeitesubadihtmlContainer ;
      private GXWebGrid GridcfeitesubdescContainer ;
      private GXWebGrid GridcfeitesubdeschtmlContainer ;
      private GXWebRow GridcfeitecodRow ;
      private GXWebRow GridcfeitecodhtmlRow ;
      private GXWebRow GridcfeiteretpercRow ;
      private GXWebRow GridcfeiteretperchtmlRow ;
      private GXWebRow GridcfeitesubadiRow ;
      private GXWebRow GridcfeitesubadihtmlRow ;
      private GXWebRow GridcfeitesubdescRow ;
      private GXWebRow GridcfeitesubdeschtmlRow ;
      /// <summary>
      /// Records used to build and read the item's data; their fields are used through the gxTpr
      /// accessors.
      /// </summary>
      private GxSimpleCollection<short> AV119GXV1 ;
      private SdtSDTDIG017Entrada AV43SDTDIG017Entrada ;
      private SdtSDTDIG017Saida AV46SDTDIG017Saida ;
      private SdtSDTDIG017Saida_Campos_ItensItem AV48SDTDIG017Saida_Item ;
      private SdtSDTDIG017Saida_Campos_ItensItem AV51auxSDTDIG017Saida_Item ;
      private SdtSDTDIG017Saida_Campos_ItensItem_CodiItem AV52SDTDIG017Saida_Item_Codi ;
      private SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem AV55SDTDIG017Saida_Item_RetPerc ;
      private SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem AV54SDTDIG017Saida_Item_SubAdic ;
      private SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem AV53SDTDIG017Saida_Item_SubDesc ;
      private SdtSDTDIG033Entrada AV60SDTDIG033Entrada ;
      private SdtSDTDIG033Entrada_Dados_Item_CodiItem AV62SDTDIG033Entrada_Item_Cod ;
      private SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem AV65SDTDIG033Entrada_Item_RetPerc ;
      private SdtSDTDIG033Entrada_Dados_Item_SubAdicItem AV64SDTDIG033Entrada_Item_SubAdi ;
      private SdtSDTDIG033Entrada_Dados_Item_SubDescItem AV63SDTDIG033Entrada_Item_SubDesc ;
      private SdtSDTDIG034Entrada AV92SDTDIG034Entrada ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
