/*
 * Serves a web page that lists omitted reports in a paged grid, with RUC and start/end date
 * filters above it. webExecute creates the controls, resets every field, reads the first request
 * parameter in INITWEB and then lets the master page drive rendering; the master page calls back
 * ExecuteStartEvent (PAIP2, then STARTIP2), DispatchEvents (EVTIP2) and RenderHtmlContent (WEIP2,
 * which runs Refresh and so RFIP2). RFIP2 runs the Refresh and Load events, each grid row goes
 * through sendrow_452, and WBIP0 writes the form start once and then, when wbEnd is 45, the grid's
 * end and the pager. The page count is shared between the paging events and the form's close,
 * where it is signed into a hidden hash field.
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
   /// Reportes Omissos (the daily reports that were not sent, TRPT002Omisos): the pieces that stand
   /// in no part, written after the built pages of its family (pelnora097, pelnora073) from the
   /// page's own pieces beside it (its control names, events, dyn-event metadata and the posted
   /// values STRUPIP0 reads): constructors and main piece, page cycle (PAIP2, STARTIP2, EVTIP2,
   /// WEIP2, RFIP2: the events of its metadata whose handlers stand, and the pager's next and last
   /// page, E16IP2 and E17IP2, with the page count S122, as the page's first and previous pages
   /// are), the form's end with the signed page count that STRUPIP0 checks, the drawing (WBIP0:
   /// the filters, the grid and the pager), the grid's rows and the declarations. The captions are
   /// the page's own words where its messages name the field, else the SDT fields' names; the
   /// pager's as pelnora073 captions the same controls.
   /// </summary>
   public partial class hrpt018 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: builds a fresh context, loads the data stores into it, takes the
      /// "Default" one, marks the page as main and sets the Blank theme before anything renders.
      /// </summary>
      public hrpt018( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for a caller that already has a context. It reuses that context, so no data
      /// stores are loaded here, and IsMain is false.
      /// </summary>
      public hrpt018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that runs the whole page cycle through ExecutePrivate.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before webExecute runs the request.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two pager combos must exist before initialize and PAIP2 touch them; webExecute
      /// therefore calls this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter only when nGotPars is 0. A decrypted "dyncall" is
      /// validated and dispatched at once, and INITWEB returns. "gxajaxEvt" also switches to event
      /// mode, and "gxfullajaxEvt" only validates; both then read the next parameter. Anything else
      /// is validated as a non-Ajax call. Any failed validation sets GxWebError to 1, and
      /// ExecuteStartEvent and RenderHtmlContent then skip their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // Only the decrypted copy is compared against the call keywords. The raw value is kept
            // in gxfirstwebparm_bkp so that a plain request gets it back in the last branch.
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
               // For an ordinary request the undecrypted first parameter is restored, because it
               // was never an Ajax keyword.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: initialize clears gxfirstwebparm and the other strings, so INITWEB must
      /// run after it, and createObjects must run before both. In Ajax call mode the master page is
      /// skipped entirely, because dyncall has already answered.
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
            // An Ajax request that raised no error answers either with the JSON response or, when
            // a redirect is pending, with headers, the redirect and the queued Ajax commands.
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
         // Runs on every path, including after an Ajax call mode request that skipped the master
         // page.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise, so the caller knows which mode it is in.
      /// STARTIP2 runs only for a non-Ajax request with GxWebError still 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAIP2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIP2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers with the form's meta and meta-equiv items and no extra title or
         // URL.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, the styles and the core scripts. It then opens the
      /// body and a MAINFORM that posts back to hrpt018.aspx, carrying the three hidden event
      /// fields that EVTIP2 reads on the next post.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty. initialize sets it to an empty
         // string, so by default no BASE tag is written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when the page is not wrapped (nGXWrapped other than
         // 1).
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body gets dir="rtl" only when the current language's "rtl" property is exactly
         // "true".
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+ ";color:" + context.BuildHTMLColor( Form.Textcolor)+ ";";
         if ( nGXWrapped == 0 )
         {
            // The body starts fully transparent only when nGXWrapped is 0. With wrapping on, it is
            // visible as written.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("hrpt018.aspx")+"\">") ;
         // EVTIP2 reads these three fields back with cgiGet. An empty _EventName means no event is
         // dispatched.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input placed inside the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The page count, signed as STRUPIP0 checks it on a post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // Builds a property list holding the fixed salt "hshHRPT018" and the page count formatted
         // with the mask "ZZZZZZZZZ9". It encrypts its hash with the site key into the hidden
         // "hsh" field. Changing the salt, the mask or the key changes the hash that a later post
         // is compared with.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshHRPT018");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Sends the signed hash first, then the number of grid rows sent (nRC_GXsfl_45), the record
      /// count and the program name as hidden fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The count is written as a number with up to 8 digits and no decimals, with leading
         // spaces trimmed.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_45", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_45), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV38Pgmname));
      }

      /// <summary>
      /// Everything the next post needs (hash, row count, focus, Ajax key, security token,
      /// component state) is written before the closing form tag, so it is posted with the form.
      /// The scripts follow after the form closes.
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
      /// Only a non-Ajax request with no error gets the body div. Its class is "gx-ct-body Form-fx"
      /// when Form.Class is blank, or "gx-ct-body X-fx" for a class X.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WEIP2 writes the refreshed grid, the pager and, when wrapped, the form's close
            // inside this div.
            WEIP2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All posted events go through EVTIP2's name matching.
         EVTIP2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the data-HasEnter attribute on the body and the ENTER branch in EVTIP2.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The same link the form posts to in RenderHtmlOpenForm.
         return formatLink("hrpt018.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "HRPT018" ;
      }

      public override string GetPgmdesc( )
      {
         return "Reportes Omissos" ;
      }

      /// <summary>
      /// The form's start (the messages, the title the Start sets, the filters and Buscar, the grid's
      /// header) once; when the rows are sent (wbEnd 45), the grid's end, the pager and the footer.
      /// </summary>
      protected void WBIP0( )
      {
         // For an Ajax request nothing from here is written to the output.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad keeps the form start to one write per request. STARTIP2 resets it to false, and
         // it is set to true at the end of this method, so the many calls from sendrow_452 write
         // nothing here.
         if ( ! wbLoad )
         {
            // When wrapped, the headers and the form's opening are written here rather than by the
            // master page's normal path.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_HRPT018.htm");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HRPT018.htm");
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock8_Internalname, "Fil RUC");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock7_Internalname, "Dat Inicio");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock9_Internalname, "Dat Fim");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The RUC filter is an editable 12-character text box bound to AV13filRUC.
            GxWebStd.gx_single_line_edit( context, edtavFilruc_Internalname, StringUtil.RTrim( AV13filRUC), StringUtil.RTrim( context.localUtil.Format( AV13filRUC, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HRPT018.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Both dates are shown and edited with the mask "99/99/9999". While a date is still
            // DateTime.MinValue, as initialize leaves it, it is formatted from that value.
            GxWebStd.gx_single_line_edit( context, edtavDatinicio_Internalname, context.localUtil.Format(AV10DatInicio, "99/99/9999"), context.localUtil.Format( AV10DatInicio, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatinicio_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HRPT018.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDatfim_Internalname, context.localUtil.Format(AV9DatFim, "99/99/9999"), context.localUtil.Format( AV9DatFim, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatfim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HRPT018.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Buscar posts the ENTER event, which EVTIP2 sends to GXEnter only while wbErr is
            // false.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", "", "btn-primario", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_HRPT018.htm");
            GrddadosContainer.SetWrapped(nGXWrapped);
            // The grid's table and header are opened here once, before any row is sent.
            StartGridControl45( ) ;
         }
         // RFIP2 sets wbEnd to 45 only after the Load event. It is cleared at once, so the grid is
         // closed and the pager drawn exactly once per refresh.
         if ( wbEnd == 45 )
         {
            wbEnd = 0;
            // nGXsfl_45_idx always points at the next free row. For example, after 3 rows it is 4,
            // so 3 rows are reported.
            nRC_GXsfl_45 = (int)(nGXsfl_45_idx-1);
            // A wrapped grid is closed as plain HTML. Otherwise it is a placeholder div plus the
            // container serialized into hidden fields. The full definition goes only to normal
            // requests, and Ajax or SPA requests get only GrddadosContainerDataV.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" ></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", GrddadosContainer, subGrddados_Internalname);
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
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrddadosContainerDataV\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The pager is drawn after the grid, so it shows the page values set while the rows
            // were loaded.
            WBPagerIP0( ) ;
         }
         wbLoad = true;
      }

      /// <summary>The pager (page size, record count, first/previous, page, count of pages, next/last), Volver and Arriba.</summary>
      protected void WBPagerIP0( )
      {
         // The page-size combo posts "EVMOSTRANDO2.CLICK." and the page combo posts
         // "EVPAGATUAL.CLICK.". The four buttons post "E'PRIMEIRO'." and so on. EVTIP2 strips the
         // leading E and the trailing dot to find each handler.
         GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
         Label( lblTextblock2_Internalname, "Mostrando");
         // The combo shows AV18Mostrando2 as a plain number of up to 3 digits, e.g. 10 becomes
         // "10".
         GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV18Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_HRPT018.htm");
         // The current value is set after drawing, so it tracks AV18Mostrando2 for later uses of
         // the combo in the same request.
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Mostrando2), 3, 0));
         // The record count is text in AV33TotalRegistors. edtavTotalregistors_Enabled is 0 from
         // initialize and before_start_formulas, so the box is read-only.
         GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV33TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV33TotalRegistors, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_HRPT018.htm");
         Label( lblTextblock666_Internalname, "registro(s)");
         // Each paging button takes its class and enabled state from fields, so code elsewhere can
         // grey out first or previous on the first page.
         GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", "", "", context.GetButtonType( ), "HLP_HRPT018.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", "", "", context.GetButtonType( ), "HLP_HRPT018.htm");
         Label( lblTextblock3_Internalname, "Página");
         // The page combo's enabled state comes from the combo itself, and its value is
         // AV24PagAtual as up to 4 digits.
         GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_HRPT018.htm");
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         // The page count is read-only (edtavTotalpaginas_Enabled is 0) and uses the same mask as
         // the signed hash.
         GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32TotalPaginas), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_HRPT018.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", "", "", context.GetButtonType( ), "HLP_HRPT018.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", "", "", context.GetButtonType( ), "HLP_HRPT018.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         // The 250-character message box takes its visibility from edtavAuxmsg_Visible, which
         // before_start_formulas sets to 0.
         GxWebStd.gx_single_line_edit( context, edtavAuxmsg_Internalname, AV37auxMsg, StringUtil.RTrim( context.localUtil.Format( AV37auxMsg, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "", "", "", "", "", edtavAuxmsg_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 250, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_HRPT018.htm");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
         // Volver posts the CANCEL event.
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_HRPT018.htm");
         // Arriba is a link to the form's own anchor, so it scrolls back to the top of the page.
         context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", "", "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_HRPT018.htm");
         context.WriteHtmlText( "</a>") ;
         GxWebStd.gx_div_end( context, "start", "top", "div");
      }

      /// <summary>
      /// Writes a plain TextBlock label with no event and the page's help reference.
      /// </summary>
      void Label( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HRPT018.htm");
      }

      /// <summary>The grid's table and its header: the SDT's fields and the row's Reprocessar link.</summary>
      protected void StartGridControl45( )
      {
         // The header row is written only in wrapped mode. The six headings must stay in the same
         // order as the six SendRowEdit calls in sendrow_452, and the last, empty one heads the
         // Editar link column.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"45\">") ;
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", subGrddados_Class, 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string title in new[] {"OmiRptRucEmi", "OmiRptDtaAssinatura", "OmiRptErro", "OmiRptDtaHoraUltimaExecucao", "OmiRptIntentos", ""} )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The name and class are set for both modes, so the serialized grid also knows them.
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("Class", subGrddados_Class);
      }

      protected void STARTIP2( )
      {
         // Resetting wbLoad, wbEnd and wbStart lets WBIP0 write the form start again for this
         // request. The redirect location, the user-return flag, the handled flag and wbErr are
         // also cleared before STRUPIP0 reads the posted values.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Reportes Omissos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPIP0( ) ;
      }

      protected void WSIP2( )
      {
         // Start followed by dispatch, in that order, so that posted values are read before any
         // event runs.
         STARTIP2( ) ;
         EVTIP2( ) ;
      }

      /// <summary>
      /// Runs the posted event by its metadata's handler. 'REPROCESSARTODOS' and a row's
      /// 'REPROCESSAR' have no handler that stands (E18IP2, E22IP2): they are not dispatched.
      /// </summary>
      protected void EVTIP2( )
      {
         // Only a POST is examined, and only when no redirect is pending, the user has not
         // returned and no error was raised. For example, "EVPAGATUAL.CLICK." gives type "E" and
         // then "VPAGATUAL.CLICK", which runs E13IP2. "E'PROXIMO'." gives "'PROXIMO'", which runs
         // E16IP2.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the first character, which was taken as the event type.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names that end with a dot are dispatched. Anything else is marked
                     // handled below without running a handler.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Marked handled before the handler runs, so the flag is already set if
                        // the handler changes the request's course.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E12IP2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13IP2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E14IP2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E15IP2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16IP2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17IP2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER reaches GXEnter only when the posted values raised no error.
                           if ( ! wbErr )
                           {
                              GXEnter( ) ;
                           }
                        }
                     }
                  }
                  // Any non-empty event name counts as handled, even when no branch matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEIP2( )
      {
         // Nothing is refreshed or closed when a redirect is already pending. Refresh itself may
         // set a redirect, so this is checked again before closing the form.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh runs.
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

      protected void PAIP2( )
      {
         // nDonePA makes this set-up run once per page instance, even when PAIP2 is reached more
         // than once.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the focus starts in the RUC filter. An Ajax request leaves
               // the focus where it is.
               GX_FocusControl = edtavFilruc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>The page sizes, as the built pages of its family offer them.</summary>
      protected void init_web_controls( )
      {
         // The page-size combo offers 5, 10, 15, 20, 50 and 100, and each value is also its
         // caption. fix_multi_value_controls checks AV18Mostrando2 against this list.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         foreach ( string size in new[] {"5", "10", "15", "20", "50", "100"} )
         {
            cmbavMostrando2.addItem(size, size, 0);
         }
         // The page combo gets only its name here and no items.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
      }

      protected void dynload_actions( )
      {
      }

      protected void before_start_formulas( )
      {
         // Sets the same program name and description as initialize, and makes the two totals
         // read-only and the message box hidden.
         AV38Pgmname = "HRPT018";
         AV39Pgmdesc = "Reportes Omissos";
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         edtavAuxmsg_Visible = 0;
         fix_multi_value_controls( ) ;
      }

      protected void fix_multi_value_controls( )
      {
         // Does nothing until the combo has items. After that, AV18Mostrando2 is replaced by
         // getValidValue's answer for it, parsed back to a number. For example, 10 is in the list
         // and stays 10, and the new value is pushed to the client.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV18Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV18Mostrando2", StringUtil.LTrimStr( (decimal)(AV18Mostrando2), 3, 0));
         }
      }

      public void Refresh( )
      {
         // In full Ajax mode the form's close is not rendered, so the signed page count is sent
         // here instead. This keeps the hash in step with the page count RFIP2 may have changed.
         RFIP2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>The Refresh event sends the omitted reports' rows (E21IP2), then the grid's end and the pager are drawn.</summary>
      protected void RFIP2( )
      {
         // An Ajax refresh clears the rows already in the container, so they are not shown twice.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // Row numbering restarts at 1, and the control names are rebuilt for row "0001" before
         // any event sends rows.
         wbStart = 45;
         nGXsfl_45_idx = 1;
         // Pads the row number to four digits, e.g. 1 becomes "0001" and 12 becomes "0012". Row
         // controls are named with this suffix.
         sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
         SubsflControlProps_452( ) ;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", subGrddados_Class);
         // The page size is checked against the combo's list before the events use it.
         fix_multi_value_controls( ) ;
         /* Execute user event: Refresh */
         E21IP2 ();
         // Marks the grid as refreshing before the Load event runs.
         bGXsfl_45_Refreshing = true;
         // The Load event, and with it the grid's end and the pager, is skipped when the Refresh
         // event set a redirect or a user return.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E20IP2 ();
            // Setting wbEnd to 45 tells WBIP0 to close grid 45 and draw the pager.
            wbEnd = 45;
            WBIP0( ) ;
         }
      }

      /// <summary>
      /// Next page: adds one to the current page, pushes the value to the client and asks for an
      /// Ajax refresh. No bound is checked here.
      /// </summary>
      protected void E16IP2( )
      {
         /* 'Proximo' Routine */
         returnInSub = false;
         AV24PagAtual = (short)(AV24PagAtual+1);
         AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Last page: takes the page count, a long, as a short, pushes it to the client and asks for
      /// an Ajax refresh.
      /// </summary>
      protected void E17IP2( )
      {
         /* 'Ultimo' Routine */
         returnInSub = false;
         AV24PagAtual = (short)(AV32TotalPaginas);
         AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>The count of pages of all matching reports at the chosen page size (all on one page without a size).</summary>
      protected void S122( )
      {
         /* 'TOTALPAGINAS' Routine */
         returnInSub = false;
         // Ceiling division of the record count by the page size. With 23 reports and size 10 it
         // is (23+10-1)/10 = 32/10 = 3, with 20 it is 29/10 = 2, and with 0 reports it is 0.
         if ( AV18Mostrando2 > 0 )
         {
            AV32TotalPaginas = (long)((AV41TotalOmissos+AV18Mostrando2-1)/AV18Mostrando2);
         }
         else
         {
            // Without a page size the count is 0 when there are no reports and 1 otherwise.
            AV32TotalPaginas = ((AV41TotalOmissos==0) ? 0 : 1);
         }
         // Sent to the client as up to 10 digits. The same value is later signed by
         // send_integrity_footer_hashes.
         AssignAttri("", false, "AV32TotalPaginas", StringUtil.LTrimStr( (decimal)(AV32TotalPaginas), 10, 0));
      }

      /// <summary>
      /// Names each row control with the current suffix, e.g. row "0003" gives "vOMIRPTERRO_0003".
      /// It must run again whenever sGXsfl_45_idx changes, or the controls would reuse another
      /// row's names.
      /// </summary>
      protected void SubsflControlProps_452( )
      {
         edtavOmirptrucemi_Internalname = "vOMIRPTRUCEMI_"+sGXsfl_45_idx;
         edtavOmirptdtaassinatura_Internalname = "vOMIRPTDTAASSINATURA_"+sGXsfl_45_idx;
         edtavOmirpterro_Internalname = "vOMIRPTERRO_"+sGXsfl_45_idx;
         edtavOmirptdtahoraultimaexecucao_Internalname = "vOMIRPTDTAHORAULTIMAEXECUCAO_"+sGXsfl_45_idx;
         edtavOmirptintentos_Internalname = "vOMIRPTINTENTOS_"+sGXsfl_45_idx;
         edtavEditar_Internalname = "vEDITAR_"+sGXsfl_45_idx;
      }

      /// <summary>Adds the current omitted report (the values the Refresh event has just set) as a grid row.</summary>
      protected void sendrow_452( )
      {
         // Rebuilds the suffix and names for the current row, then calls WBIP0. That writes the
         // form start only if it has not been written yet, because wbLoad guards it.
         sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
         SubsflControlProps_452( ) ;
         WBIP0( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Every row gets the class with "Odd" appended, whatever its position.
         subGrddados_Linesclass = subGrddados_Class+"Odd";
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrddados_Linesclass+"\" gxrow=\""+sGXsfl_45_idx+"\">") ;
         }
         // The six columns follow the header order in StartGridControl45. Each column carries both
         // its raw and its formatted value.
         SendRowEdit( edtavOmirptrucemi_Internalname, StringUtil.RTrim( AV23OmiRptRucEmi), StringUtil.RTrim( context.localUtil.Format( AV23OmiRptRucEmi, "")), edtavOmirptrucemi_Jsonclick, edtavOmirptrucemi_Enabled, "");
         // The date uses a two-digit-year mask, "99/99/99".
         SendRowEdit( edtavOmirptdtaassinatura_Internalname, context.localUtil.Format(AV19OmiRptDtaAssinatura, "99/99/99"), context.localUtil.Format( AV19OmiRptDtaAssinatura, "99/99/99"), edtavOmirptdtaassinatura_Jsonclick, edtavOmirptdtaassinatura_Enabled, "");
         SendRowEdit( edtavOmirpterro_Internalname, AV21OmiRptErro, AV21OmiRptErro, edtavOmirpterro_Jsonclick, edtavOmirpterro_Enabled, "");
         // The raw value uses TToC with "/" and ":" separators, and the display value uses the
         // mask "99/99/99 99:99".
         SendRowEdit( edtavOmirptdtahoraultimaexecucao_Internalname, context.localUtil.TToC( AV20OmiRptDtaHoraUltimaExecucao, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV20OmiRptDtaHoraUltimaExecucao, "99/99/99 99:99"), edtavOmirptdtahoraultimaexecucao_Jsonclick, edtavOmirptdtahoraultimaexecucao_Enabled, "");
         // The attempt count is sent as a number of up to 10 digits, and shown with the mask
         // "ZZZZZZZZZ9".
         SendRowEdit( edtavOmirptintentos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22OmiRptIntentos), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22OmiRptIntentos), "ZZZZZZZZZ9")), edtavOmirptintentos_Jsonclick, edtavOmirptintentos_Enabled, "");
         // Only the Editar column passes a link, edtavEditar_Link.
         SendRowEdit( edtavEditar_Internalname, AV11Editar, AV11Editar, edtavEditar_Jsonclick, edtavEditar_Enabled, edtavEditar_Link);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</tr>") ;
         }
         // The row is added to the container in both modes. After that the index moves on, and the
         // names are set for the next row.
         GrddadosContainer.AddRow(GrddadosRow);
         nGXsfl_45_idx = (int)(nGXsfl_45_idx+1);
         sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
         SubsflControlProps_452( ) ;
      }

      /// <summary>
      /// Adds one edit column to the current row, inside td tags only when wrapped. The column gets
      /// its name, raw and formatted value, link, click script and enabled flag. It is tied to grid
      /// 45 and uses the fixed Attribute class.
      /// </summary>
      void SendRowEdit( string name, string value, string formatted, string jsonclick, int enabled, string link )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)link,(string)"",(string)"",(string)"",(string)jsonclick,(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)enabled,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)250,(short)0,(short)0,(short)45,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td>") ;
         }
      }

      protected void define_styles( )
      {
         // The theme's stylesheet comes first, then each script in the form's list in order,
         // counting from 1.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121510000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages, gxdec and page scripts are added after the form has closed.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("hrpt018.js", "?2026121510000000", false, true);
      }

      public override void initialize( )
      {
         // Every string starts empty and every date at DateTime.MinValue. This is what the filters
         // and row fields hold until an event or a post sets them.
         sPrefix = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         AV38Pgmname = "";
         AV39Pgmdesc = "";
         AV13filRUC = "";
         AV10DatInicio = DateTime.MinValue;
         AV9DatFim = DateTime.MinValue;
         AV33TotalRegistors = "";
         AV37auxMsg = "";
         AV23OmiRptRucEmi = "";
         AV19OmiRptDtaAssinatura = DateTime.MinValue;
         AV21OmiRptErro = "";
         AV20OmiRptDtaHoraUltimaExecucao = (DateTime)(DateTime.MinValue);
         AV11Editar = "";
         GXt_char2 = "";
         // The report collections and their item start new and empty on every request.
         AV34VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV29SDTReportesOmissos = new GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem>( context, "SDTReportesOmissosItem", "");
         AV30SDTReportesOmissosItem = new SdtSDTReportesOmissos_SDTReportesOmissosItem(context);
         GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1 = new GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem>( context, "SDTReportesOmissosItem", "");
         // A fresh grid and row per request, so rows never carry over between requests.
         GrddadosContainer = new GXWebGrid( context);
         GrddadosRow = new GXWebRow();
         forbiddenHiddens = new GXProperties();
         // Row numbering starts at "0001", matching what RFIP2 sets.
         sGXsfl_45_idx = "0001";
         nGXsfl_45_idx = 1;
         AV38Pgmname = "HRPT018";
         AV39Pgmdesc = "Reportes Omissos";
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      /* The page's declarations, each with the type its uses show. */
      private short nGotPars ;
      /// <summary>
      /// Any non-zero value, set in INITWEB, stops STARTIP2 and the page body from running.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 means the page is written as direct HTML: headers in WBIP0, the grid as a table and the
      /// form's close in WEIP2. 0 sends the grid as serialized data instead.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 45 only between RFIP2's Load and WBIP0, which clears it again.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short AV8AuxPagAtual ;
      private short AV14i ;
      /// <summary>
      /// Page size taken from the combo. S122 treats 0 as no size.
      /// </summary>
      private short AV18Mostrando2 ;
      /// <summary>
      /// Current page shown in the page combo, changed by the paging events.
      /// </summary>
      private short AV24PagAtual ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Borderwidth ;
      /// <summary>
      /// Number of rows sent in the last refresh, posted back as a hidden field.
      /// </summary>
      private int nRC_GXsfl_45 ;
      /// <summary>
      /// Next row to send, counting from 1.
      /// </summary>
      private int nGXsfl_45_idx=1 ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Width ;
      private int idxLst ;
      private int AV40GXV1 ;
      /// <summary>
      /// Number of matching reports, used by S122 to count pages.
      /// </summary>
      private int AV41TotalOmissos ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavAuxmsg_Visible ;
      private int edtavOmirptrucemi_Enabled ;
      private int edtavOmirptdtaassinatura_Enabled ;
      private int edtavOmirpterro_Enabled ;
      private int edtavOmirptdtahoraultimaexecucao_Enabled ;
      private int edtavOmirptintentos_Enabled ;
      private int edtavEditar_Enabled ;
      private long AV22OmiRptIntentos ;
      /// <summary>
      /// Count of pages. It is a long here, but the page fields are shorts, so E17IP2 narrows it.
      /// </summary>
      private long AV32TotalPaginas ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WBIP0 has written the form start in this request.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_45_Refreshing=false ;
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
      private string hsh ;
      /// <summary>
      /// Four-digit form of nGXsfl_45_idx, used as the row controls' name suffix.
      /// </summary>
      private string sGXsfl_45_idx="0001" ;
      private string AV38Pgmname ;
      private string AV39Pgmdesc ;
      private string AV13filRUC ;
      private string AV23OmiRptRucEmi ;
      private string AV33TotalRegistors ;
      private string AV37auxMsg ;
      private string AV21OmiRptErro ;
      private string AV11Editar ;
      private string GXt_char2 ;
      private string lblTxtmensagem_Caption ;
      private string lblTxttitulo_Caption ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Class ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxttitulo_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock9_Internalname ;
      private string edtavFilruc_Internalname ;
      private string edtavFilruc_Jsonclick ;
      private string edtavDatinicio_Internalname ;
      private string edtavDatinicio_Jsonclick ;
      private string edtavDatfim_Internalname ;
      private string edtavDatfim_Jsonclick ;
      private string tblTable2_Internalname ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblReprocessartodos_Internalname ;
      private string tblTbl_meio_Internalname ;
      private string edtavOmirptrucemi_Internalname ;
      private string edtavOmirptrucemi_Jsonclick ;
      private string edtavOmirptdtaassinatura_Internalname ;
      private string edtavOmirptdtaassinatura_Jsonclick ;
      private string edtavOmirpterro_Internalname ;
      private string edtavOmirpterro_Jsonclick ;
      private string edtavOmirptdtahoraultimaexecucao_Internalname ;
      private string edtavOmirptdtahoraultimaexecucao_Jsonclick ;
      private string edtavOmirptintentos_Internalname ;
      private string edtavOmirptintentos_Jsonclick ;
      private string edtavEditar_Internalname ;
      private string edtavEditar_Jsonclick ;
      private string edtavEditar_Link ;
      private string lblTextblock2_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string divSection2_Internalname ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTable4_Internalname ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblArrumando_ie_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable5_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTbl_principal_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string edtavAuxmsg_Internalname ;
      private string subGrddados_Internalname ;
      private DateTime AV10DatInicio ;
      private DateTime AV9DatFim ;
      private DateTime AV19OmiRptDtaAssinatura ;
      private DateTime AV20OmiRptDtaHoraUltimaExecucao ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Holds the grid's rows and properties, and is serialized into hidden fields when not
      /// wrapped.
      /// </summary>
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      /// <summary>
      /// Name–value pairs whose combined hash is sent as "hsh".
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV34VariaveisGlobais ;
      private GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> AV29SDTReportesOmissos ;
      private GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1 ;
      private SdtSDTReportesOmissos_SDTReportesOmissosItem AV30SDTReportesOmissosItem ;
   }
}
