/*
 * Serves a web page that lists the companies and branches a user may reach, with filters by code
 * and name, paging controls and a checkbox on each grid row that adds or removes that company from
 * the user's global company list. A request enters through webExecute, where INITWEB decodes the
 * first parameter to pick the request mode. The master page then drives ExecuteStartEvent (PA5L2
 * to set up controls, START5L2/STRUP5L0 to run the Start event and read posted values), EVT5L2 to
 * dispatch the posted event, and WE5L2 to refresh and render. Refresh runs E205L2 (record count,
 * page totals, button states) before E195L2 (cursor load, rows sent through sendrow_302), and the
 * nested wb_table methods write the HTML around them. Paging state travels between requests in
 * hidden fields: GRDDADOS_nFirstRecordOnPage, GRDDADOS_nEOF, GRDDADOS_Rows and nRC_GXsfl_30.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Metadata;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   /// <summary>
   /// Page class for the company/branch list. Implementing IRequiresSessionState makes ASP.NET give
   /// the handler read/write session access. The Start event needs that access to store the
   /// breadcrumb in AV9WebSession.
   /// </summary>
   public class pelnora036 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point of a request. It builds its own context and loads
      /// the data stores. It sets IsMain so that cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public pelnora036( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another object runs this page inside an existing context. IsMain is false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public pelnora036( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for running the page as a called object. It forwards to executePrivate, which
      /// clears isStatic and then runs the normal webExecute pipeline.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The checkbox and the two combo boxes must exist before initialize and
      /// initialize_properties set their Enabled and Visible values. For that reason webExecute and
      /// setparameters both call this method first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavSelecionado = new GXCheckbox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Decides the request mode from the first request parameter, after decryption. "dyncall"
      /// runs a dynamic call and returns. "gxajaxEvt" and "gxfullajaxEvt" are checked and then skip
      /// to the next parameter. "gxajaxNewRow_Grddados" renders extra grid rows and returns.
      /// Anything else counts as a plain request. A failed validity check in any branch sets
      /// GxWebError to 1, which stops webExecute and ExecuteStartEvent from rendering.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("Blank");
         initialize_properties( ) ;
         // nGotPars stays 0 for direct requests. getresponse sets it to 1 before rendering
         // embedded, so that path never parses request parameters here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because decryption replaces gxfirstwebparm. The plain-request
            // branch restores the original value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // The row count and start index arrive as text. NumberUtil.Val parses them,
               // Math.Round to 18 places leaves the value as it is, and the short cast truncates
               // toward zero. For example, "12" gives 12 and "3.7" gives 3.
               nRC_GXsfl_30 = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
               nGXsfl_30_idx = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
               // sGXsfl_30_idx is the zero-padded form of the index, such as "0003".
               // SubsflControlProps_302 uses it to build the row control names.
               sGXsfl_30_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrddados_newrow( ) ;
               return  ;
            }
            else
            {
               // A plain request is checked with IsValidAjaxCall(false). A normal page post is
               // therefore still validated, but not as an ajax call.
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

      /// <summary>
      /// The first use of the object creates the controls and calls initialize, guarded by the
      /// initialized flag. Outside ajax call mode, the master page is loaded by class name and
      /// given this object as its data area, and its webExecute renders the page. On an ajax
      /// request with no error, the response is either the JSON payload or, when an event stored a
      /// target in wjLoc, a redirect. cleanup runs in every path.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader and shares this page's
            // context, so both write into the same response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( (GxWebError == 0) && context.isAjaxRequest( ) )
            {
               context.enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means no event asked for a redirect, so the accumulated JSON
               // response is written. Otherwise the headers are rendered and the redirect is
               // dispatched, for example the one Start sets when the view permission flag is 0.
               if (string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)))
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     context.disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA5L2 always runs. START5L2, which runs the Start event and reads posted fields, runs only
      /// outside ajax call mode and when GxWebError is 0. The return value is 1 in ajax call mode
      /// and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5L2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5L2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the document head and the opening body and form tags. A BASE href is added only
      /// when sDynURL is set, which getresponse does for embedded rendering. The master page styles
      /// are added only when the page is not wrapped. The form posts back to pelnora036.aspx, and
      /// its hidden _EventName, _EventGridId and _EventRowId fields carry the event that EVT5L2
      /// reads on the next request.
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
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("gxcfg.js", "?20183517524481");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // These data attributes tell the client that the page has an Enter event, matching
         // HasEnterEvent returning true, and that Enter is not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body");
         // Builds the body style from the form colors. With the defaults from
         // initialize_properties (back 0xFFFFFF, text 0x0), it holds whatever BuildHTMLColor
         // returns for white and black.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // When nGXWrapped is 0, the body starts fully transparent through both opacity
            // properties.
            bodyStyle += ";-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\""+formatLink("pelnora036.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden submit button lets the browser's implicit submission on Enter post the form
         // even when it has several inputs.
         context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the hidden state that STRUP5L0 reads back on the next POST: the rendered row count,
      /// the first record offset, the end-of-data flag and the page size. It also writes the
      /// global-variables SDT and the current company fields. The state is sent before the closing
      /// form tag so that it is part of the posted form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_30", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_30), 4, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            // An ajax request sends the global-variables SDT as an attribute update. A full page
            // embeds it as a hidden SDT field.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV13VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV13VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPNOMSUCURSAL", A563EmpNomSucursal);
         GxWebStd.gx_hidden_field( context, "EMPNOMCOMERCIAL", A2EmpNomComercial);
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         GxWebStd.gx_hidden_field( context, "EMPCHAVEPARCEIRO", A508EmpChaveParceiro);
         GxWebStd.gx_hidden_field( context, "USRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A491UsrCodigo), 10, 0, ",", "")));
         // The zero-based offset of the first record on the current page. The subgrddados_* paging
         // methods move it, and E195L2 uses it to choose which records become rows.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         // SendState must come before the closing form tag so that the state fields are posted
         // with the next event.
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes content only outside ajax call mode and when GxWebError is 0. It wraps the WE5L2
      /// output in a div whose class is "gx-ct-body " plus the form class and "-fx". With an empty
      /// Form.Class the result is "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5L2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT5L2 ();
      }

      /// <summary>
      /// Returns true so the client treats Enter as an event. EVT5L2 routes "ENTER" to E115L2.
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
         return formatLink("pelnora036.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA036" ;
      }

      public override string GetPgmdesc( )
      {
         return "Lista de las empresas/sucursales del usuario" ;
      }

      /// <summary>
      /// Writes the page body. On the first call, while wbLoad is false, it writes the message list
      /// and the top of the table tree with generation on, plus the headers and form opening when
      /// wrapped. Later calls pass false, so nothing is written again, but the chain still reaches
      /// wb_table2_13_5L2e. There the rest of the page is written once RF5L2 has set wbEnd to 30.
      /// wbLoad becomes true at the end of the chain, in wb_table1_2_5L2e.
      /// </summary>
      protected void WB5L0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_302 calls WB5L0 before each row. The first row therefore triggers the full
         // top-of-page output, and every later row takes the false path.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_5L2( true) ;
         }
         else
         {
            wb_table1_2_5L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the rendering chain. It writes the footer with the "Volver" button, which
      /// posts the ECANCEL event, and the "Arriba" link that jumps to the MAINFORM anchor. Setting
      /// wbLoad here stops later WB5L0 calls from writing the page top again.
      /// </summary>
      protected void wb_table1_2_5L2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt(30,null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA036.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">");
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 1, "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</a>");
            GxWebStd.gx_div_end( context, "left", "top");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers and clears wjLoc and nUserReturn before STRUP5L0 runs the Start
      /// event. Clearing wjLoc first means only this request's Start can leave a redirect. The
      /// generator and description meta items are added only for non-SPA requests.
      /// </summary>
      protected void START5L2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_3_11-108056", 0) ;
            ((GXWebListControl)Form.Meta).addItem("description", "Lista de las empresas/sucursales del usuario", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP5L0( ) ;
      }

      /// <summary>
      /// Starts the page and then dispatches the posted event. getresponse uses it to run both
      /// steps back to back.
      /// </summary>
      protected void WS5L2( )
      {
         START5L2( ) ;
         EVT5L2( ) ;
      }

      /// <summary>
      /// Handles events only on a POST with no pending redirect, no user return and no error from
      /// reading the posted fields. The event name starts with a type character, and "M" events are
      /// ignored. For an "E" event, a name ending in "." is a form event, so "EENTER." becomes
      /// "ENTER". Otherwise the last four characters are a grid row number:
      /// "EVSELECIONADO.CLICK.0003" yields row "0003" and event "VSELECIONADO.CLICK".
      /// </summary>
      protected void EVT5L2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only marks the event as handled. No event routine runs for it.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Rfr0gs is cleared just before it is tested, so the Enter routine
                              // E115L2 runs on every ENTER post.
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: Enter */
                                 E115L2 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           // Each button and combo event sets wbHandled so the caller knows the
                           // post was consumed. It then runs the event routine, which changes the
                           // paging variables and asks the client for an ajax refresh.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E125L2 */
                           E125L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E135L2 */
                           E135L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E145L2 */
                           E145L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E155L2 */
                           E155L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E165L2 */
                           E165L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E175L2 */
                           E175L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // Only these prefixes are treated as row events. Any other name that ends
                        // in four characters is marked handled without running an event routine.
                        if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VSELECIONADO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VSELECIONADO.CLICK") == 0 ) )
                        {
                           // Turns the four-character suffix into the row index and re-pads it,
                           // for example "0003" to 3 and back to "0003". SubsflControlProps_302
                           // then aims every row control name at that row's posted inputs.
                           nGXsfl_30_idx = (short)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
                           SubsflControlProps_302( ) ;
                           // The posted checkbox state of the clicked row. E215L2 uses it to
                           // decide whether the company is added to or removed from the global
                           // list.
                           AV10Selecionado = StringUtil.StrToBool( cgiGet( chkavSelecionado_Internalname));
                           // The row code must lie between 0 and 9999999999 (ten digits). A value
                           // outside that range adds the GXM_badnum message, moves focus to the
                           // code field, sets wbErr and stores 0.
                           if ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODIGO");
                              GX_FocusControl = edtavGridempcodigo_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                              wbErr = true;
                              AV16GridEmpCodigo = 0;
                           }
                           else
                           {
                              AV16GridEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."));
                           }
                           // The row's name and tax-id cells are read as posted. E215L2 uses the
                           // branch name, or the commercial name when the branch name is blank, in
                           // its confirmation message.
                           AV46GridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
                           AV17GridEmpNomComercial = cgiGet( edtavGridempnomcomercial_Internalname);
                           AV18GridEmpRuc = cgiGet( edtavGridempruc_Internalname);
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E185L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Load */
                                 E195L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Refresh */
                                 E205L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VSELECIONADO.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E215L2 */
                                 E215L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                     }
                  }
                  // Any event whose type is not "M" is marked handled, even when no name above
                  // matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does nothing when a redirect is already pending. Otherwise it marks the refresh and runs
      /// Refresh. The form is closed only when the page is wrapped and Refresh did not set a
      /// redirect either.
      /// </summary>
      protected void WE5L2( )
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
      /// Runs once per object, guarded by nDonePA. It reads the site key and names the row checkbox
      /// after the current row suffix, which is "0001" before any row is rendered. It fills the
      /// page-size combo with 5, 10, 15, 20, 50 and 100 and passes AV6Mostrando2 through
      /// getValidValue against them. Outside ajax requests it puts the initial focus on the company
      /// code filter.
      /// </summary>
      protected void PA5L2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            GXCCtl = "vSELECIONADO_" + sGXsfl_30_idx;
            chkavSelecionado.Name = GXCCtl;
            chkavSelecionado.WebTags = "";
            chkavSelecionado.Caption = "";
            chkavSelecionado.CheckedValue = "false";
            cmbavMostrando2.Name = "vMOSTRANDO2";
            cmbavMostrando2.WebTags = "";
            cmbavMostrando2.addItem("5", "5", 0);
            cmbavMostrando2.addItem("10", "10", 0);
            cmbavMostrando2.addItem("15", "15", 0);
            cmbavMostrando2.addItem("20", "20", 0);
            cmbavMostrando2.addItem("50", "50", 0);
            cmbavMostrando2.addItem("100", "100", 0);
            if ( cmbavMostrando2.ItemCount > 0 )
            {
               AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)));
            }
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            // The page combo has no items at this point because E205L2 fills it on each refresh.
            // The value check is therefore skipped here.
            if ( cmbavPagatual.ItemCount > 0 )
            {
               AV42PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)));
            }
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEmpcodigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers the "gxajaxNewRow_Grddados" request. It renders rows through sendrow_302 while the
      /// row index is not above nRC_GXsfl_30, then returns the grid container in JavaScript form as
      /// the whole response.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_302( ) ;
         while ( nGXsfl_30_idx <= nRC_GXsfl_30 )
         {
            sendrow_302( ) ;
            // In last-page mode the index wraps back to 1 once it would pass the page size. For
            // example, with 10 rows per page, index 10 becomes 1 instead of 11.
            nGXsfl_30_idx = (short)(((subGrddados_Islastpage==1)&&(nGXsfl_30_idx+1>subGrddados_Recordsperpage( )) ? 1 : nGXsfl_30_idx+1));
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
            SubsflControlProps_302( ) ;
         }
         context.GX_webresponse.AddString(GrddadosContainer.ToJavascriptSource());
      }

      public void Refresh( )
      {
         RF5L2( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Puts the controls into their read-only state and sends each change to the ajax client. The
      /// row cells, total pages, total records and current page are disabled, and the current page
      /// field is hidden. The checkbox stays enabled, so it is the only editable cell in a row.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV50Pgmdesc = "Lista de las empresas/sucursales del usuario";
         AV49Pgmname = "PELNORA036";
         context.Gx_err = 0;
         chkavSelecionado.Enabled = 1;
         edtavTotalregistrosstr_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistrosstr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistrosstr_Enabled), 5, 0)));
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavGridempnomcomercial_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         edtavCurrentpage_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Enabled), 5, 0)));
      }

      /// <summary>
      /// Rebuilds the grid for the current filters and page. In ajax call mode the old rows are
      /// cleared first, so the refreshed page does not add to the previous one. The Refresh event
      /// E205L2 runs before the load so that the page size and page totals are set before E195L2
      /// uses them. The row index then restarts at 1.
      /// </summary>
      protected void RF5L2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 30;
         /* Execute user event: Refresh */
         E205L2 ();
         nGXsfl_30_idx = 1;
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
         nGXsfl_30_Refreshing = 1;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // PageSize comes from subGrddados_Recordsperpage, which is -1 when subGrddados_Rows is 0
         // or less.
         GrddadosContainer.PageSize = subGrddados_Recordsperpage( );
         if ( ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_302( ) ;
            E195L2 ();
            // A load that read records but sent no row means the first-record offset lies beyond
            // the filtered data. The offset is reset to the first page and the load runs again.
            // GRDDADOS_nGridOutOfScope limits this to one retry. For example, an offset of 20
            // after a filter leaves 5 records becomes 0, and records 0 to 4 are shown.
            if ( ( GRDDADOS_nCurrentRecord > 0 ) && ( GRDDADOS_nGridOutOfScope == 0 ) && ( nGXsfl_30_idx == 1 ) )
            {
               GRDDADOS_nCurrentRecord = 0;
               GRDDADOS_nGridOutOfScope = 1;
               subgrddados_firstpage( ) ;
               /* Execute user event: Load */
               E195L2 ();
            }
            // wbEnd = 30 tells wb_table2_13_5L2e that the rows are done, so it closes the grid and
            // writes the paging area and footer.
            wbEnd = 30;
            WB5L0( ) ;
         }
         nGXsfl_30_Refreshing = 0;
      }

      /// <summary>
      /// Page count by integer division, plus one page for a remainder. With 25 records and 10 per
      /// page, 25 % 10 is 5, so the second branch applies: 25 / 10 is 2.5, the long cast gives 2,
      /// and the result is 3. With 20 records the first branch gives exactly 2.
      /// </summary>
      protected int subGrddados_Pagecount( )
      {
         GRDDADOS_nRecordCount = subGrddados_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount/ (decimal)(subGrddados_Recordsperpage( ))), 18, MidpointRounding.AwayFromZero))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount/ (decimal)(subGrddados_Recordsperpage( ))), 18, MidpointRounding.AwayFromZero)))+1) ;
      }

      protected int subGrddados_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the page size when subGrddados_Rows is positive, for example 10 for 10. It returns
      /// -1 when it is 0, which callers such as E195L2 treat as unpaged through their
      /// subGrddados_Rows == 0 checks.
      /// </summary>
      protected int subGrddados_Recordsperpage( )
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

      protected int subGrddados_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Moves to the first page by setting the zero-based offset to 0. It returns 0.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page only when GRDDADOS_nEOF is 0, meaning the last load saw a record past
      /// the current page. It returns 0 when it moved and 2 when the data already ended. For
      /// example, an offset of 10 with 10 rows and nEOF 0 becomes 20. E165L2 adds a page on 0 and
      /// jumps to the total page count on 2.
      /// </summary>
      protected short subgrddados_nextpage( )
      {
         if ( GRDDADOS_nEOF == 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_Recordsperpage( ));
         }
         return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page when the offset is at least one page size, for example from 20 to 10
      /// with 10 rows, and returns 0. Otherwise it leaves the offset unchanged and returns 2, and
      /// E155L2 then sets the current page to 1.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Only sets subGrddados_Islastpage; the offset is not touched. With that flag, E195L2 sends
      /// every record to sendrow_302 and moves the offset to each record number that is a multiple
      /// of the page size. sendrow_302 wraps the row index back to 1 after a full page.
      /// </summary>
      protected short subgrddados_lastpage( )
      {
         subGrddados_Islastpage = 1;
         return (short)(0) ;
      }

      /// <summary>
      /// Converts a one-based page number into the zero-based offset. For example, page 3 with 10
      /// rows gives 20. Page 0 or a negative page gives 0.
      /// </summary>
      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Sets the fixed program name and description and the control states, runs the Start event,
      /// and then, on a POST only, reads the filters, the paging fields and the hidden grid state.
      /// Start runs before the posted values are read. The page size of 10 that Start sets is
      /// therefore replaced on every POST by the value posted from the combo.
      /// </summary>
      protected void STRUP5L0( )
      {
         /* Before Start, stand alone formulas. */
         AV50Pgmdesc = "Lista de las empresas/sucursales del usuario";
         AV49Pgmname = "PELNORA036";
         context.Gx_err = 0;
         chkavSelecionado.Enabled = 1;
         edtavTotalregistrosstr_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistrosstr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistrosstr_Enabled), 5, 0)));
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavGridempnomcomercial_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         edtavCurrentpage_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Enabled), 5, 0)));
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E185L2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11EmpCodigo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
            }
            else
            {
               AV11EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
            }
            // The name filter is upper-cased on the server as well, matching the "@!" picture and
            // the toUpperCase call the edit runs on blur.
            AV12EmpNome = StringUtil.Upper( cgiGet( edtavEmpnome_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)));
            AV41TotalRegistrosStr = cgiGet( edtavTotalregistrosstr_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41TotalRegistrosStr", AV41TotalRegistrosStr);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV42PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)));
            // Total pages and current page are read with a 0 to 9999 range check, matching their
            // four-digit pictures. Both fields are disabled and E205L2 recomputes them on refresh.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43TotalPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43TotalPaginas), 4, 0)));
            }
            else
            {
               AV43TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43TotalPaginas), 4, 0)));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
            }
            else
            {
               AV21CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
            }
            /* Read hidden variables. */
            nRC_GXsfl_30 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_30"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
            GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
            // The page size read here is only provisional. E205L2 sets subGrddados_Rows from
            // AV6Mostrando2 on the refresh that follows.
            subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E185L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. pnuc004 is called with 2 and fills AV13VariaveisGlobais by reference. The
      /// object name comes from pnuc115 when Isdorraviaweb is set, and is otherwise the program
      /// name "PELNORA036". pnuc002 returns four flags for that name. The view flag decides the
      /// redirect below. Start then sets the title and message captions, stores the breadcrumb in
      /// the session and sets the default page size.
      /// </summary>
      protected void E185L2( )
      {
         /* Start Routine */
         new pnuc004(context ).execute(  2, ref  AV13VariaveisGlobais) ;
         if ( AV13VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            GXt_char1 = AV45SisObjNome;
            new pnuc115(context ).execute( out  GXt_char1) ;
            AV45SisObjNome = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45SisObjNome", AV45SisObjNome);
         }
         else
         {
            AV45SisObjNome = AV49Pgmname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45SisObjNome", AV45SisObjNome);
         }
         new pnuc002(context ).execute(  AV45SisObjNome, out  AV31ObjUsrConsultar, out  AV32ObjUsrIncluir, out  AV33ObjUsrAlterar, out  AV34ObjUsrExcluir) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45SisObjNome", AV45SisObjNome);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31ObjUsrConsultar", StringUtil.Str( (decimal)(AV31ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ObjUsrIncluir", StringUtil.Str( (decimal)(AV32ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ObjUsrAlterar", StringUtil.Str( (decimal)(AV33ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34ObjUsrExcluir", StringUtil.Str( (decimal)(AV34ObjUsrExcluir), 1, 0));
         // No view permission: the redirect goes to pelnora004 with the screen name, and the query
         // string carries a 6-character checksum and is encrypted with the site key.
         if ( 0 == AV31ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // When the name is "PELNORA036", this plaintext is "pelnora004.aspx1,PELNORA036". Both
            // encoded values are unchanged by UrlEncode.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV45SisObjNome));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            context.wjLocDisableFrm = 1;
         }
         lblTxttitulo_Caption = AV50Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
         // The company-access caption starts empty. E215L2 fills it through pnuc109 after a
         // checkbox changes the list.
         lblTxbhtmlempresasacess_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbhtmlempresasacess_Internalname, "Caption", lblTxbhtmlempresasacess_Caption);
         GXt_char1 = "";
         // The on-screen hint text is passed through pnuc037 with 4. Its output string becomes the
         // message label caption.
         new pnuc037(context ).execute(  "seleccione los registros que desea mostrar en la lista de empresas/sucursales", 4, "", out GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         AV8SDTBRead.gxTpr_Nometelaatual = AV50Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SDTBRead", AV8SDTBRead);
         // The breadcrumb holds this screen's description and is stored in the session under
         // "Bread" as XML.
         AV9WebSession.Set("Bread", AV8SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         // Default page size for the first display. On a POST, STRUP5L0 replaces it with the
         // posted combo value.
         AV6Mostrando2 = 10;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)));
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E115L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event, fired by the Buscar button. It asks the client for an ajax refresh, so RF5L2
      /// runs again with the filters STRUP5L0 has just read.
      /// </summary>
      protected void E115L2( )
      {
         /* Enter Routine */
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Load event. The user type picks the cursor: "A" filters by company, "P" also by partner
      /// key, and any other value by the logged-in user. For each record it copies the fields into
      /// the grid variables and sets the checkbox when the company code is already in
      /// AV13VariaveisGlobais.Empresas. Paging is done here by counting records, not in the query.
      /// </summary>
      private void E195L2( )
      {
         /* Load Routine */
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor H005L2 */
            pr_default.dynParam(0, new Object[]{ new object[]{
                                                 AV11EmpCodigo ,
                                                 AV12EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV13VariaveisGlobais.gxTpr_Codigoempresa } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 4
                                                 }
            });
            // The name filter becomes a prefix pattern. "ACME" with trailing blanks becomes
            // "ACME%" because RTrim runs before the "%" is added.
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            // Cursor 0 takes the company code, the code filter and the name pattern twice.
            pr_default.execute(0, new Object[] {AV13VariaveisGlobais.gxTpr_Codigoempresa, AV11EmpCodigo, lV12EmpNome, lV12EmpNome});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = H005L2_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A563EmpNomSucursal = H005L2_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A2EmpNomComercial = H005L2_A2EmpNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2EmpNomComercial", A2EmpNomComercial);
               A156EmpRuc = H005L2_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               AV16GridEmpCodigo = A1EmpCodigo;
               AV46GridEmpNomSucursal = A563EmpNomSucursal;
               AV17GridEmpNomComercial = A2EmpNomComercial;
               AV18GridEmpRuc = A156EmpRuc;
               AV10Selecionado = false;
               AV52GXV1 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52GXV1), 8, 0)));
               // One-based scan of the user's company list. It stops at the first entry with the
               // same code, so the checkbox shows whether this company is already selected.
               while ( AV52GXV1 <= AV13VariaveisGlobais.gxTpr_Empresas.Count )
               {
                  AV14Empresa = (SdtVariaveisGlobais_EmpresasItem)(AV13VariaveisGlobais.gxTpr_Empresas.Item(AV52GXV1));
                  if ( AV14Empresa.gxTpr_Codigoempresa == A1EmpCodigo )
                  {
                     AV10Selecionado = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV52GXV1 = (int)(AV52GXV1+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52GXV1), 8, 0)));
               }
               // A record becomes a grid row in last-page mode, when the grid is unpaged (Rows 0),
               // or when its zero-based number falls in the window [offset, offset + page size).
               // For example, with offset 10 and size 10, records 10 to 19 are sent.
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) ) ) )
               {
                  sendrow_302( ) ;
                  GRDDADOS_nEOF = 1;
                  // In last-page mode the offset follows each record number that is a multiple of
                  // the page size. For example, with 10 rows, record 20 sets the offset to 20.
                  if ( ( subGrddados_Islastpage == 1 ) && ((int)((GRDDADOS_nCurrentRecord) % (subGrddados_Recordsperpage( )))) == 0 )
                  {
                     GRDDADOS_nFirstRecordOnPage = GRDDADOS_nCurrentRecord;
                  }
               }
               // Reading a record past the window sets GRDDADOS_nEOF back to 0, so
               // subgrddados_nextpage knows a further page exists.
               if ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) )
               {
                  GRDDADOS_nEOF = 0;
               }
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               pr_default.readNext(0);
            }
            // The cursor is closed after the loop so the same cursor number can be opened again on
            // the next load.
            pr_default.close(0);
         }
         else if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H005L3 */
            pr_default.dynParam(1, new Object[]{ new object[]{
                                                 AV11EmpCodigo ,
                                                 AV12EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV13VariaveisGlobais.gxTpr_Codigoempresa ,
                                                 A508EmpChaveParceiro ,
                                                 AV13VariaveisGlobais.gxTpr_Usrchaveparceiro } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 4, 7, 7
                                                 }
            });
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            pr_default.execute(1, new Object[] {AV13VariaveisGlobais.gxTpr_Codigoempresa, AV13VariaveisGlobais.gxTpr_Usrchaveparceiro, AV11EmpCodigo, lV12EmpNome, lV12EmpNome});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = H005L3_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A508EmpChaveParceiro = H005L3_A508EmpChaveParceiro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508EmpChaveParceiro", A508EmpChaveParceiro);
               A563EmpNomSucursal = H005L3_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A2EmpNomComercial = H005L3_A2EmpNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2EmpNomComercial", A2EmpNomComercial);
               A156EmpRuc = H005L3_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A563EmpNomSucursal = H005L3_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A2EmpNomComercial = H005L3_A2EmpNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2EmpNomComercial", A2EmpNomComercial);
               A156EmpRuc = H005L3_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               AV16GridEmpCodigo = A1EmpCodigo;
               AV46GridEmpNomSucursal = A563EmpNomSucursal;
               AV17GridEmpNomComercial = A2EmpNomComercial;
               AV18GridEmpRuc = A156EmpRuc;
               AV10Selecionado = false;
               AV54GXV2 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54GXV2), 8, 0)));
               while ( AV54GXV2 <= AV13VariaveisGlobais.gxTpr_Empresas.Count )
               {
                  AV14Empresa = (SdtVariaveisGlobais_EmpresasItem)(AV13VariaveisGlobais.gxTpr_Empresas.Item(AV54GXV2));
                  if ( AV14Empresa.gxTpr_Codigoempresa == A1EmpCodigo )
                  {
                     AV10Selecionado = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV54GXV2 = (int)(AV54GXV2+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54GXV2), 8, 0)));
               }
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) ) ) )
               {
                  sendrow_302( ) ;
                  GRDDADOS_nEOF = 1;
                  if ( ( subGrddados_Islastpage == 1 ) && ((int)((GRDDADOS_nCurrentRecord) % (subGrddados_Recordsperpage( )))) == 0 )
                  {
                     GRDDADOS_nFirstRecordOnPage = GRDDADOS_nCurrentRecord;
                  }
               }
               if ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) )
               {
                  GRDDADOS_nEOF = 0;
               }
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else
         {
            /* Using cursor H005L4 */
            pr_default.dynParam(2, new Object[]{ new object[]{
                                                 AV11EmpCodigo ,
                                                 AV12EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV13VariaveisGlobais.gxTpr_Codigoempresa ,
                                                 AV13VariaveisGlobais.gxTpr_Usuariologado ,
                                                 A491UsrCodigo } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 4, 4, 4
                                                 }
            });
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            pr_default.execute(2, new Object[] {AV13VariaveisGlobais.gxTpr_Usuariologado, AV13VariaveisGlobais.gxTpr_Codigoempresa, AV11EmpCodigo, lV12EmpNome, lV12EmpNome});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = H005L4_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A491UsrCodigo = H005L4_A491UsrCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A491UsrCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A491UsrCodigo), 10, 0)));
               A563EmpNomSucursal = H005L4_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A2EmpNomComercial = H005L4_A2EmpNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2EmpNomComercial", A2EmpNomComercial);
               A156EmpRuc = H005L4_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A563EmpNomSucursal = H005L4_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A2EmpNomComercial = H005L4_A2EmpNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2EmpNomComercial", A2EmpNomComercial);
               A156EmpRuc = H005L4_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               AV16GridEmpCodigo = A1EmpCodigo;
               AV46GridEmpNomSucursal = A563EmpNomSucursal;
               AV17GridEmpNomComercial = A2EmpNomComercial;
               AV18GridEmpRuc = A156EmpRuc;
               AV10Selecionado = false;
               AV56GXV3 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56GXV3), 8, 0)));
               while ( AV56GXV3 <= AV13VariaveisGlobais.gxTpr_Empresas.Count )
               {
                  AV14Empresa = (SdtVariaveisGlobais_EmpresasItem)(AV13VariaveisGlobais.gxTpr_Empresas.Item(AV56GXV3));
                  if ( AV14Empresa.gxTpr_Codigoempresa == A1EmpCodigo )
                  {
                     AV10Selecionado = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV56GXV3 = (int)(AV56GXV3+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56GXV3), 8, 0)));
               }
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) ) ) )
               {
                  sendrow_302( ) ;
                  GRDDADOS_nEOF = 1;
                  if ( ( subGrddados_Islastpage == 1 ) && ((int)((GRDDADOS_nCurrentRecord) % (subGrddados_Recordsperpage( )))) == 0 )
                  {
                     GRDDADOS_nFirstRecordOnPage = GRDDADOS_nCurrentRecord;
                  }
               }
               if ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_Recordsperpage( ) )
               {
                  GRDDADOS_nEOF = 0;
               }
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired makes it run once per request. It copies the page size
      /// into subGrddados_Rows, raises a page of 0 to 1, and gets the filtered total from pnuc070.
      /// It derives the page count and rebuilds the page combo around the current page. It then
      /// enables or greys out the First, Previous, Next and Last buttons.
      /// </summary>
      protected void E205L2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         subGrddados_Rows = AV6Mostrando2;
         if ( AV21CurrentPage == 0 )
         {
            AV21CurrentPage = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         new pnuc070(context ).execute(  AV11EmpCodigo,  AV12EmpNome, out  AV40TotalRegistros) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40TotalRegistros), 4, 0)));
         // Total pages is the total divided by the page size, rounded up. With 23 records and 10
         // per page, 2.3 truncates to 2, which is below 2.3, so the result is 3. With 20 records
         // the quotient 2.0 gives 2.
         AV39TotalPaginasAux = (decimal)(AV40TotalRegistros) / (decimal)(AV6Mostrando2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39TotalPaginasAux", StringUtil.LTrim( StringUtil.Str( AV39TotalPaginasAux, 6, 2)));
         if ( NumberUtil.Trunc( AV39TotalPaginasAux, 0) < AV39TotalPaginasAux )
         {
            AV43TotalPaginas = (short)(NumberUtil.Trunc( AV39TotalPaginasAux, 0)+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43TotalPaginas), 4, 0)));
         }
         else
         {
            AV43TotalPaginas = (short)(NumberUtil.Trunc( AV39TotalPaginasAux, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43TotalPaginas), 4, 0)));
         }
         AV41TotalRegistrosStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV40TotalRegistros), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41TotalRegistrosStr", AV41TotalRegistrosStr);
         // The page combo is emptied and refilled on every refresh. Its items always follow the
         // current total.
         cmbavPagatual.removeAllItems();
         // No records: the combo is disabled with a single "0" item, and the total, selected and
         // current page are all set to 0.
         if ( AV43TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("0", "0", 0);
            AV43TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43TotalPaginas), 4, 0)));
            AV42PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)));
            AV21CurrentPage = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         else if ( AV43TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("1", "1", 0);
            AV42PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)));
            AV43TotalPaginas = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43TotalPaginas), 4, 0)));
            AV21CurrentPage = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            // With more than one page, the combo lists pages from five before to five after the
            // current page, clipped to [1, total]. For example, current page 3 of 12 lists 1 to 8.
            AV19i = (short)(AV21CurrentPage-5);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19i), 4, 0)));
            while ( AV19i <= AV21CurrentPage+5 )
            {
               if ( ( AV19i > 0 ) && ( AV19i <= AV43TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV19i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV19i), 4, 0)), 0);
               }
               AV19i = (short)(AV19i+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19i), 4, 0)));
            }
            AV42PagAtual = AV21CurrentPage;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)));
         }
         // On page 1, First and Previous are inactive, and Next and Last are active only when
         // there is more than one page. On the last page only First and Previous are active. On
         // any other page all four are active. Each change is sent to the client as a class and
         // enabled-state update.
         if ( AV21CurrentPage == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            if ( AV43TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
         else
         {
            if ( AV21CurrentPage == AV43TotalPaginas )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
      }

      /// <summary>
      /// Page-size change: return to the first page and apply the new size to the grid before the
      /// ajax refresh.
      /// </summary>
      protected void E125L2( )
      {
         subgrddados_firstpage( ) ;
         AV21CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         subGrddados_Rows = AV6Mostrando2;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Page chosen from the combo: the current page follows the choice, and the offset is set
      /// through subgrddados_gotopage. For example, page 4 with 10 rows gives offset 30.
      /// </summary>
      protected void E135L2( )
      {
         AV21CurrentPage = AV42PagAtual;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         subgrddados_gotopage( AV42PagAtual) ;
         context.DoAjaxRefresh();
      }

      protected void E145L2( )
      {
         AV21CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Previous page: a result of 0 means the offset moved back, so the page number drops by one.
      /// A result of 2 means it was already within the first page, so the number becomes 1.
      /// </summary>
      protected void E155L2( )
      {
         AV44r = subgrddados_previouspage( ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44r", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44r), 4, 0)));
         if ( AV44r == 0 )
         {
            AV21CurrentPage = (short)(AV21CurrentPage-1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         else if ( AV44r == 2 )
         {
            AV21CurrentPage = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Next page: a result of 0 means the offset moved forward, so the page number rises by one.
      /// A result of 2 means the last load saw no further record, so the number becomes the total
      /// page count.
      /// </summary>
      protected void E165L2( )
      {
         AV44r = subgrddados_nextpage( ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44r", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44r), 4, 0)));
         if ( AV44r == 0 )
         {
            AV21CurrentPage = (short)(AV21CurrentPage+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         else if ( AV44r == 2 )
         {
            AV21CurrentPage = AV43TotalPaginas;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         }
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Last page: the page number becomes the total. subgrddados_lastpage switches E195L2 and
      /// sendrow_302 into last-page handling.
      /// </summary>
      protected void E175L2( )
      {
         AV21CurrentPage = AV43TotalPaginas;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21CurrentPage), 4, 0)));
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Checkbox click on a grid row. When checked, cursor 3 reads the clicked company, taking
      /// only the first record, and a new list item with its code, branch name, tax id, company
      /// name and branch code is added. When unchecked, the first list entry with the row's code is
      /// removed. Both paths set a confirmation message, then pass the list to pnuc004 with 1 and
      /// rebuild the company-access caption.
      /// </summary>
      protected void E215L2( )
      {
         /* Selecionado_Click Routine */
         if ( AV10Selecionado )
         {
            // A new item is created because AV14Empresa may still point at an element of the list
            // from the scans in E195L2. Filling that object would change the existing entry.
            AV14Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
            /* Using cursor H005L5 */
            pr_default.dynParam(3, new Object[]{ new object[]{
                                                 AV11EmpCodigo ,
                                                 AV12EmpNome ,
                                                 A1EmpCodigo ,
                                                 A2EmpNomComercial ,
                                                 A563EmpNomSucursal ,
                                                 AV16GridEmpCodigo } ,
                                                 new int[] {
                                                 4, 7, 4, 7, 7, 4
                                                 }
            });
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            lV12EmpNome = StringUtil.Concat( StringUtil.RTrim( AV12EmpNome), "%", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12EmpNome", AV12EmpNome);
            // Cursor 3 takes the clicked row's code first, then the same code filter and name
            // pattern as the load.
            pr_default.execute(3, new Object[] {AV16GridEmpCodigo, AV11EmpCodigo, lV12EmpNome, lV12EmpNome});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A2EmpNomComercial = H005L5_A2EmpNomComercial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2EmpNomComercial", A2EmpNomComercial);
               A1EmpCodigo = H005L5_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A563EmpNomSucursal = H005L5_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A156EmpRuc = H005L5_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A810EmpRazSocial = H005L5_A810EmpRazSocial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810EmpRazSocial", A810EmpRazSocial);
               A157EmpCodDGISucursal = H005L5_A157EmpCodDGISucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(A157EmpCodDGISucursal), 4, 0)));
               A810EmpRazSocial = H005L5_A810EmpRazSocial[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810EmpRazSocial", A810EmpRazSocial);
               AV14Empresa.gxTpr_Codigoempresa = A1EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14Empresa", AV14Empresa);
               AV14Empresa.gxTpr_Nomeempresa = A563EmpNomSucursal;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14Empresa", AV14Empresa);
               AV14Empresa.gxTpr_Rucempresa = A156EmpRuc;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14Empresa", AV14Empresa);
               AV14Empresa.gxTpr_Emprazsocial = A810EmpRazSocial;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14Empresa", AV14Empresa);
               AV14Empresa.gxTpr_Coddgisucursalempresa = A157EmpCodDGISucursal;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14Empresa", AV14Empresa);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
            AV13VariaveisGlobais.gxTpr_Empresas.Add(AV14Empresa, 0);
            GXt_char1 = "";
            // The message uses the branch name, or the commercial name when the branch name is
            // blank. For example, a blank branch with commercial name "ACME" gives "Sucursal ACME
            // agregada en la lista".
            new pnuc037(context ).execute(  "Sucursal "+(String.IsNullOrEmpty(StringUtil.RTrim( AV46GridEmpNomSucursal)) ? AV17GridEmpNomComercial : AV46GridEmpNomSucursal)+" agregada en la lista", 1, "", out GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         }
         else
         {
            // AV19i counts one-based positions alongside the iterator AV58GXV4. RemoveItem gets
            // the position of the matching entry.
            AV19i = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19i), 4, 0)));
            AV58GXV4 = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58GXV4), 8, 0)));
            while ( AV58GXV4 <= AV13VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV14Empresa = (SdtVariaveisGlobais_EmpresasItem)(AV13VariaveisGlobais.gxTpr_Empresas.Item(AV58GXV4));
               AV19i = (short)(AV19i+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19i), 4, 0)));
               if ( AV14Empresa.gxTpr_Codigoempresa == AV16GridEmpCodigo )
               {
                  // The loop breaks right after the removal, so the positions that shift behind
                  // the removed entry are never used.
                  AV13VariaveisGlobais.gxTpr_Empresas.RemoveItem((int)(AV19i));
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Sucursal "+(String.IsNullOrEmpty(StringUtil.RTrim( AV46GridEmpNomSucursal)) ? AV17GridEmpNomComercial : AV46GridEmpNomSucursal)+" eliminada de la lista", 1, "", out GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV58GXV4 = (int)(AV58GXV4+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58GXV4), 8, 0)));
            }
         }
         // pnuc004 is called with 1 and the updated list. Start called it with 2 to fill the list.
         new pnuc004(context ).execute(  1, ref  AV13VariaveisGlobais) ;
         GXt_char1 = "";
         // pnuc109 builds the company-access caption from the updated list, with true as its
         // second argument. The caption is sent to the client immediately.
         new pnuc109(context ).execute(  AV13VariaveisGlobais,  true, out  GXt_char1) ;
         lblTxbhtmlempresasacess_Caption = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbhtmlempresasacess_Internalname, "Caption", lblTxbhtmlempresasacess_Caption);
      }

      /// <summary>
      /// Outermost table: the message and company-access labels, then the title div, then the
      /// filter table through wb_table2_13_5L2. Each wb_tableN method writes its opening part and
      /// calls the next one, and each wb_tableNe method writes the closing part and calls its
      /// parent's. With false nothing is written, but the chain is still walked so the grid-end
      /// check in wb_table2_13_5L2e can write the rest of the page.
      /// </summary>
      protected void wb_table1_2_5L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable21_Internalname, tblTable21_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_PELNORA036.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbhtmlempresasacess_Internalname, lblTxbhtmlempresasacess_Caption, "", "", lblTxbhtmlempresasacess_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divCmd_pag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_PELNORA036.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_13_5L2( true) ;
         }
         else
         {
            wb_table2_13_5L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the grid header after the filters. A wrapped grid gets an HTML table with a title
      /// row: an untitled 22px checkbox column, "Código" at 80px, two 40% name columns and a hidden
      /// RUC column. An unwrapped grid gets its properties and five columns added to the JSON
      /// container. Once RF5L2 has set wbEnd to 30, it also closes the grid and continues down the
      /// chain.
      /// </summary>
      protected void wb_table2_13_5L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" gxgridid=\"30\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
               GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Title row class: style 0 appends "Title" to the grid class, giving "Grid
               // tab_masterTitle" for the default class. Style 1 appends "UniformTitle" and uses
               // the all-rows back color. Other styles append "Title" with title back style 1.
               if ( subGrddados_Backcolorstyle == 0 )
               {
                  subGrddados_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
               else
               {
                  subGrddados_Titlebackstyle = 1;
                  if ( subGrddados_Backcolorstyle == 1 )
                  {
                     subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                     if ( StringUtil.Len( subGrddados_Class) > 0 )
                     {
                        subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrddados_Class) > 0 )
                     {
                        subGrddados_Linesclass = subGrddados_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(22), 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(80), 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(40), 4, 0))+"%"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Nombre de la Sucursal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(40), 4, 0))+"%"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Nombre Comercial") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(94), 4, 0))+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "Grid Emp Ruc") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            }
            else
            {
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
               GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
               GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("CmpContext", "");
               GrddadosContainer.AddObjectProperty("InMasterPage", "false");
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV10Selecionado));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavSelecionado.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16GridEmpCodigo), 10, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempcodigo_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV46GridEmpNomSucursal);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempnomsucursal_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV17GridEmpNomComercial);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempnomcomercial_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV18GridEmpRuc));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempruc_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 30 )
         {
            wbEnd = 0;
            // The number of rendered rows is one less than the next free index. For example, after
            // ten rows the index is 11 and nRC_GXsfl_30 becomes 10. RenderHtmlCloseForm posts it
            // back in a hidden field.
            nRC_GXsfl_30 = (short)(nGXsfl_30_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GrddadosContainerDiv\" "+sStyleString+"></div>") ;
               // An unwrapped grid writes an empty div and sends the container as an ajax grid
               // assignment. The full container data goes in a hidden field only on normal page
               // loads. The values string is written on every path: as a hidden field for ajax or
               // SPA requests, or as a raw input otherwise.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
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
            wb_table3_36_5L2( true) ;
         }
         else
         {
            wb_table3_36_5L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the current-page field, which is hidden and disabled after the formulas, then
      /// closes the outer table and writes the footer through wb_table1_2_5L2e.
      /// </summary>
      protected void wb_table3_36_5L2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Active data edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_30_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CurrentPage), 4, 0, ",", "")), ((edtavCurrentpage_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21CurrentPage), "ZZZ9")) : context.localUtil.Format( (decimal)(AV21CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,73);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCurrentpage_Jsonclick, 0, "Attribute", "", "", "", edtavCurrentpage_Visible, edtavCurrentpage_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_5L2e( true) ;
         }
         else
         {
            wb_table1_2_5L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the full-width paging table and its "paginacao" div, then continues with the inner
      /// paging table.
      /// </summary>
      protected void wb_table3_36_5L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable_tudopaginacao_Internalname, tblTable_tudopaginacao_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
            wb_table4_40_5L2( true) ;
         }
         else
         {
            wb_table4_40_5L2( false) ;
         }
         return  ;
      }

      protected void wb_table4_40_5L2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_36_5L2e( true) ;
         }
         else
         {
            wb_table3_36_5L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the record summary: "Mostrando", the page-size combo, "de", the read-only record
      /// total and "registro(s)". It then opens the section that holds the navigation buttons.
      /// </summary>
      protected void wb_table4_40_5L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable_innerpaginacao_Internalname, tblTable_innerpaginacao_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockmostrando_Internalname, "Mostrando", "", "", lblTextblockmostrando_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_PELNORA036.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'"+sGXsfl_30_idx+"',0)\"";
            // The combo's event string "EVMOSTRANDO2.CLICK." reaches EVT5L2. There the leading "E"
            // and the trailing dot are removed, leaving "VMOSTRANDO2.CLICK", which runs E125L2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+""+";gx.evt.onblur(this,45);\"", "", true, "HLP_PELNORA036.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource());
            context.WriteHtmlText( "&nbsp;de ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'"+sGXsfl_30_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalregistrosstr_Internalname, AV41TotalRegistrosStr, StringUtil.RTrim( context.localUtil.Format( AV41TotalRegistrosStr, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+""+";gx.evt.onblur(this,46);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistrosstr_Jsonclick, 0, "", "", "", "", 1, edtavTotalregistrosstr_Enabled, 1, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "left", "HLP_PELNORA036.htm");
            context.WriteHtmlText( "&nbsp; ") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_PELNORA036.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
            wb_table5_50_5L2( true) ;
         }
         else
         {
            wb_table5_50_5L2( false) ;
         }
         return  ;
      }

      protected void wb_table5_50_5L2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_40_5L2e( true) ;
         }
         else
         {
            wb_table4_40_5L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the First and Previous buttons. Their class and enabled state come from E205L2, and
      /// they post E'PRIMEIRO'. and E'ANTERIOR'., which EVT5L2 routes to E145L2 and E155L2.
      /// </summary>
      protected void wb_table5_50_5L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblArrumando_ie_Internalname, tblArrumando_ie_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt(30,null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA036.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt(30,null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_56_5L2( true) ;
         }
         else
         {
            wb_table6_56_5L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the Next and Last buttons. They post E'PROXIMO'. and E'ULTIMO'., which EVT5L2
      /// routes to E165L2 and E175L2, and their state comes from E205L2.
      /// </summary>
      protected void wb_table6_56_5L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt(30,null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA036.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt(30,null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_50_5L2e( true) ;
         }
         else
         {
            wb_table5_50_5L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes "Página", the page combo and "de" with the read-only total pages. The combo posts
      /// EVPAGATUAL.CLICK., handled by E135L2, and its enabled state and items come from E205L2.
      /// </summary>
      protected void wb_table6_56_5L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='fontePadrao'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:9px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:63px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'"+sGXsfl_30_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+""+";gx.evt.onblur(this,63);\"", "", true, "HLP_PELNORA036.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_30_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43TotalPaginas), 4, 0, ",", "")), ((edtavTotalpaginas_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43TotalPaginas), "ZZZ9")) : context.localUtil.Format( (decimal)(AV43TotalPaginas), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,68);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "right", "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_56_5L2e( true) ;
         }
         else
         {
            wb_table6_56_5L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Filter table: labels, the company code edit, the upper-case name edit, and the Buscar
      /// button. The button posts EENTER., which runs E115L2 and refreshes the grid.
      /// </summary>
      protected void wb_table2_13_5L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "", 0, "left", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Código", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Nombre", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'"+sGXsfl_30_idx+"',0)\"";
            // The code filter uses the "ZZZZZZZZZ9" picture, ten digits with leading zeros
            // suppressed. After LTrim, 42 shows as "42".
            GxWebStd.gx_single_line_edit( context, edtavEmpcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpcodigo_Jsonclick, 0, "Teste", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'"+sGXsfl_30_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpnome_Internalname, AV12EmpNome, StringUtil.RTrim( context.localUtil.Format( AV12EmpNome, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpnome_Jsonclick, 0, "Teste", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 120, 0, 0, 0, 1, -1, -1, true, "Nome", "left", "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt(30,null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Pesquisar os Filtros Acima", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA036.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_13_5L2e( true) ;
         }
         else
         {
            wb_table2_13_5L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Prepares the object for embedded use by creating the controls and initializing fields. The
      /// obj parameter is not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page inside another response. The context's message list is swapped for a
      /// local one, and the page is marked as having its parameters and as wrapped. The start,
      /// event and end phases run, and then the original message list and wrapped state are
      /// restored. The method returns an empty string; the markup is written into the response
      /// through the context.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         context.SetDefaultTheme("Blank");
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA5L2( ) ;
         WS5L2( ) ;
         WE5L2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet, then every script listed in Form.Jscriptsrc, walked with a
      /// one-based index.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?14502276");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20183517524621");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 108056));
         context.AddJavascriptSource("pelnora036.js", "?20183517524622");
      }

      /// <summary>
      /// Points the row control names at the current row by adding the four-digit suffix. For
      /// example, index 7 gives "vGRIDEMPCODIGO_0007". It must run after every change of
      /// sGXsfl_30_idx, or cgiGet and the rendered cells would use another row's names.
      /// </summary>
      protected void SubsflControlProps_302( )
      {
         chkavSelecionado_Internalname = "vSELECIONADO_"+sGXsfl_30_idx;
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_30_idx;
         edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_"+sGXsfl_30_idx;
         edtavGridempnomcomercial_Internalname = "vGRIDEMPNOMCOMERCIAL_"+sGXsfl_30_idx;
         edtavGridempruc_Internalname = "vGRIDEMPRUC_"+sGXsfl_30_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_302, but built from sGXsfl_30_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_302( )
      {
         chkavSelecionado_Internalname = "vSELECIONADO_"+sGXsfl_30_fel_idx;
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO_"+sGXsfl_30_fel_idx;
         edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL_"+sGXsfl_30_fel_idx;
         edtavGridempnomcomercial_Internalname = "vGRIDEMPNOMCOMERCIAL_"+sGXsfl_30_fel_idx;
         edtavGridempruc_Internalname = "vGRIDEMPRUC_"+sGXsfl_30_fel_idx;
      }

      /// <summary>
      /// Renders one grid row from the current grid variables. WB5L0 runs first so the top of the
      /// page and the grid start exist before the first row. A row is added only when the grid is
      /// unpaged or the index is within the page size. The row then gets a line class from the
      /// back-color style and five cells. Afterwards the index advances and the control names move
      /// to the next row.
      /// </summary>
      protected void sendrow_302( )
      {
         SubsflControlProps_302( ) ;
         WB5L0( ) ;
         // With 10 rows per page, index 11 is not rendered. With Rows 0 every call renders.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_30_idx <= subGrddados_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            if ( subGrddados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrddados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddados_Backstyle = 0;
               subGrddados_Backcolor = subGrddados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Uniform";
               }
            }
            else if ( subGrddados_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrddados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
               subGrddados_Backcolor = 0;
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrddados_Backstyle = 1;
               // Report style alternates by index parity: an even index such as 2 takes the "Even"
               // class, and an odd index takes "Odd". The back color is 0 either way.
               if ( ((int)((nGXsfl_30_idx) % (2))) == 0 )
               {
                  subGrddados_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Even";
                  }
               }
               else
               {
                  subGrddados_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
               }
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_30_idx+"\">") ;
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td"+" valign=\""+"middle"+"\""+" align=\""+""+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            if ( ( chkavSelecionado.Enabled != 0 ) && ( chkavSelecionado.Visible != 0 ) )
            {
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_30_idx+"',30)\"";
            }
            else
            {
               TempTags = "  ";
            }
            ClassString = subGrddados_Linesclass;
            StyleString = "";
            // The checkbox cell gets focus, click and blur handlers only when it is enabled and
            // visible. On click it toggles the value, runs the client event e215l2_client and
            // fires onchange.
            GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavSelecionado_Internalname,StringUtil.BoolToStr( AV10Selecionado),"","",(short)-1,chkavSelecionado.Enabled,"true","",StyleString,ClassString,"",TempTags+((chkavSelecionado.Enabled!=0)&&(chkavSelecionado.Visible!=0) ? " onclick=\"gx.fn.checkboxClick(31, this, 'true', 'false');gx.ajax.executeCliEvent('e215l2_client',this, event);gx.evt.onchange(this);\" " : " ")+((chkavSelecionado.Enabled!=0)&&(chkavSelecionado.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,31);\"" : " ")});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td"+" valign=\""+"middle"+"\""+" align=\""+"right"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            if ( ( edtavGridempcodigo_Enabled != 0 ) && ( edtavGridempcodigo_Visible != 0 ) )
            {
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_30_idx+"',30)\"";
            }
            else
            {
               TempTags = "  ";
            }
            ROClassString = subGrddados_Linesclass;
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16GridEmpCodigo), 10, 0, ",", "")),((edtavGridempcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16GridEmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV16GridEmpCodigo), "ZZZZZZZZZ9")),TempTags+((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,32);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridempcodigo_Jsonclick,(short)0,subGrddados_Linesclass,"",ROClassString,"",(short)-1,(int)edtavGridempcodigo_Enabled,(short)0,"text","",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)30,(short)0,(short)-1,(short)0,(bool)true,"","right"});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td"+" valign=\""+"middle"+"\""+" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            if ( ( edtavGridempnomsucursal_Enabled != 0 ) && ( edtavGridempnomsucursal_Visible != 0 ) )
            {
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_30_idx+"',30)\"";
            }
            else
            {
               TempTags = "  ";
            }
            ROClassString = subGrddados_Linesclass;
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempnomsucursal_Internalname, AV46GridEmpNomSucursal, "",TempTags+((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,33);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridempnomsucursal_Jsonclick,(short)0,subGrddados_Linesclass,"",ROClassString,"",(short)-1,(int)edtavGridempnomsucursal_Enabled,(short)0,"text","",(short)40,"%",(short)17,"px",(short)20,(short)0,(short)0,(short)30,(short)0,(short)-1,(short)-1,(bool)true,"","left"});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td"+" valign=\""+"middle"+"\""+" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            if ( ( edtavGridempnomcomercial_Enabled != 0 ) && ( edtavGridempnomcomercial_Visible != 0 ) )
            {
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'"+sGXsfl_30_idx+"',30)\"";
            }
            else
            {
               TempTags = "  ";
            }
            ROClassString = subGrddados_Linesclass;
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempnomcomercial_Internalname, AV17GridEmpNomComercial, "",TempTags+((edtavGridempnomcomercial_Enabled!=0)&&(edtavGridempnomcomercial_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempnomcomercial_Enabled!=0)&&(edtavGridempnomcomercial_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,34);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridempnomcomercial_Jsonclick,(short)0,subGrddados_Linesclass,"",ROClassString,"",(short)-1,(int)edtavGridempnomcomercial_Enabled,(short)0,"text","",(short)40,"%",(short)17,"px",(short)30,(short)0,(short)0,(short)30,(short)0,(short)-1,(short)-1,(bool)true,"","left"});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td"+" valign=\""+"middle"+"\""+" align=\""+"left"+"\""+" style=\""+"display:none;"+"\""+">") ;
            }
            /* Subfile cell */
            if ( ( edtavGridempruc_Enabled != 0 ) && ( edtavGridempruc_Visible != 0 ) )
            {
               TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_30_idx+"',30)\"";
            }
            else
            {
               TempTags = "  ";
            }
            // The tax-id cell uses the fixed "Attribute" class instead of the line class.
            // initialize_properties sets its visibility to 0, so it stays hidden, like its header
            // cell.
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempruc_Internalname, StringUtil.RTrim( AV18GridEmpRuc), "",TempTags+((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,35);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"",(short)0,(int)edtavGridempruc_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)30,(short)1,(short)-1,(short)-1,(bool)true,"","left"});
            GrddadosContainer.AddRow(GrddadosRow);
            // Advances the row index with the same last-page wrap as gxnrGrddados_newrow. It then
            // re-pads the string form and renames the controls for the next row.
            nGXsfl_30_idx = (short)(((subGrddados_Islastpage==1)&&(nGXsfl_30_idx+1>subGrddados_Recordsperpage( )) ? 1 : nGXsfl_30_idx+1));
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
            SubsflControlProps_302( ) ;
         }
         /* End function sendrow_302 */
      }

      /// <summary>
      /// Sets the HTML ids of the page controls. These ids must match the names cgiGet reads in
      /// STRUP5L0 and EVT5L2 and the targets of the ajax property updates.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbhtmlempresasacess_Internalname = "TXBHTMLEMPRESASACESS";
         lblTxttitulo_Internalname = "TXTTITULO";
         divCmd_pag_Internalname = "CMD_PAG";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavEmpnome_Internalname = "vEMPNOME";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         tblTable2_Internalname = "TABLE2";
         lblTextblockmostrando_Internalname = "TEXTBLOCKMOSTRANDO";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistrosstr_Internalname = "vTOTALREGISTROSSTR";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         divSection1_Internalname = "SECTION1";
         tblTable_innerpaginacao_Internalname = "TABLE_INNERPAGINACAO";
         tblArrumando_ie_Internalname = "ARRUMANDO_IE";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable3_Internalname = "TABLE3";
         tblTable_tudopaginacao_Internalname = "TABLE_TUDOPAGINACAO";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         tblTable21_Internalname = "TABLE21";
         div_Internalname = "";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         div_Internalname = "";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Default control state before the formulas run. Every cell starts enabled, the RUC cell is
      /// hidden, the paging buttons start with First and Previous inactive, and the grid starts
      /// unpaged with Rows 0. The Start sequence then disables the read-only fields and E205L2 sets
      /// the real page size.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavGridempruc_Jsonclick = "";
         edtavGridempruc_Visible = 0;
         edtavGridempnomcomercial_Jsonclick = "";
         edtavGridempnomcomercial_Visible = -1;
         edtavGridempnomsucursal_Jsonclick = "";
         edtavGridempnomsucursal_Visible = -1;
         edtavGridempcodigo_Jsonclick = "";
         edtavGridempcodigo_Visible = -1;
         chkavSelecionado.Visible = -1;
         edtavEmpnome_Jsonclick = "";
         edtavEmpcodigo_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0x0);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         edtavTotalregistrosstr_Jsonclick = "";
         edtavTotalregistrosstr_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistrosstr_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavCurrentpage_Jsonclick = "";
         edtavCurrentpage_Enabled = 1;
         edtavCurrentpage_Visible = 1;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         edtavGridempruc_Enabled = 1;
         edtavGridempnomcomercial_Enabled = 1;
         edtavGridempnomsucursal_Enabled = 1;
         edtavGridempcodigo_Enabled = 1;
         chkavSelecionado.Enabled = 1;
         subGrddados_Class = "Grid tab_master";
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxbhtmlempresasacess_Caption = "TXBHTMLEmpresasAcess";
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Lista de las empresas/sucursales del usuario";
      }

      protected override Boolean IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes the response buffer and closes cursors. Connections are closed only when IsMain is
      /// set, meaning this object built its own context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer( );
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string and object field a starting value and creates the grid, session, SDT
      /// and message-list objects. The current page starts at 1. The one-element H005L* arrays
      /// receive the current row of cursors 0 to 3, in the order registered with the data store
      /// provider. The fixed formula values are applied again at the end.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV13VariaveisGlobais = new SdtVariaveisGlobais(context);
         A563EmpNomSucursal = "";
         A2EmpNomComercial = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         chkavSelecionado_Internalname = "";
         edtavGridempcodigo_Internalname = "";
         AV46GridEmpNomSucursal = "";
         edtavGridempnomsucursal_Internalname = "";
         AV17GridEmpNomComercial = "";
         edtavGridempnomcomercial_Internalname = "";
         AV18GridEmpRuc = "";
         edtavGridempruc_Internalname = "";
         GXKey = "";
         GXCCtl = "";
         GrddadosContainer = new GXWebGrid( context);
         AV50Pgmdesc = "";
         AV49Pgmname = "";
         AV12EmpNome = "";
         AV41TotalRegistrosStr = "";
         AV21CurrentPage = 1;
         AV45SisObjNome = "";
         GXEncryptionTmp = "";
         AV8SDTBRead = new SdtSDTBread(context);
         AV9WebSession = context.GetSession();
         scmdbuf = "";
         lV12EmpNome = "";
         H005L2_A1EmpCodigo = new long[1] ;
         H005L2_A563EmpNomSucursal = new String[] {""} ;
         H005L2_A2EmpNomComercial = new String[] {""} ;
         H005L2_A156EmpRuc = new String[] {""} ;
         AV14Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         H005L3_A169ProCodigo = new long[1] ;
         H005L3_A1EmpCodigo = new long[1] ;
         H005L3_A508EmpChaveParceiro = new String[] {""} ;
         H005L3_A563EmpNomSucursal = new String[] {""} ;
         H005L3_A2EmpNomComercial = new String[] {""} ;
         H005L3_A156EmpRuc = new String[] {""} ;
         H005L4_A1EmpCodigo = new long[1] ;
         H005L4_A491UsrCodigo = new long[1] ;
         H005L4_A563EmpNomSucursal = new String[] {""} ;
         H005L4_A2EmpNomComercial = new String[] {""} ;
         H005L4_A156EmpRuc = new String[] {""} ;
         H005L5_A2EmpNomComercial = new String[] {""} ;
         H005L5_A1EmpCodigo = new long[1] ;
         H005L5_A563EmpNomSucursal = new String[] {""} ;
         H005L5_A156EmpRuc = new String[] {""} ;
         H005L5_A810EmpRazSocial = new String[] {""} ;
         H005L5_A157EmpCodDGISucursal = new short[1] ;
         A810EmpRazSocial = "";
         GXt_char1 = "";
         sStyleString = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxbhtmlempresasacess_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         subGrddados_Linesclass = "";
         GrddadosColumn = new GXWebColumn();
         lblTextblockmostrando_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         ROClassString = "";
         // The provider binds each cursor's output columns to these arrays in order. After every
         // read, element [0] holds the current record, which E195L2 and E215L2 copy into the A*
         // fields.
         pr_default = new DataStoreProvider(context, new pelnora036__default(),
            new Object[][] {
                new Object[] {
               H005L2_A1EmpCodigo, H005L2_A563EmpNomSucursal, H005L2_A2EmpNomComercial, H005L2_A156EmpRuc
               }
               , new Object[] {
               H005L3_A169ProCodigo, H005L3_A1EmpCodigo, H005L3_A508EmpChaveParceiro, H005L3_A563EmpNomSucursal, H005L3_A2EmpNomComercial, H005L3_A156EmpRuc
               }
               , new Object[] {
               H005L4_A1EmpCodigo, H005L4_A491UsrCodigo, H005L4_A563EmpNomSucursal, H005L4_A2EmpNomComercial, H005L4_A156EmpRuc
               }
               , new Object[] {
               H005L5_A2EmpNomComercial, H005L5_A1EmpCodigo, H005L5_A563EmpNomSucursal, H005L5_A156EmpRuc, H005L5_A810EmpRazSocial, H005L5_A157EmpCodDGISucursal
               }
            }
         );
         AV50Pgmdesc = "Lista de las empresas/sucursales del usuario";
         AV49Pgmname = "PELNORA036";
         /* GeneXus formulas. */
         AV50Pgmdesc = "Lista de las empresas/sucursales del usuario";
         AV49Pgmname = "PELNORA036";
         context.Gx_err = 0;
         chkavSelecionado.Enabled = 1;
         edtavTotalregistrosstr_Enabled = 0;
         edtavCurrentpage_Visible = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavGridempnomcomercial_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         edtavCurrentpage_Enabled = 0;
      }

      /// <summary>
      /// One-based index of the grid row being rendered or read. sGXsfl_30_idx holds its
      /// zero-padded four-character form, such as "0001".
      /// </summary>
      private short nGXsfl_30_idx=1 ;
      private short nGXsfl_30_Refreshing=0 ;
      private String sGXsfl_30_idx="0001" ;
      private String sGXsfl_30_fel_idx="0001" ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Number of rows rendered in the last response. It is posted back in a hidden field and
      /// bounds the rows gxnrGrddados_newrow renders.
      /// </summary>
      private short nRC_GXsfl_30 ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 after a record was sent as a row. It goes back to 0 when the load reads a record beyond
      /// the current page, which allows subgrddados_nextpage to move on.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// Page size chosen in the combo: one of 5, 10, 15, 20, 50 or 100, set to 10 by Start.
      /// </summary>
      private short AV6Mostrando2 ;
      private short AV42PagAtual ;
      private short subGrddados_Backcolorstyle ;
      private short AV43TotalPaginas ;
      /// <summary>
      /// One-based current page shown to the user. E205L2 sets it to 0 when there are no records.
      /// </summary>
      private short AV21CurrentPage ;
      private short AV31ObjUsrConsultar ;
      private short AV32ObjUsrIncluir ;
      private short AV33ObjUsrAlterar ;
      private short AV34ObjUsrExcluir ;
      private short AV40TotalRegistros ;
      private short AV19i ;
      private short AV44r ;
      private short A157EmpCodDGISucursal ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      private short nGXWrapped ;
      private short subGrddados_Backstyle ;
      /// <summary>
      /// Rows per page used for paging. A value of 0 means every record is rendered.
      /// </summary>
      private int subGrddados_Rows ;
      /// <summary>
      /// Set to 1 by subgrddados_lastpage. It changes how E195L2 picks rows and how the row index
      /// wraps.
      /// </summary>
      private int subGrddados_Islastpage ;
      private int edtavTotalregistrosstr_Enabled ;
      private int edtavCurrentpage_Visible ;
      private int edtavGridempcodigo_Enabled ;
      private int edtavGridempnomsucursal_Enabled ;
      private int edtavGridempnomcomercial_Enabled ;
      private int edtavGridempruc_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavCurrentpage_Enabled ;
      private int subGrddados_Width ;
      private int GRDDADOS_nGridOutOfScope ;
      private int AV52GXV1 ;
      private int AV54GXV2 ;
      private int AV56GXV3 ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int AV58GXV4 ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int idxLst ;
      private int subGrddados_Backcolor ;
      private int edtavGridempcodigo_Visible ;
      private int edtavGridempnomsucursal_Visible ;
      private int edtavGridempnomcomercial_Visible ;
      private int edtavGridempruc_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalregistrosstr_Backcolor ;
      /// <summary>
      /// Zero-based number of the first record on the current page.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private long AV16GridEmpCodigo ;
      /// <summary>
      /// Zero-based count of records read by the load. It is compared against the page window.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nRecordCount ;
      private long AV11EmpCodigo ;
      private long AV13VariaveisGlobais_gxTpr_Codigoempresa ;
      private long AV13VariaveisGlobais_gxTpr_Usuariologado ;
      private decimal AV39TotalPaginasAux ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String A156EmpRuc ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtnvoltar_Internalname ;
      private String bttBtnvoltar_Jsonclick ;
      private String lblTxbtopo_Internalname ;
      private String lblTxbtopo_Jsonclick ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String chkavSelecionado_Internalname ;
      private String edtavGridempcodigo_Internalname ;
      private String edtavGridempnomsucursal_Internalname ;
      private String edtavGridempnomcomercial_Internalname ;
      private String AV18GridEmpRuc ;
      private String edtavGridempruc_Internalname ;
      private String GXKey ;
      private String GXCCtl ;
      private String edtavEmpcodigo_Internalname ;
      private String AV50Pgmdesc ;
      private String AV49Pgmname ;
      private String edtavTotalregistrosstr_Internalname ;
      private String edtavCurrentpage_Internalname ;
      private String edtavTotalpaginas_Internalname ;
      private String edtavEmpnome_Internalname ;
      private String cmbavMostrando2_Internalname ;
      private String cmbavPagatual_Internalname ;
      private String GXEncryptionTmp ;
      private String lblTxttitulo_Caption ;
      private String lblTxttitulo_Internalname ;
      private String lblTxbhtmlempresasacess_Caption ;
      private String lblTxbhtmlempresasacess_Internalname ;
      private String lblTxtmensagem_Caption ;
      private String lblTxtmensagem_Internalname ;
      private String scmdbuf ;
      private String bttBtn_primeiro_Class ;
      private String bttBtn_primeiro_Internalname ;
      private String bttBtn_anterior_Class ;
      private String bttBtn_anterior_Internalname ;
      private String bttBtn_proximo_Class ;
      private String bttBtn_proximo_Internalname ;
      private String bttBtn_ultimo_Class ;
      private String bttBtn_ultimo_Internalname ;
      private String GXt_char1 ;
      private String sStyleString ;
      private String tblTable21_Internalname ;
      private String lblTxtmensagem_Jsonclick ;
      private String lblTxbhtmlempresasacess_Jsonclick ;
      private String divCmd_pag_Internalname ;
      private String lblTxttitulo_Jsonclick ;
      private String subGrddados_Internalname ;
      private String subGrddados_Class ;
      private String subGrddados_Linesclass ;
      private String edtavCurrentpage_Jsonclick ;
      private String tblTable_tudopaginacao_Internalname ;
      private String tblTable_innerpaginacao_Internalname ;
      private String lblTextblockmostrando_Internalname ;
      private String lblTextblockmostrando_Jsonclick ;
      private String cmbavMostrando2_Jsonclick ;
      private String edtavTotalregistrosstr_Jsonclick ;
      private String lblTextblock666_Internalname ;
      private String lblTextblock666_Jsonclick ;
      private String divSection1_Internalname ;
      private String tblArrumando_ie_Internalname ;
      private String bttBtn_primeiro_Jsonclick ;
      private String bttBtn_anterior_Jsonclick ;
      private String bttBtn_proximo_Jsonclick ;
      private String bttBtn_ultimo_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String cmbavPagatual_Jsonclick ;
      private String edtavTotalpaginas_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String edtavEmpcodigo_Jsonclick ;
      private String edtavEmpnome_Jsonclick ;
      private String bttBtnpesquisar_Internalname ;
      private String bttBtnpesquisar_Jsonclick ;
      private String ROClassString ;
      private String edtavGridempcodigo_Jsonclick ;
      private String edtavGridempnomsucursal_Jsonclick ;
      private String edtavGridempnomcomercial_Jsonclick ;
      private String edtavGridempruc_Jsonclick ;
      private String div_Internalname ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      /// <summary>
      /// Refresh marker. WE5L2 sets it before Refresh, and the ENTER branch clears it before
      /// running E115L2.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV10Selecionado ;
      private bool returnInSub ;
      /// <summary>
      /// Set by the first E205L2 call in a request, so the Refresh event is not repeated within
      /// that request.
      /// </summary>
      private bool gx_refresh_fired ;
      private String A563EmpNomSucursal ;
      private String A2EmpNomComercial ;
      private String A508EmpChaveParceiro ;
      private String AV46GridEmpNomSucursal ;
      private String AV17GridEmpNomComercial ;
      private String AV12EmpNome ;
      private String AV41TotalRegistrosStr ;
      private String AV45SisObjNome ;
      /// <summary>
      /// Name filter with "%" appended, passed to the cursors as a prefix pattern.
      /// </summary>
      private String lV12EmpNome ;
      private String AV13VariaveisGlobais_gxTpr_Usrchaveparceiro ;
      private String A810EmpRazSocial ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private GXCheckbox chkavSelecionado ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] H005L2_A1EmpCodigo ;
      private String[] H005L2_A563EmpNomSucursal ;
      private String[] H005L2_A2EmpNomComercial ;
      private String[] H005L2_A156EmpRuc ;
      private long[] H005L3_A169ProCodigo ;
      private long[] H005L3_A1EmpCodigo ;
      private String[] H005L3_A508EmpChaveParceiro ;
      private String[] H005L3_A563EmpNomSucursal ;
      private String[] H005L3_A2EmpNomComercial ;
      private String[] H005L3_A156EmpRuc ;
      private long[] H005L4_A1EmpCodigo ;
      private long[] H005L4_A491UsrCodigo ;
      private String[] H005L4_A563EmpNomSucursal ;
      private String[] H005L4_A2EmpNomComercial ;
      private String[] H005L4_A156EmpRuc ;
      private String[] H005L5_A2EmpNomComercial ;
      private long[] H005L5_A1EmpCodigo ;
      private String[] H005L5_A563EmpNomSucursal ;
      private String[] H005L5_A156EmpRuc ;
      private String[] H005L5_A810EmpRazSocial ;
      private short[] H005L5_A157EmpCodDGISucursal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV9WebSession ;
      private GXWebForm Form ;
      /// <summary>
      /// User and session data loaded by pnuc004 at Start. It holds the user type, company, partner
      /// key, logged-in user and the selected company list that the checkboxes change.
      /// </summary>
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV14Empresa ;
      private SdtSDTBread AV8SDTBRead ;
   }

}
