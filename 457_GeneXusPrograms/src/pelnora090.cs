/*
 * Serves a web panel that lists a company's scheduled task types in a grid. Each row has a switch
 * to activate or deactivate the task, and one type also has a date editor. A request goes through
 * webExecute, which sets up fields, then INITWEB, which routes AJAX parameters, and then the
 * master page. STRUPAM0, reached from STARTAM2, runs the start routine E12AM2 to load permissions,
 * company globals, environment and module state; on POST it then reads the hidden vID field and
 * the selected grid row and checks that row's hash. EVTAM2 decodes the posted event name and calls
 * E11AM2 (date pop-up) or E14AM2 (switch). RFAM2 runs E13AM2, which emits each row through
 * sendrow_102 together with the per-row hash that CheckSecurityRowAM10 verifies on the next post.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Encryption;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Security;
using System.Web.SessionState;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET gives the handler read-write session access.
   /// E12AM2 relies on it when it stores the breadcrumb under the "Bread" key.
   /// </summary>
   public class pelnora090 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry: creates its own context and loads the data stores. Because IsMain is
      /// true, cleanup closes the connections at the end of the request. The Blank theme is set
      /// before anything renders.
      /// </summary>
      public pelnora090( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context and its data stores. IsMain is false, so
      /// cleanup leaves open the connections the caller still uses.
      /// </summary>
      public pelnora090( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic so webExecute serves the panel as a dynamic page.
      /// </summary>
      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two grid comboboxes. They must exist before initialize, initialize_properties
      /// and init_web_controls set their Enabled, Visible and item lists, which is why webExecute
      /// and setparameters call this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTarativa = new GXCombobox();
         cmbavTartipo = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and routes on it. "dyncall" runs a dynamic call and
      /// stops. "gxajaxEvt" and "gxfullajaxEvt" consume the marker and go on to the next parameter.
      /// "gxajaxNewRow_Grddados" reads the row count, start index and padded index, then returns
      /// new grid rows. Any other value is restored from the backup, so normal processing sees it
      /// unchanged. A failed IsValidAjaxCall sets GxWebError to 1, which later blocks STARTAM2 and
      /// RenderHtmlContent. When getresponse has set nGotPars to 1, none of this runs.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The marker may arrive encrypted, so the decrypted text is compared.
            // gxfirstwebparm_bkp keeps the raw text for the plain-request branch below.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // Example: the parameters 5, 3, "0003" make gxnrGrddados_newrow emit rows starting
               // at index 3 while the index stays at or below 5.
               nRC_GXsfl_10 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_10_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_10_idx = GetNextPar( );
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
               // Plain requests are validated with the flag false. On success the raw first
               // parameter is put back, because the decrypted form was only needed for the marker
               // comparisons.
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
      /// Sets up fields, routes parameters, and then renders through the master page, with this
      /// panel as its data area, unless INITWEB left the request in AJAX call mode. For an AJAX
      /// request with no error, the JSON response is appended. If a redirect is pending, headers
      /// are rendered and the client is sent to context.wjLoc instead. cleanup runs last on every
      /// path, flushing output and closing connections when IsMain.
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
            // The master page is created by class name with a new GxContext that shares this
            // request's handle, data stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
      /// PAAM2 does its setup once per instance (guarded by nDonePA). STARTAM2, and with it the
      /// start routine E12AM2, runs only outside AJAX call mode and with no error. The return value
      /// is 1 in AJAX call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAAM2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTAM2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head (title, a BASE tag when getresponse supplied sDynURL, styles and
      /// scripts), then the body tag. When not wrapped, it also opens MAINFORM, which posts back to
      /// this page. The form carries three empty hidden event fields that EVTAM2 reads on the next
      /// POST.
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20222251942574", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
         context.WriteHtmlText( "<body ") ;
         // The body style comes from the Form colors set in initialize_properties. Unwrapped pages
         // add opacity 0, and a nonblank Form.Background adds a background-image entry.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url("+context.convertURL( Form.Background)+")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+"style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora090.aspx") + "\">") ;
            // _EventName, _EventGridId and _EventRowId are written empty. EVTAM2 reads them back
            // with cgiGet when the form is posted.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads GXKey from the site key; no hidden fields are written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the values that must come back on the next post. These are the grid row count
      /// nRC_GXsfl_10, read again by STRUPAM0, the last company and task record fields, and the
      /// variables set in E12AM2. Each variable the server depends on is paired with a gxhash_
      /// field holding GetSecureSignedToken over the same formatted value. For example,
      /// AV14ObjUsrAlterar 1 is sent as "1", and its token is computed over Format(1, "9").
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Eight digits, no decimals, left-trimmed: a count of 12 rows is sent as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_10", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_10), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         if ( context.isAjaxRequest( ) )
         {
            // The globals SDT is sent as an AJAX attribute for AJAX requests and as a hidden SDT
            // for full page loads. Its gxhash token follows in both cases.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV22VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV22VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV22VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "EMPTARTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1364EmpTarTipo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPTARSTATUS", A1365EmpTarStatus);
         GxWebStd.gx_hidden_field( context, "EMPTARDATAINICIO", context.localUtil.DToC( A1559EmpTarDataInicio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14ObjUsrAlterar), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEMPAMBIENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38EmpAmbiente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPAMBIENTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38EmpAmbiente), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEMPCFERECCONFIRMACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39EmpCFERecConfirmacao), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCFERECCONFIRMACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39EmpCFERecConfirmacao), "ZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISMODVOCATIVO", AV44isModVOCAtivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV44isModVOCAtivo, context));
      }

      /// <summary>
      /// Order of the closing output: hidden variables, the focus control, AJAX encryption key,
      /// security token, component objects, server commands and state. The form tag is closed only
      /// when unwrapped, and scripts are included last.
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
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body container only outside AJAX call mode and with no error. Its class is
      /// Form.Class, or "Form" when blank, followed by "-fx". WEAM2, called inside the container,
      /// runs the refresh that loads the grid.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEAM2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTAM2( ) ;
      }

      /// <summary>
      /// The panel has no Enter handler. The ENTER branch in EVTAM2 only clears Rfr0gs and runs no
      /// user routine.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("pelnora090.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "PELNORA090" ;
      }

      /// <summary>
      /// Same text as AV60Pgmdesc, which E12AM2 uses for the page title and the breadcrumb.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Tareas programadas de la empresa" ;
      }

      /// <summary>
      /// Called once per emitted row by sendrow_102 and once more by RFAM2 after loading. The first
      /// call in a request (wbLoad false) writes the message list and opens the table and grid
      /// header; in wrapped mode it also writes the HTML headers and opens the form. Later calls
      /// pass false, so wb_table1_2_AM2 only closes the grid once wbEnd is 10. Output is disabled
      /// for AJAX requests.
      /// </summary>
      protected void WBAM0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_AM2( true) ;
         }
         else
         {
            wb_table1_2_AM2( false) ;
         }
      }

      /// <summary>
      /// With wbgen true, writes the footer: the Volver button that raises ECANCEL, the top link
      /// that wraps the vID field, the lblJs text block whose caption is the changeDate script from
      /// E12AM2, and the ALTDATE button. Setting wbLoad to true at the end is what makes later
      /// WBAM0 calls skip the table header, even when wbgen is false.
      /// </summary>
      protected void wb_table1_2_AM2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(10), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA090.htm");
            context.WriteHtmlText( "<a href=\"#_MPAGE\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn-secundario btn-topo", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA090.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'"+sGXsfl_10_idx+"',0)\"";
            // vID receives the task type that changeDate writes. It is hidden by the formulas
            // (edtavId_Visible 0), holds up to four integer digits formatted "ZZZ9", and STRUPAM0
            // rejects posted values outside 0 to 9999.
            GxWebStd.gx_single_line_edit( context, edtavId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55id), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55id), "ZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavId_Jsonclick, 0, "Attribute", "", "", "", "", edtavId_Visible, 1, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA090.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // The caption is a raw script block, not plain text; E12AM2 replaces the "js" default
            // with the changeDate function.
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA090.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // The event id E'ALTDATE'. is posted in _EventName. EVTAM2 strips the leading E and
            // the trailing dot and matches 'ALTDATE', which runs E11AM2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(10), 2, 0)+",null);", "ALTDATE", bttButton1_Jsonclick, 5, "ALTDATE", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ALTDATE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA090.htm");
         }
         if ( wbEnd == 10 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GrddadosContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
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
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request rendering flags (wbLoad, wbEnd, wbStart), the redirect target, the
      /// user-return and handled flags, and the input-error flag, then runs STRUPAM0. Meta tags are
      /// added only for non-SPA requests. Because wjLoc and nUserReturn are cleared here, any
      /// redirect or return that E12AM2 requests inside STRUPAM0 is what the later steps see.
      /// </summary>
      protected void STARTAM2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Tareas programadas de la empresa", 0) ;
         }
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         wbErr = false;
         STRUPAM0( ) ;
      }

      /// <summary>
      /// Used by getresponse: start routine and saved-value reading first, then event dispatch, in
      /// that order.
      /// </summary>
      protected void WSAM2( )
      {
         STARTAM2( ) ;
         EVTAM2( ) ;
      }

      /// <summary>
      /// Acts only on POST, and only when no redirect, no user return and no input error (wbErr) is
      /// pending. The first character of the event name is its type: "M" is ignored and "E" names
      /// an event. A name ending in "." is a form-level event. Otherwise its last four characters
      /// are the grid row; for example, "EVATIVDESATIV.CLICK.0003" targets row 3 with event
      /// VATIVDESATIV.CLICK.
      /// </summary>
      protected void EVTAM2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) )
            {
               if ( context.nUserReturn != 1 )
               {
                  if ( ! wbErr )
                  {
                     /* Read Web Events */
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                     if ( StringUtil.Len( sEvt) > 0 )
                     {
                        sEvtType = StringUtil.Left( sEvt, 1);
                        // Drops the type character: "E'ALTDATE'." becomes "'ALTDATE'.".
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                        {
                           if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                           {
                              // A trailing dot marks a form-level event; the dot is removed before
                              // matching, so "'ALTDATE'." becomes "'ALTDATE'".
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ALTDATE'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E11AM2 */
                                    E11AM2 ();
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
                                 // Grid events carry a four-digit row suffix.
                                 // "VATIVDESATIV.CLICK.0003" splits into sEvtType "0003" and sEvt
                                 // "VATIVDESATIV.CLICK.", which still ends in its dot.
                                 sEvtType = StringUtil.Right( sEvt, 4);
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                 // Only these names are treated as grid-row events. Any other
                                 // suffixed name skips row handling and is just marked handled
                                 // below.
                                 if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VATIVDESATIV.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VATIVDESATIV.CLICK") == 0 ) )
                                 {
                                    // The row index comes from the suffix and is padded again to
                                    // four digits (3 becomes "0003"). SubsflControlProps_102 then
                                    // renames the row controls, so the cgiGet calls below read
                                    // that row's posted fields, such as vTARATIVA_0003.
                                    nGXsfl_10_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                    sGXsfl_10_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_10_idx), 4, 0), 4, "0");
                                    SubsflControlProps_102( ) ;
                                    AV29AtivDesativ = cgiGet( edtavAtivdesativ_Internalname);
                                    /* Read saved values. */
                                    cmbavTarativa.Name = cmbavTarativa_Internalname;
                                    cmbavTarativa.CurrentValue = cgiGet( cmbavTarativa_Internalname);
                                    AV31TarAtiva = cgiGet( cmbavTarativa_Internalname);
                                    AV36Tarefa = cgiGet( edtavTarefa_Internalname);
                                    AV49TarDataInicio = cgiGet( edtavTardatainicio_Internalname);
                                    AV50editar = cgiGet( edtavEditar_Internalname);
                                    cmbavTartipo.Name = cmbavTartipo_Internalname;
                                    cmbavTartipo.CurrentValue = cgiGet( cmbavTartipo_Internalname);
                                    AV33TarTipo = (short)(NumberUtil.Val( cgiGet( cmbavTartipo_Internalname), "."));
                                    // The posted TarAtiva and TarTipo must match the hash sent
                                    // with this row. On a mismatch GxWebError is set and the
                                    // method returns before any handler runs.
                                    CheckSecurityRowAM10( sGXsfl_10_idx) ;
                                    if ( GxWebError != 0 )
                                    {
                                       return  ;
                                    }
                                    // Removes the dot still on the name, so "VATIVDESATIV.CLICK."
                                    // becomes "VATIVDESATIV.CLICK" and runs E14AM2.
                                    sEvtType = StringUtil.Right( sEvt, 1);
                                    if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                    {
                                       sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                       if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          /* Execute user event: E12AM2 */
                                          E12AM2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          /* Execute user event: E13AM2 */
                                          E13AM2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "VATIVDESATIV.CLICK") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          /* Execute user event: E14AM2 */
                                          E14AM2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                             dynload_actions( ) ;
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                              }
                           }
                           // Every event whose type is not "M" reaches this line and is marked
                           // handled, even when no branch above matched it.
                           context.wbHandled = 1;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Stops early if a redirect is pending, both before and after the refresh. Rfr0gs is set to
      /// true before Refresh reloads the grid through RFAM2. The form is closed here only in
      /// wrapped mode, which is the getresponse path.
      /// </summary>
      protected void WEAM2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         Rfr0gs = true;
         Refresh();
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         if ( nGXWrapped == 1 )
         {
            RenderHtmlCloseForm( ) ;
         }
      }

      /// <summary>
      /// Runs once per instance because of nDonePA. It loads the site key, fills both comboboxes
      /// through init_web_controls, and for non-AJAX requests puts the initial focus on the vID
      /// field.
      /// </summary>
      protected void PAAM2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers the gxajaxNewRow_Grddados request routed by INITWEB. With the control names set
      /// for the starting index, it emits rows while the index stays at or below nRC_GXsfl_10, then
      /// writes the grid container as JSON. The rows take whatever values the row variables hold at
      /// that point.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_102( ) ;
         while ( nGXsfl_10_idx <= nRC_GXsfl_10 )
         {
            sendrow_102( ) ;
            sendsecurityrow_102( ) ;
            nGXsfl_10_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_10_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_10_idx+1);
            sGXsfl_10_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_10_idx), 4, 0), 4, "0");
            SubsflControlProps_102( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer));
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For AJAX requests it applies before_start_formulas again, so the grid columns stay
      /// read-only and vID stays hidden.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Rebuilds the grid through RFAM2. In full AJAX mode the site key is then reloaded.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFAM2( ) ;
         if ( isFullAjaxMode( ) )
         {
            /* Send hidden variables. */
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Makes every grid column read-only and hides vID. Rows are display-only, and changes happen
      /// only through the row events and pop-ups.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV60Pgmdesc = "Tareas programadas de la empresa";
         AV59Pgmname = "PELNORA090";
         context.Gx_err = 0;
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         edtavAtivdesativ_Enabled = 0;
         cmbavTarativa.Enabled = 0;
         edtavTarefa_Enabled = 0;
         edtavTardatainicio_Enabled = 0;
         edtavEditar_Enabled = 0;
         cmbavTartipo.Enabled = 0;
      }

      /// <summary>
      /// Rebuilds the grid. It clears existing rows for AJAX calls, starts the row index at 1
      /// ("0001"), and sets the container properties. Then, unless a redirect or user return is
      /// pending, it runs E13AM2 to emit the rows. Finally it sets wbEnd to 10, so the WBAM0 call
      /// that follows closes the grid and records the row count.
      /// </summary>
      protected void RFAM2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 10;
         nGXsfl_10_idx = 1;
         sGXsfl_10_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_10_idx), 4, 0), 4, "0");
         SubsflControlProps_102( ) ;
         bGXsfl_10_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         if ( subGrddados_Islastpage != 0 )
         {
            // With both paging functions returning -1, this works out to -1 - (-1) = 0.
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // If E12AM2 asked for a redirect or a user return (for example when EmpSucStatus is 3),
         // no rows are loaded and the table is not written.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_102( ) ;
            /* Execute user event: E13AM2 */
            E13AM2 ();
            wbEnd = 10;
            WBAM0( ) ;
         }
         bGXsfl_10_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesAM2( )
      {
      }

      /// <summary>
      /// Rebuilds, from the posted values, the property set that sendsecurityrow_102 hashed for
      /// this row: the salt "hsh_10_&lt;row&gt;PELNORA090", then TarAtiva, then TarTipo formatted
      /// "ZZZ9". It checks that set against the posted hsh_10_&lt;row&gt; field using the site key;
      /// for row "0002" the salt is "hsh_10_0002PELNORA090". On a mismatch it logs the values, sets
      /// GxWebError to 1 and writes a 403 status and body. Both callers return at once after that.
      /// </summary>
      protected void CheckSecurityRowAM10( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_10_"+sGXChecksfl_idx+"PELNORA090");
         forbiddenHiddens.Add("TarAtiva", StringUtil.RTrim( context.localUtil.Format( AV31TarAtiva, "")));
         forbiddenHiddens.Add("TarTipo", context.localUtil.Format( (decimal)(AV33TarTipo), "ZZZ9"));
         hsh = cgiGet( "hsh"+"_10_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora090:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = "403";
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Each of the four paging functions returns -1. RFAM2 uses Recordcount and Recordsperpage,
      /// and the row-index step in sendrow_102 uses Recordsperpage.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// STRUPAM0 calls this first. It must run after initialize_properties, which INITWEB calls
      /// and which sets these same columns to Enabled 1 and vID to visible. Running it afterwards
      /// puts the read-only state back.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV60Pgmdesc = "Tareas programadas de la empresa";
         AV59Pgmname = "PELNORA090";
         context.Gx_err = 0;
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         edtavAtivdesativ_Enabled = 0;
         cmbavTarativa.Enabled = 0;
         edtavTarefa_Enabled = 0;
         edtavTardatainicio_Enabled = 0;
         edtavEditar_Enabled = 0;
         cmbavTartipo.Enabled = 0;
      }

      /// <summary>
      /// Resets the formulas, then runs the start routine E12AM2 with wbGlbDoneStart set to 0 and
      /// afterwards to 1. On POST it reads back the saved state: the row count, the hidden vID,
      /// and, if the posted GRDDADOS_ROW index is positive, that row's values, which
      /// CheckSecurityRowAM10 verifies. A non-POST request reads nothing back.
      /// </summary>
      protected void STRUPAM0( )
      {
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E12AM2 */
         E12AM2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_10 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_10"), ",", "."));
            // Example: a posted vID of 10000 adds the GXM_badnum message, moves focus to vID, and
            // sets wbErr so that EVTAM2 dispatches no event. AV55id is reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vID");
               GX_FocusControl = edtavId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55id = 0;
               AssignAttri("", false, "AV55id", StringUtil.LTrimStr( (decimal)(AV55id), 4, 0));
            }
            else
            {
               AV55id = (short)(context.localUtil.CToN( cgiGet( edtavId_Internalname), ",", "."));
               AssignAttri("", false, "AV55id", StringUtil.LTrimStr( (decimal)(AV55id), 4, 0));
            }
            // GRDDADOS_ROW names the selected row. When it is 0, no row values are read or
            // checked.
            nGXsfl_10_idx = (int)(context.localUtil.CToN( cgiGet( subGrddados_Internalname+"_ROW"), ",", "."));
            sGXsfl_10_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_10_idx), 4, 0), 4, "0");
            SubsflControlProps_102( ) ;
            if ( nGXsfl_10_idx > 0 )
            {
               AV29AtivDesativ = cgiGet( edtavAtivdesativ_Internalname);
               /* Read saved values. */
               cmbavTarativa.Name = cmbavTarativa_Internalname;
               cmbavTarativa.CurrentValue = cgiGet( cmbavTarativa_Internalname);
               AV31TarAtiva = cgiGet( cmbavTarativa_Internalname);
               AV36Tarefa = cgiGet( edtavTarefa_Internalname);
               AV49TarDataInicio = cgiGet( edtavTardatainicio_Internalname);
               AV50editar = cgiGet( edtavEditar_Internalname);
               cmbavTartipo.Name = cmbavTartipo_Internalname;
               cmbavTartipo.CurrentValue = cgiGet( cmbavTartipo_Internalname);
               AV33TarTipo = (short)(NumberUtil.Val( cgiGet( cmbavTartipo_Internalname), "."));
               CheckSecurityRowAM10( sGXsfl_10_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E12AM2 */
         E12AM2 ();
      }

      /// <summary>
      /// Start routine. It loads the user's permissions, the company globals and breadcrumb, the
      /// company's environment and confirmation settings, and the module and status flags that
      /// E13AM2 and E14AM2 use later; it also writes the changeDate script. If EmpSucStatus is 3,
      /// the panel ends with an empty return before the title and everything after it are set.
      /// </summary>
      protected void E12AM2( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV59Pgmname, out  AV15ObjUsrConsultar, out  AV17ObjUsrIncluir, out  AV14ObjUsrAlterar, out  AV16ObjUsrExcluir) ;
         // Each variable the page sends back is paired with its gxhash_ field. The token must use
         // the same "9" format that SendCloseFormHiddens uses, or the pair will not match.
         AssignAttri("", false, "AV14ObjUsrAlterar", StringUtil.Str( (decimal)(AV14ObjUsrAlterar), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14ObjUsrAlterar), "9"), context));
         // Without consult rights, the user is redirected to pelnora004 with the program name.
         // Execution still continues in this routine; the redirect takes effect when the response
         // is written.
         if ( 0 == AV15ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV59Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 with mode 2 fills the globals SDT by reference. The company code, RUC, name and
         // EmpSucStatus used below all come from it.
         new pnuc004(context ).execute(  2, ref  AV22VariaveisGlobais) ;
         AV42EmpSucStatus = AV22VariaveisGlobais.gxTpr_Empsucstatus;
         AV41MsgTexto = "";
         // Status 3 sets nUserReturn to 1, which makes EVTAM2 and RFAM2 skip their work.
         // returnInSub records the early exit.
         if ( AV42EmpSucStatus == 3 )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            return  ;
         }
         // Title is the program description, a space, and the company name from the globals, for
         // example "Tareas programadas de la empresa" followed by the name.
         lblTxttitulo_Caption = AV60Pgmdesc+" "+AV22VariaveisGlobais.gxTpr_Emprazsocial;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // Breadcrumb: the current screen is this description, and the previous screen is "Panel
         // de control", linked to pelnora020. Each change is sent to the AJAX response, and the
         // final SDT is stored as XML in the session under "Bread".
         AV19SdtBread.gxTpr_Nometelaatual = AV60Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SdtBread", AV19SdtBread);
         AV19SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SdtBread", AV19SdtBread);
         AV19SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SdtBread", AV19SdtBread);
         AV23WebSession.Set("Bread", AV19SdtBread.ToXml(false, true, "SDTBread", ""));
         /* Using cursor H00AM2 */
         pr_default.execute(0, new Object[] {AV22VariaveisGlobais.gxTpr_Codigoempresa});
         // Cursor 0 (H00AM2) is keyed by the global company code. The loop breaks after the first
         // row, so only one record supplies EmpAmbiente and CFERecConfirmacao. If status 101 (no
         // row) comes back at once, both keep their earlier values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = H00AM2_A156EmpRuc[0];
            A1EmpCodigo = H00AM2_A1EmpCodigo[0];
            A451EmpAmbiente = H00AM2_A451EmpAmbiente[0];
            A1363EmpCFERecConfirmacao = H00AM2_A1363EmpCFERecConfirmacao[0];
            n1363EmpCFERecConfirmacao = H00AM2_n1363EmpCFERecConfirmacao[0];
            A156EmpRuc = H00AM2_A156EmpRuc[0];
            A1363EmpCFERecConfirmacao = H00AM2_A1363EmpCFERecConfirmacao[0];
            n1363EmpCFERecConfirmacao = H00AM2_n1363EmpCFERecConfirmacao[0];
            AV38EmpAmbiente = A451EmpAmbiente;
            AssignAttri("", false, "AV38EmpAmbiente", StringUtil.Str( (decimal)(AV38EmpAmbiente), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPAMBIENTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38EmpAmbiente), "9"), context));
            AV39EmpCFERecConfirmacao = A1363EmpCFERecConfirmacao;
            AssignAttri("", false, "AV39EmpCFERecConfirmacao", StringUtil.LTrimStr( (decimal)(AV39EmpCFERecConfirmacao), 3, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPCFERECCONFIRMACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39EmpCFERecConfirmacao), "ZZ9"), context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // AV62GXLvl37 becomes 1 only if cursor 1 returns a row; it is used below to tell whether
         // the module lookup found anything.
         AV62GXLvl37 = 0;
         /* Using cursor H00AM3 */
         pr_default.execute(1, new Object[] {AV22VariaveisGlobais.gxTpr_Rucempresa});
         // Cursor 1 is keyed by the global RUC and only its first row is used. pnuc242 with mode 2
         // receives that RUC and key and reports whether the module is active. With no row, the
         // flag is forced to false further down, with a matching token.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1518EmpVOCChave = H00AM3_A1518EmpVOCChave[0];
            n1518EmpVOCChave = H00AM3_n1518EmpVOCChave[0];
            A156EmpRuc = H00AM3_A156EmpRuc[0];
            AV62GXLvl37 = 1;
            new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV44isModVOCAtivo) ;
            AssignAttri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
            AssignAttri("", false, "AV44isModVOCAtivo", AV44isModVOCAtivo);
            GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV44isModVOCAtivo, context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( AV62GXLvl37 == 0 )
         {
            AV44isModVOCAtivo = false;
            AssignAttri("", false, "AV44isModVOCAtivo", AV44isModVOCAtivo);
            GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV44isModVOCAtivo, context));
         }
         // pnuc255 reports a status. When it is 2, pcfe025 is given code 761 to produce a message
         // text, and pnuc037 with style 4 turns that text into the caption of the message label at
         // the top of the page.
         GXt_int1 = AV45StatusDGI;
         new pnuc255(context ).execute( out  GXt_int1) ;
         AV45StatusDGI = GXt_int1;
         if ( AV45StatusDGI == 2 )
         {
            GXt_char2 = AV46MsgErrorDsc;
            new pcfe025(context ).execute(  761,  0, out  GXt_char2) ;
            AV46MsgErrorDsc = GXt_char2;
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV46MsgErrorDsc,  4,  "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // Defines changeDate(id), which writes id into the vID input and fires the 'ALTDATE'
         // event handled by E11AM2. The edit link that E13AM2 builds calls it with the task type,
         // for example changeDate(6).
         lblJs_Caption = "<script>function changeDate(id) { document.getElementById('"+edtavId_Internalname+"').value = id; gx.evt.execEvt('',false,'E\\'ALTDATE\\'.',this);}</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
      }

      /// <summary>
      /// Grid load. For each value of the task type domain that passes the filters, it reads the
      /// company's stored task, builds the switch icon, description, start date and edit link, and
      /// emits the row with sendrow_102. Rows appear in domain order.
      /// </summary>
      private void E13AM2( )
      {
         /* Grddados_Load Routine */
         AV64GXV2 = 1;
         // The domain values are walked with a 1-based index, from 1 up to Count inclusive.
         AV63GXV1 = gxdomaintipotarefa.getValues();
         while ( AV64GXV2 <= AV63GXV1.Count )
         {
            AV33TarTipo = AV63GXV1.GetNumeric(AV64GXV2);
            // Types 16, 17, 21 to 24 and 27 to 30 are skipped. Every other type, 31 included, is
            // looked up.
            if ( ( AV33TarTipo != 16 ) && ( AV33TarTipo != 17 ) && ( AV33TarTipo != 21 ) && ( AV33TarTipo != 22 ) && ( AV33TarTipo != 23 ) && ( AV33TarTipo != 24 ) && ( AV33TarTipo != 27 ) && ( AV33TarTipo != 28 ) && ( AV33TarTipo != 29 ) && ( AV33TarTipo != 30 ) || ( AV33TarTipo == 31 ) )
            {
               AV65GXLvl76 = 0;
               /* Using cursor H00AM4 */
               pr_default.execute(2, new Object[] {AV22VariaveisGlobais.gxTpr_Rucempresa, AV33TarTipo});
               // Cursor 2 is keyed by the global RUC and the current type, and only its first row
               // is used.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1364EmpTarTipo = H00AM4_A1364EmpTarTipo[0];
                  A156EmpRuc = H00AM4_A156EmpRuc[0];
                  A1365EmpTarStatus = H00AM4_A1365EmpTarStatus[0];
                  A1559EmpTarDataInicio = H00AM4_A1559EmpTarDataInicio[0];
                  n1559EmpTarDataInicio = H00AM4_n1559EmpTarDataInicio[0];
                  AV65GXLvl76 = 1;
                  AV31TarAtiva = A1365EmpTarStatus;
                  // A date is shown only when it is neither the minimum date nor null. It is
                  // formatted with DToC mode 2 and "/" as separator, then trimmed; otherwise the
                  // cell is empty.
                  if ( ! (DateTime.MinValue==A1559EmpTarDataInicio) && ! H00AM4_n1559EmpTarDataInicio[0] )
                  {
                     AV49TarDataInicio = StringUtil.Trim( context.localUtil.DToC( A1559EmpTarDataInicio, 2, "/"));
                  }
                  else
                  {
                     AV49TarDataInicio = "";
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // A type with no stored task row shows as active ("A") with no start date.
               if ( AV65GXLvl76 == 0 )
               {
                  AV31TarAtiva = "A";
                  AV49TarDataInicio = "";
               }
               // Template for the switch icon. %1 becomes the class suffix and %2 the tooltip; for
               // example, an active task the user may change gets class "icon-on" and the text
               // "Desactivar tarea".
               AV28BaseBtnAtivDesativHTML = "<i class=\"bcontexto ico ico-power-off icon-link-sm icon-%1\"><span>%2</span></i>";
               // Permission rule, shared with E14AM2: the user needs change rights
               // (AV14ObjUsrAlterar nonzero), and type 9 can be changed only when EmpAmbiente is
               // 3. For example, type 9 with EmpAmbiente 1 shows the "inactive" icon with the
               // no-permission text, whatever the task's state.
               if ( ! ( ( AV14ObjUsrAlterar != 0 ) && ( ( AV33TarTipo != 9 ) || ( AV38EmpAmbiente == 3 ) ) ) )
               {
                  if ( StringUtil.StrCmp(AV31TarAtiva, "I") == 0 )
                  {
                     AV29AtivDesativ = StringUtil.Format( AV28BaseBtnAtivDesativHTML, "off inactive", "Usuario sin permiso para cambiar.", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV29AtivDesativ = StringUtil.Format( AV28BaseBtnAtivDesativHTML, "on inactive", "Usuario sin permiso para cambiar.", "", "", "", "", "", "", "");
                  }
               }
               else if ( StringUtil.StrCmp(AV31TarAtiva, "I") == 0 )
               {
                  AV29AtivDesativ = StringUtil.Format( AV28BaseBtnAtivDesativHTML, "off", "Activar tarea", "", "", "", "", "", "", "");
               }
               else
               {
                  AV29AtivDesativ = StringUtil.Format( AV28BaseBtnAtivDesativHTML, "on", "Desactivar tarea", "", "", "", "", "", "", "");
               }
               GXt_char2 = AV37TextoImgAjuda;
               // pnuc170 supplies the help text for this type, given the company's
               // CFERecConfirmacao setting. It is shown in the question-mark icon next to the
               // description.
               new pnuc170(context ).execute(  AV33TarTipo,  AV39EmpCFERecConfirmacao, out  GXt_char2) ;
               AV37TextoImgAjuda = GXt_char2;
               AV36Tarefa = "<span style=\"margin-top:3px;\">"+gxdomaintipotarefa.getDescription(context,AV33TarTipo)+"</span><i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;\"><span style=\"width:300px !important;\">"+StringUtil.Trim( AV37TextoImgAjuda)+"</span></i>";
               // Types 14 and 15 get a row only while the module flag AV44isModVOCAtivo is true,
               // and types 18 and 20 never do. For example, type 15 with the flag false produces
               // no row.
               if ( ( AV33TarTipo != 15 ) && ( AV33TarTipo != 14 ) || AV44isModVOCAtivo )
               {
                  if ( ( AV33TarTipo != 18 ) && ( AV33TarTipo != 20 ) )
                  {
                     // Only type 6 gets a working edit link. It calls changeDate(6), which leads
                     // to E11AM2; every other type gets a disabled pencil icon.
                     if ( AV33TarTipo == 6 )
                     {
                        AV50editar = "<a class=\"bcontexto bcontexto-left ico ico-pencil icon-link-sm\" href=\"javascript:changeDate("+StringUtil.Trim( StringUtil.Str( (decimal)(AV33TarTipo), 4, 0))+")\"><span>Editar fecha de ejecución</span></a>";
                     }
                     else
                     {
                        AV50editar = "<i class=\"bcontexto bcontexto-left ico ico-pencil icon-link-sm inactive\" disabled><span>Indisponible</span></i>";
                     }
                     // wbStart is set to 10 before each row unless it is -1.
                     if ( wbStart != -1 )
                     {
                        wbStart = 10;
                     }
                     sendrow_102( ) ;
                     sendsecurityrow_102( ) ;
                  }
               }
            }
            AV64GXV2 = (int)(AV64GXV2+1);
         }
      }

      /// <summary>
      /// Opens pelnora178 in a 600x400 pop-up with the company RUC and the selected task type.
      /// </summary>
      protected void E11AM2( )
      {
         /* 'ALTDATE' Routine */
         AV52auxTarTipo = AV55id;
         // AV55id holds the task type that changeDate put into vID, parsed and range-checked in
         // STRUPAM0. The query string joins the RUC and the type with ",", for example RUC then
         // "6". Crypto.CheckSum with length 6 is appended, and the whole string is encrypted with
         // the site key.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora178.aspx" + UrlEncode(StringUtil.RTrim(AV22VariaveisGlobais.gxTpr_Rucempresa)) + "," + UrlEncode("" +AV52auxTarTipo);
         AV24Window.Url = formatLink("pelnora178.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV24Window.SetReturnParms(new Object[] {});
         AV24Window.Width = 600;
         AV24Window.Height = 400;
         AV24Window.Autoresize = 0;
         context.NewWindow(AV24Window);
         // After the pop-up is queued, the client is asked to refresh the panel.
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles a click on a row's switch. AV31TarAtiva and AV33TarTipo were read from the clicked
      /// row in EVTAM2 and checked against that row's hash. The permission test is the same rule
      /// E13AM2 used to draw the icon. Without permission, nothing runs except DoAjaxRefresh.
      /// </summary>
      protected void E14AM2( )
      {
         /* Ativdesativ_Click Routine */
         if ( ( AV14ObjUsrAlterar != 0 ) && ( ( AV33TarTipo != 9 ) || ( AV38EmpAmbiente == 3 ) ) )
         {
            // Going from inactive to active runs pnuc171 directly. Going from active to inactive
            // instead opens the pelnora091 pop-up with the company RUC, the task type and
            // AV39EmpCFERecConfirmacao.
            if ( StringUtil.StrCmp(AV31TarAtiva, "I") == 0 )
            {
               new pnuc171(context ).execute(  AV22VariaveisGlobais.gxTpr_Rucempresa,  AV33TarTipo) ;
            }
            else
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora091.aspx" + UrlEncode(StringUtil.RTrim(AV22VariaveisGlobais.gxTpr_Rucempresa)) + "," + UrlEncode("" +AV33TarTipo) + "," + UrlEncode("" +AV39EmpCFERecConfirmacao);
               AV24Window.Url = formatLink("pelnora091.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV24Window.SetReturnParms(new Object[] {});
               AV24Window.Width = 600;
               AV24Window.Height = 240;
               AV24Window.Autoresize = 0;
               context.NewWindow(AV24Window);
            }
         }
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// With wbgen true, opens the page table: the message label, the title inside the
      /// DIVCHAMADAPAG div, and the grid. A wrapped grid is written as a plain HTML table with
      /// column headers; otherwise the column definitions go into GrddadosContainer for the client
      /// to render. When wbEnd is 10, it closes the grid, sets nRC_GXsfl_10 to the number of
      /// emitted rows, and writes the footer through wb_table1_2_AM2e(true).
      /// </summary>
      protected void wb_table1_2_AM2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( 100, 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA090.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA090.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            /*  Grid Control  */
            GrddadosContainer.SetWrapped(nGXWrapped);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"10\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( 100, 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Title row class: with Backcolorstyle 0 and class "Grid tab_master" it is "Grid
               // tab_masterTitle"; style 1 gives "Grid tab_masterUniformTitle" with the all-rows
               // background color.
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
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(84), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de la tarea") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Iniciar ejecución en") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The task type column is hidden by style, matching cmbavTartipo.Visible 0. Its
               // value still exists in each row for the hash and the posted fields.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(385), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Tar Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            }
            else
            {
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
               GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
               GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
               GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("CmpContext", "");
               GrddadosContainer.AddObjectProperty("InMasterPage", "false");
               // Columns are added in the same order in which sendrow_102 adds row cells: switch,
               // status, description, date, edit link, type.
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV29AtivDesativ);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAtivdesativ_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV31TarAtiva);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTarativa.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV36Tarefa);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTarefa_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV49TarDataInicio);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTardatainicio_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV50editar);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33TarTipo), 4, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTartipo.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 10 )
         {
            wbEnd = 0;
            // Example: after five rows the index is 6, so nRC_GXsfl_10 becomes 5. This count is
            // sent by SendCloseFormHiddens and read back on the next POST.
            nRC_GXsfl_10 = (int)(nGXsfl_10_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GrddadosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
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
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_AM2e( true) ;
         }
         else
         {
            wb_table1_2_AM2e( false) ;
         }
      }

      /// <summary>
      /// The obj argument is not read; only objects and field defaults are set up.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the panel embedded in another page. It swaps in a local message list, marks
      /// parameters as already read (nGotPars 1) and output as wrapped, runs PAAM2, WSAM2 and
      /// WEAM2, and then restores the caller's message list. All output goes to the context, and
      /// the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PAAM2( ) ;
         WSAM2( ) ;
         WEAM2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then every script source listed on the form, using a 1-based
      /// index.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20222251942628", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The message and panel scripts are included only for unwrapped pages.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("pelnora090.js", "?20222251942629", false, true);
         }
      }

      /// <summary>
      /// Row controls are named by appending the padded row index; row "0004" uses
      /// vATIVDESATIV_0004 through vTARTIPO_0004. Call this after every change to sGXsfl_10_idx and
      /// before reading or writing row fields. Otherwise cgiGet and rendering use the previous
      /// row's names.
      /// </summary>
      protected void SubsflControlProps_102( )
      {
         edtavAtivdesativ_Internalname = "vATIVDESATIV_"+sGXsfl_10_idx;
         cmbavTarativa_Internalname = "vTARATIVA_"+sGXsfl_10_idx;
         edtavTarefa_Internalname = "vTAREFA_"+sGXsfl_10_idx;
         edtavTardatainicio_Internalname = "vTARDATAINICIO_"+sGXsfl_10_idx;
         edtavEditar_Internalname = "vEDITAR_"+sGXsfl_10_idx;
         cmbavTartipo_Internalname = "vTARTIPO_"+sGXsfl_10_idx;
      }

      /// <summary>
      /// Same naming, keyed by sGXsfl_10_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_102( )
      {
         edtavAtivdesativ_Internalname = "vATIVDESATIV_"+sGXsfl_10_fel_idx;
         cmbavTarativa_Internalname = "vTARATIVA_"+sGXsfl_10_fel_idx;
         edtavTarefa_Internalname = "vTAREFA_"+sGXsfl_10_fel_idx;
         edtavTardatainicio_Internalname = "vTARDATAINICIO_"+sGXsfl_10_fel_idx;
         edtavEditar_Internalname = "vEDITAR_"+sGXsfl_10_fel_idx;
         cmbavTartipo_Internalname = "vTARTIPO_"+sGXsfl_10_fel_idx;
      }

      /// <summary>
      /// Emits the current row. It refreshes the control names, calls WBAM0 (the first row opens
      /// the table), and picks the line class. It then adds six cells in header order, stores the
      /// row together with its hash from sendsecurityrow_102, and finally advances the index and
      /// renames the controls for the next row.
      /// </summary>
      protected void sendrow_102( )
      {
         SubsflControlProps_102( ) ;
         WBAM0( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrddados_Backstyle = 0;
            // With the default Backcolorstyle 0 and class "Grid tab_master", every row gets "Grid
            // tab_masterOdd".
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else
         {
            if ( subGrddados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddados_Backstyle = 0;
               subGrddados_Backcolor = subGrddados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Uniform";
               }
            }
            else
            {
               if ( subGrddados_Backcolorstyle == 2 )
               {
                  /* Header style subfile background logic. */
                  subGrddados_Backstyle = 1;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
                  subGrddados_Backcolor = 0;
               }
               else
               {
                  if ( subGrddados_Backcolorstyle == 3 )
                  {
                     /* Report style subfile background logic. */
                     subGrddados_Backstyle = 1;
                     // The report style alternates by index parity: row 4 gets "Grid
                     // tab_masterEven" and row 5 gets "Grid tab_masterOdd".
                     if ( ((int)((nGXsfl_10_idx) % (2))) == 0 )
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
               }
            }
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            // Wrapped rows carry their padded index in the gxrow attribute, for example
            // gxrow="0003".
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_10_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         TempTags = " " + ((edtavAtivdesativ_Enabled!=0)&&(edtavAtivdesativ_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 11,'',false,'"+sGXsfl_10_idx+"',10)\"" : " ");
         ROClassString = "";
         // The switch cell's event id is "EVATIVDESATIV.CLICK." plus the row index, for example
         // "EVATIVDESATIV.CLICK.0003". EVTAM2 parses this form back into row 3 and E14AM2.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAtivdesativ_Internalname,(String)AV29AtivDesativ,(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAtivdesativ_Enabled!=0)&&(edtavAtivdesativ_Visible!=0) ? " onblur=\";gx.evt.onblur(this,11);\"" : " ")),(String)"'"+""+"'"+",false,"+"'"+"EVATIVDESATIV.CLICK."+sGXsfl_10_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavAtivdesativ_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAtivdesativ_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)200,(short)0,(short)1,(short)10,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         TempTags = " " + ((cmbavTarativa.Enabled!=0)&&(cmbavTarativa.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 12,'',false,'"+sGXsfl_10_idx+"',10)\"" : " ");
         // In AJAX call mode an empty combobox is filled here with A (Activo) and I (Inactivo),
         // and AV31TarAtiva is then passed through getValidValue.
         if ( ( cmbavTarativa.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vTARATIVA_" + sGXsfl_10_idx;
            cmbavTarativa.Name = GXCCtl;
            cmbavTarativa.WebTags = "";
            cmbavTarativa.addItem("A", "Activo", 0);
            cmbavTarativa.addItem("I", "Inactivo", 0);
            if ( cmbavTarativa.ItemCount > 0 )
            {
               AV31TarAtiva = cmbavTarativa.getValidValue(AV31TarAtiva);
            }
         }
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavTarativa,(String)cmbavTarativa_Internalname,StringUtil.RTrim( AV31TarAtiva),(short)1,(String)cmbavTarativa_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"svchar",(String)"",(short)-1,(short)cmbavTarativa.Enabled,(short)0,(short)0,(short)84,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavTarativa.Enabled!=0)&&(cmbavTarativa.Visible!=0) ? " onblur=\";gx.evt.onblur(this,12);\"" : " ")),(String)"",(bool)true});
         cmbavTarativa.CurrentValue = StringUtil.RTrim( AV31TarAtiva);
         AssignProp("", false, cmbavTarativa_Internalname, "Values", cmbavTarativa.ToJavascriptSource(), !bGXsfl_10_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         TempTags = " " + ((edtavTarefa_Enabled!=0)&&(edtavTarefa_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 13,'',false,'"+sGXsfl_10_idx+"',10)\"" : " ");
         ROClassString = "";
         // AV36Tarefa holds the span and help-icon markup built in E13AM2, and the cell is given
         // the GeneXus\Html format.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTarefa_Internalname,(String)AV36Tarefa,(String)AV36Tarefa,(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavTarefa_Enabled!=0)&&(edtavTarefa_Visible!=0) ? " onblur=\";gx.evt.onblur(this,13);\"" : " ")),(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavTarefa_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavTarefa_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)10,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         }
         TempTags = " " + ((edtavTardatainicio_Enabled!=0)&&(edtavTardatainicio_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'',false,'"+sGXsfl_10_idx+"',10)\"" : " ");
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTardatainicio_Internalname,(String)AV49TarDataInicio,(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavTardatainicio_Enabled!=0)&&(edtavTardatainicio_Visible!=0) ? " onblur=\";gx.evt.onblur(this,14);\"" : " ")),(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavTardatainicio_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavTardatainicio_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)15,(short)0,(short)0,(short)10,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         }
         TempTags = " " + ((edtavEditar_Enabled!=0)&&(edtavEditar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 15,'',false,'"+sGXsfl_10_idx+"',10)\"" : " ");
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEditar_Internalname,(String)AV50editar,(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEditar_Enabled!=0)&&(edtavEditar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,15);\"" : " ")),(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEditar_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEditar_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(short)500,(short)0,(short)2,(short)10,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         TempTags = " " + ((cmbavTartipo.Enabled!=0)&&(cmbavTartipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 16,'',false,'"+sGXsfl_10_idx+"',10)\"" : " ");
         if ( ( cmbavTartipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vTARTIPO_" + sGXsfl_10_idx;
            cmbavTartipo.Name = GXCCtl;
            cmbavTartipo.WebTags = "";
            cmbavTartipo.addItem("1", "Envío de notificaciones", 0);
            cmbavTartipo.addItem("2", "Comunicación entre empresas", 0);
            cmbavTartipo.addItem("3", "Impresión del CFE", 0);
            cmbavTartipo.addItem("5", "Envío de los CFE pendientes para la DGI", 0);
            cmbavTartipo.addItem("6", "Envío del Reporte Diario", 0);
            cmbavTartipo.addItem("7", "Lectura del Inbox", 0);
            cmbavTartipo.addItem("8", "Sincronización con el DorraVia Web", 0);
            cmbavTartipo.addItem("9", "Sincroniza los datos de los receptores con la DGI", 0);
            cmbavTartipo.addItem("10", "Confirmación automatica de CFE Recibidos", 0);
            cmbavTartipo.addItem("11", "Consulta de CFEs enviados para DGI", 0);
            cmbavTartipo.addItem("12", "Importaciones y Exportaciónes", 0);
            cmbavTartipo.addItem("13", "Consulta del Estado del Reporte Diario", 0);
            cmbavTartipo.addItem("14", "Consulta del estado del CFE Recibido", 0);
            cmbavTartipo.addItem("15", "Consulta del CFE Recibido", 0);
            cmbavTartipo.addItem("16", "Limpieza de archivos temporales", 0);
            cmbavTartipo.addItem("17", "Busca datos en la Nube Migrate", 0);
            cmbavTartipo.addItem("18", "Validación en la sincronización de los CFE Offlines", 0);
            cmbavTartipo.addItem("19", "Verifica reportes diarios omisos", 0);
            cmbavTartipo.addItem("20", "Persiste Cantidad Emitidos", 0);
            cmbavTartipo.addItem("21", "Sincroniza Datos con la Migrate", 0);
            cmbavTartipo.addItem("22", "Verifica problemas en la sincronización InHouse", 0);
            cmbavTartipo.addItem("23", "Persiste comprobantes de entrada", 0);
            cmbavTartipo.addItem("24", "Verifica estado servicios DGI", 0);
            cmbavTartipo.addItem("25", "Genera Informes de Gestión", 0);
            cmbavTartipo.addItem("26", "Envía Informes de Gestión", 0);
            cmbavTartipo.addItem("27", "Busca Cotización Monedas", 0);
            cmbavTartipo.addItem("28", "Busca Cotización UI", 0);
            cmbavTartipo.addItem("29", "Comunicación EE DorraVia Mail", 0);
            cmbavTartipo.addItem("30", "Carga de uso del DorraVia Mail", 0);
            cmbavTartipo.addItem("31", "Carga de uso del Licenciamiento", 0);
            cmbavTartipo.addItem("32", "Carga de Modelos Comerciales", 0);
            if ( cmbavTartipo.ItemCount > 0 )
            {
               // After the list is filled, AV33TarTipo goes out as its trimmed four-digit text,
               // passes through getValidValue, and is parsed back to a number.
               AV33TarTipo = (short)(NumberUtil.Val( cmbavTartipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33TarTipo), 4, 0))), "."));
            }
         }
         // The type cell value is the trimmed number as text; type 6 becomes "6".
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavTartipo,(String)cmbavTartipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV33TarTipo), 4, 0)),(short)1,(String)cmbavTartipo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",(short)0,(short)cmbavTartipo.Enabled,(short)0,(short)0,(short)385,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavTartipo.Enabled!=0)&&(cmbavTartipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,16);\"" : " ")),(String)"",(bool)true});
         cmbavTartipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33TarTipo), 4, 0));
         AssignProp("", false, cmbavTartipo_Internalname, "Values", cmbavTartipo.ToJavascriptSource(), !bGXsfl_10_Refreshing);
         send_integrity_lvl_hashesAM2( ) ;
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_102( ) ;
         // Example with subGrddados_Islastpage 0: index 3 becomes 4, sGXsfl_10_idx becomes "0004",
         // and the controls are renamed for that row.
         nGXsfl_10_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_10_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_10_idx+1);
         sGXsfl_10_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_10_idx), 4, 0), 4, "0");
         SubsflControlProps_102( ) ;
         /* End function sendrow_102 */
      }

      /// <summary>
      /// Hashes the row's TarAtiva and TarTipo, salted with the row index, into the hidden field
      /// hsh_10_&lt;row&gt;. CheckSecurityRowAM10 rebuilds the same set from the posted values, so
      /// both places must keep these three entries in the same order and format. The values are
      /// also written to the info log.
      /// </summary>
      protected void sendsecurityrow_102( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_10_"+sGXsfl_10_idx+"PELNORA090");
         forbiddenHiddens.Add("TarAtiva", StringUtil.RTrim( context.localUtil.Format( AV31TarAtiva, "")));
         forbiddenHiddens.Add("TarTipo", context.localUtil.Format( (decimal)(AV33TarTipo), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_10_"+sGXsfl_10_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora090:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills both comboboxes, naming them with the current row index. The type list has one item
      /// per listed code. Once filled, AV31TarAtiva and AV33TarTipo are passed through
      /// getValidValue. PAAM2 calls this once per instance.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vTARATIVA_" + sGXsfl_10_idx;
         cmbavTarativa.Name = GXCCtl;
         cmbavTarativa.WebTags = "";
         cmbavTarativa.addItem("A", "Activo", 0);
         cmbavTarativa.addItem("I", "Inactivo", 0);
         if ( cmbavTarativa.ItemCount > 0 )
         {
            AV31TarAtiva = cmbavTarativa.getValidValue(AV31TarAtiva);
         }
         GXCCtl = "vTARTIPO_" + sGXsfl_10_idx;
         cmbavTartipo.Name = GXCCtl;
         cmbavTartipo.WebTags = "";
         cmbavTartipo.addItem("1", "Envío de notificaciones", 0);
         cmbavTartipo.addItem("2", "Comunicación entre empresas", 0);
         cmbavTartipo.addItem("3", "Impresión del CFE", 0);
         cmbavTartipo.addItem("5", "Envío de los CFE pendientes para la DGI", 0);
         cmbavTartipo.addItem("6", "Envío del Reporte Diario", 0);
         cmbavTartipo.addItem("7", "Lectura del Inbox", 0);
         cmbavTartipo.addItem("8", "Sincronización con el DorraVia Web", 0);
         cmbavTartipo.addItem("9", "Sincroniza los datos de los receptores con la DGI", 0);
         cmbavTartipo.addItem("10", "Confirmación automatica de CFE Recibidos", 0);
         cmbavTartipo.addItem("11", "Consulta de CFEs enviados para DGI", 0);
         cmbavTartipo.addItem("12", "Importaciones y Exportaciónes", 0);
         cmbavTartipo.addItem("13", "Consulta del Estado del Reporte Diario", 0);
         cmbavTartipo.addItem("14", "Consulta del estado del CFE Recibido", 0);
         cmbavTartipo.addItem("15", "Consulta del CFE Recibido", 0);
         cmbavTartipo.addItem("16", "Limpieza de archivos temporales", 0);
         cmbavTartipo.addItem("17", "Busca datos en la Nube Migrate", 0);
         cmbavTartipo.addItem("18", "Validación en la sincronización de los CFE Offlines", 0);
         cmbavTartipo.addItem("19", "Verifica reportes diarios omisos", 0);
         cmbavTartipo.addItem("20", "Persiste Cantidad Emitidos", 0);
         cmbavTartipo.addItem("21", "Sincroniza Datos con la Migrate", 0);
         cmbavTartipo.addItem("22", "Verifica problemas en la sincronización InHouse", 0);
         cmbavTartipo.addItem("23", "Persiste comprobantes de entrada", 0);
         cmbavTartipo.addItem("24", "Verifica estado servicios DGI", 0);
         cmbavTartipo.addItem("25", "Genera Informes de Gestión", 0);
         cmbavTartipo.addItem("26", "Envía Informes de Gestión", 0);
         cmbavTartipo.addItem("27", "Busca Cotización Monedas", 0);
         cmbavTartipo.addItem("28", "Busca Cotización UI", 0);
         cmbavTartipo.addItem("29", "Comunicación EE DorraVia Mail", 0);
         cmbavTartipo.addItem("30", "Carga de uso del DorraVia Mail", 0);
         cmbavTartipo.addItem("31", "Carga de uso del Licenciamiento", 0);
         cmbavTartipo.addItem("32", "Carga de Modelos Comerciales", 0);
         if ( cmbavTartipo.ItemCount > 0 )
         {
            AV33TarTipo = (short)(NumberUtil.Val( cmbavTartipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33TarTipo), 4, 0))), "."));
         }
      }

      /// <summary>
      /// Base control names. The grid row controls later get "_" and the padded row index appended
      /// by SubsflControlProps_102.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         edtavAtivdesativ_Internalname = "vATIVDESATIV";
         cmbavTarativa_Internalname = "vTARATIVA";
         edtavTarefa_Internalname = "vTAREFA";
         edtavTardatainicio_Internalname = "vTARDATAINICIO";
         edtavEditar_Internalname = "vEDITAR";
         cmbavTartipo_Internalname = "vTARTIPO";
         tblTable8_Internalname = "TABLE8";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavId_Internalname = "vID";
         lblJs_Internalname = "JS";
         bttButton1_Internalname = "BUTTON1";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Sets display defaults, including the grid columns at Enabled 1 and vID visible.
      /// before_start_formulas, called later in STRUPAM0, overrides these with read-only columns
      /// and a hidden vID. The type combobox is made invisible here, which hides the type column.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         cmbavTartipo_Jsonclick = "";
         cmbavTartipo.Visible = 0;
         edtavEditar_Jsonclick = "";
         edtavEditar_Visible = -1;
         edtavTardatainicio_Jsonclick = "";
         edtavTardatainicio_Visible = -1;
         edtavTarefa_Jsonclick = "";
         edtavTarefa_Visible = -1;
         cmbavTarativa_Jsonclick = "";
         cmbavTarativa.Visible = -1;
         edtavAtivdesativ_Jsonclick = "";
         edtavAtivdesativ_Visible = -1;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowhovering = 0;
         subGrddados_Selectioncolor = (int)(0xFFFFFF);
         subGrddados_Allowselection = 1;
         cmbavTartipo.Enabled = 1;
         edtavEditar_Enabled = 1;
         edtavTardatainicio_Enabled = 1;
         edtavTarefa_Enabled = 1;
         cmbavTarativa.Enabled = 1;
         edtavAtivdesativ_Enabled = 1;
         subGrddados_Header = "";
         subGrddados_Class = "Grid tab_master";
         lblTxtmensagem_Caption = "";
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         lblJs_Caption = "js";
         edtavId_Jsonclick = "";
         edtavId_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Tareas programadas de la empresa";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each validation event's metadata is set in two calls, the input parameters first and then
      /// the output parameters; both lists are empty.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_TARATIVA","{handler:'Validv_Tarativa',iparms:[]");
         setEventMetadata("VALIDV_TARATIVA",",oparms:[]}");
         setEventMetadata("VALIDV_TARTIPO","{handler:'Validv_Tartipo',iparms:[]");
         setEventMetadata("VALIDV_TARTIPO",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output and closes cursors. Connections are closed only for a stand-alone
      /// instance, since an embedded one shares its caller's context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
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
      /// Resets every string and collection field and creates the helper objects. It then builds
      /// pr_default with one buffer set per cursor: set 0 for H00AM2, 1 for H00AM3 and 2 for
      /// H00AM4. It ends by applying the same read-only formulas as before_start_formulas.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         A156EmpRuc = "";
         AV22VariaveisGlobais = new SdtVariaveisGlobais(context);
         A1365EmpTarStatus = "";
         A1559EmpTarDataInicio = DateTime.MinValue;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblJs_Jsonclick = "";
         bttButton1_Jsonclick = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV29AtivDesativ = "";
         AV31TarAtiva = "";
         AV36Tarefa = "";
         AV49TarDataInicio = "";
         AV50editar = "";
         AV60Pgmdesc = "";
         AV59Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXEncryptionTmp = "";
         // EmpSucStatus starts at 1, not 3, so the early exit in E12AM2 happens only when pnuc004
         // sets it to 3.
         AV42EmpSucStatus = 1;
         AV41MsgTexto = "";
         AV19SdtBread = new SdtSDTBread(context);
         AV23WebSession = context.GetSession();
         scmdbuf = "";
         H00AM2_A169ProCodigo = new long[1] ;
         H00AM2_A156EmpRuc = new String[] {""} ;
         H00AM2_A1EmpCodigo = new long[1] ;
         H00AM2_A451EmpAmbiente = new short[1] ;
         H00AM2_A1363EmpCFERecConfirmacao = new short[1] ;
         H00AM2_n1363EmpCFERecConfirmacao = new bool[] {false} ;
         H00AM3_A1518EmpVOCChave = new String[] {""} ;
         H00AM3_n1518EmpVOCChave = new bool[] {false} ;
         H00AM3_A156EmpRuc = new String[] {""} ;
         A1518EmpVOCChave = "";
         AV46MsgErrorDsc = "";
         AV63GXV1 = new GxSimpleCollection<short>();
         H00AM4_A1364EmpTarTipo = new short[1] ;
         H00AM4_A156EmpRuc = new String[] {""} ;
         H00AM4_A1365EmpTarStatus = new String[] {""} ;
         H00AM4_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
         H00AM4_n1559EmpTarDataInicio = new bool[] {false} ;
         AV28BaseBtnAtivDesativHTML = "";
         AV37TextoImgAjuda = "";
         GXt_char2 = "";
         AV24Window = new GXWindow();
         lblTxtmensagem_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         subGrddados_Linesclass = "";
         GrddadosColumn = new GXWebColumn();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         ROClassString = "";
         GXCCtl = "";
         // The order of the buffer sets matches the cursor numbers used later: execute(0) fills
         // the H00AM2 arrays, execute(1) the H00AM3 arrays and execute(2) the H00AM4 arrays.
         // Element [0] of each array holds the current row.
         pr_default = new DataStoreProvider(context, new pelnora090__default(),
            new Object[][] {
                new Object[] {
               H00AM2_A169ProCodigo, H00AM2_A156EmpRuc, H00AM2_A1EmpCodigo, H00AM2_A451EmpAmbiente, H00AM2_A1363EmpCFERecConfirmacao, H00AM2_n1363EmpCFERecConfirmacao
               }
               , new Object[] {
               H00AM3_A1518EmpVOCChave, H00AM3_n1518EmpVOCChave, H00AM3_A156EmpRuc
               }
               , new Object[] {
               H00AM4_A1364EmpTarTipo, H00AM4_A156EmpRuc, H00AM4_A1365EmpTarStatus, H00AM4_A1559EmpTarDataInicio, H00AM4_n1559EmpTarDataInicio
               }
            }
         );
         /* Reset independent variables */
         AV60Pgmdesc = "Tareas programadas de la empresa";
         AV59Pgmname = "PELNORA090";
         /* GeneXus formulas. */
         AV60Pgmdesc = "Tareas programadas de la empresa";
         AV59Pgmname = "PELNORA090";
         context.Gx_err = 0;
         edtavId_Visible = 0;
         edtavAtivdesativ_Enabled = 0;
         cmbavTarativa.Enabled = 0;
         edtavTarefa_Enabled = 0;
         edtavTardatainicio_Enabled = 0;
         edtavEditar_Enabled = 0;
         cmbavTartipo.Enabled = 0;
      }

      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse, which makes INITWEB skip parameter routing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed AJAX validation or a failed row hash check. It stops the start
      /// routine, content rendering and any further row event handling.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when running wrapped through getresponse. It switches rendering to direct HTML and makes
      /// WEAM2 close the form.
      /// </summary>
      private short nGXWrapped ;
      private short A1364EmpTarTipo ;
      private short AV14ObjUsrAlterar ;
      private short AV38EmpAmbiente ;
      private short AV39EmpCFERecConfirmacao ;
      /// <summary>
      /// RFAM2 sets this to 10 after loading rows, which tells wb_table1_2_AM2 to close the grid
      /// and record the row count; it is reset to 0 once that is done.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The vID value, that is, the task type chosen through changeDate, used by E11AM2.
      /// </summary>
      private short AV55id ;
      private short AV33TarTipo ;
      /// <summary>
      /// Once-per-instance guard for PAAM2.
      /// </summary>
      private short nDonePA ;
      private short subGrddados_Backcolorstyle ;
      private short AV15ObjUsrConsultar ;
      private short AV17ObjUsrIncluir ;
      private short AV16ObjUsrExcluir ;
      private short AV42EmpSucStatus ;
      private short A451EmpAmbiente ;
      private short A1363EmpCFERecConfirmacao ;
      /// <summary>
      /// Found-flag for cursor 1 in E12AM2: 1 when a row came back.
      /// </summary>
      private short AV62GXLvl37 ;
      private short AV45StatusDGI ;
      private short GXt_int1 ;
      /// <summary>
      /// Found-flag for cursor 2 in E13AM2, reset for each task type.
      /// </summary>
      private short AV65GXLvl76 ;
      private short AV52auxTarTipo ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Backstyle ;
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Number of grid rows. It is set from the last emitted index minus one, sent back in a
      /// hidden field, and read again on POST and by new-row requests.
      /// </summary>
      private int nRC_GXsfl_10 ;
      private int edtavId_Visible ;
      private int subGrddados_Islastpage ;
      private int edtavAtivdesativ_Enabled ;
      private int edtavTarefa_Enabled ;
      private int edtavTardatainicio_Enabled ;
      private int edtavEditar_Enabled ;
      private int subGrddados_Width ;
      private int AV64GXV2 ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int idxLst ;
      private int subGrddados_Backcolor ;
      private int edtavAtivdesativ_Visible ;
      private int edtavTarefa_Visible ;
      private int edtavTardatainicio_Visible ;
      private int edtavEditar_Visible ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private long A1EmpCodigo ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      /// <summary>
      /// The site key, reloaded before each hash, token and encrypted link is built.
      /// </summary>
      private String GXKey ;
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
      private String edtavId_Internalname ;
      private String edtavId_Jsonclick ;
      private String lblJs_Internalname ;
      private String lblJs_Caption ;
      private String lblJs_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavAtivdesativ_Internalname ;
      private String cmbavTarativa_Internalname ;
      private String edtavTarefa_Internalname ;
      private String edtavTardatainicio_Internalname ;
      private String edtavEditar_Internalname ;
      private String cmbavTartipo_Internalname ;
      private String AV60Pgmdesc ;
      private String AV59Pgmname ;
      private String hsh ;
      private String subGrddados_Internalname ;
      private String GXEncryptionTmp ;
      private String lblTxttitulo_Caption ;
      private String lblTxttitulo_Internalname ;
      private String scmdbuf ;
      private String lblTxtmensagem_Caption ;
      private String lblTxtmensagem_Internalname ;
      private String GXt_char2 ;
      private String tblTable8_Internalname ;
      private String lblTxtmensagem_Jsonclick ;
      private String divDivchamadapag_Internalname ;
      private String lblTxttitulo_Jsonclick ;
      private String subGrddados_Class ;
      private String subGrddados_Linesclass ;
      private String subGrddados_Header ;
      private String ROClassString ;
      private String edtavAtivdesativ_Jsonclick ;
      private String GXCCtl ;
      private String cmbavTarativa_Jsonclick ;
      private String edtavTarefa_Jsonclick ;
      private String edtavTardatainicio_Jsonclick ;
      private String edtavEditar_Jsonclick ;
      private String cmbavTartipo_Jsonclick ;
      private DateTime A1559EmpTarDataInicio ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Module flag from pnuc242, or false when no company row exists. It decides whether types 14
      /// and 15 get rows.
      /// </summary>
      private bool AV44isModVOCAtivo ;
      /// <summary>
      /// False until the table header has been written in this request; STARTAM2 resets it to
      /// false.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set when E12AM2 ends early because EmpSucStatus is 3.
      /// </summary>
      private bool returnInSub ;
      private bool n1363EmpCFERecConfirmacao ;
      private bool n1518EmpVOCChave ;
      private bool n1559EmpTarDataInicio ;
      private String AV36Tarefa ;
      private String AV28BaseBtnAtivDesativHTML ;
      private String A1365EmpTarStatus ;
      private String AV29AtivDesativ ;
      private String AV31TarAtiva ;
      private String AV49TarDataInicio ;
      private String AV50editar ;
      private String AV41MsgTexto ;
      private String A1518EmpVOCChave ;
      private String AV46MsgErrorDsc ;
      private String AV37TextoImgAjuda ;
      private GxSimpleCollection<short> AV63GXV1 ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private GXCombobox cmbavTarativa ;
      private GXCombobox cmbavTartipo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data access for the three cursors; the loops over it treat status 101 as the end of rows.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00AM2_A169ProCodigo ;
      private String[] H00AM2_A156EmpRuc ;
      private long[] H00AM2_A1EmpCodigo ;
      private short[] H00AM2_A451EmpAmbiente ;
      private short[] H00AM2_A1363EmpCFERecConfirmacao ;
      private bool[] H00AM2_n1363EmpCFERecConfirmacao ;
      private String[] H00AM3_A1518EmpVOCChave ;
      private bool[] H00AM3_n1518EmpVOCChave ;
      private String[] H00AM3_A156EmpRuc ;
      private short[] H00AM4_A1364EmpTarTipo ;
      private String[] H00AM4_A156EmpRuc ;
      private String[] H00AM4_A1365EmpTarStatus ;
      private DateTime[] H00AM4_A1559EmpTarDataInicio ;
      private bool[] H00AM4_n1559EmpTarDataInicio ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV23WebSession ;
      private GXWebForm Form ;
      private GXWindow AV24Window ;
      private SdtSDTBread AV19SdtBread ;
      private SdtVariaveisGlobais AV22VariaveisGlobais ;
      /// <summary>
      /// Current grid row, 1-based, kept in step with its four-digit text form below (1 and
      /// "0001").
      /// </summary>
      private int nGXsfl_10_idx=1 ;
      private String sGXsfl_10_idx="0001" ;
      private String sGXsfl_10_fel_idx="0001" ;
      /// <summary>
      /// RFAM2 sets this to true. sendrow_102 passes its negation to AssignProp when it sends the
      /// combobox values.
      /// </summary>
      private bool bGXsfl_10_Refreshing=false ;
   }

}
