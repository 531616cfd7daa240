/*
 * Renders a web page that lists the license-request history of one company code, AV16pEmpCodigo,
 * in a read-only grid named Grddados, and answers the Ajax calls that refresh that grid or add
 * rows to it. webExecute runs INITWEB to pick the request mode, then the master page drives PAF72
 * (query-string check and parameter read), STARTF72 and STRUPF70 (start event), and WEF72, Refresh
 * and RFF72. RFF72 calls E12F72, which reads the history rows, resolves user e-mail and
 * commercial-model name through S113 and S123, and emits each row with sendrow_32. All steps share
 * instance fields, so this call order matters.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// The page class. Implementing IRequiresSessionState makes ASP.NET load session state for each
   /// request this page handles.
   /// </summary>
   public class pelnora138 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it builds its own GxContext, loads the
      /// data stores and sets IsMain, so cleanup later closes the connections.
      /// </summary>
      public pelnora138( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program hosts this page with its context. IsMain is false, so cleanup
      /// leaves that context's connections open for the caller.
      /// </summary>
      public pelnora138( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the company code in AV16pEmpCodigo, runs the whole web request, then copies back
      /// whatever value the run left in AV16pEmpCodigo through the ref parameter.
      /// </summary>
      public void execute( ref long aP0_pEmpCodigo )
      {
         this.AV16pEmpCodigo = aP0_pEmpCodigo;
         executePrivate();
         aP0_pEmpCodigo=this.AV16pEmpCodigo;
      }

      void executePrivate( )
      {
         // isStatic is cleared before webExecute so the request is handled as a dynamic page.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the first request parameter to decide the request mode. Dynamic calls, new-row and
      /// grid-refresh requests are answered here and return early. Event requests consume one more
      /// parameter as the real first one. Any other value is restored from its raw backup so PAF72
      /// can parse it again. Each branch sets GxWebError to 1 and stops when IsValidAjaxCall
      /// rejects the request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // getresponse sets nGotPars to 1, so when the page is rendered wrapped inside another
         // program none of this parameter parsing runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept before decryption because the final else branch puts it back,
            // leaving the query string for PAF72 to decrypt and check.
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
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an Ajax event the first parameter only names the mode, so the next parameter
               // is read as the value the rest of the request uses.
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
               // The new-row request sends the total row count, the index of the first row to send
               // and that index as text, in this order.
               nRC_GXsfl_3 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_3_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_3_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrddados_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grddados") == 0 )
            {
               // Each GetNextPar consumes one value, so these reads must follow exactly the order
               // in which the grid-refresh request sends them. A value missing from the request
               // shifts every later field by one position.
               A1662EmpHistDataHora = context.localUtil.ParseDTimeParm( GetNextPar( ));
               A169ProCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               A1EmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV16pEmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               // The global-variables structure arrives serialized in one parameter and is read
               // into the existing AV17VariaveisGlobais object.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV17VariaveisGlobais);
               A1663EmpHistChaveParceiro = GetNextPar( );
               A1661EmpHistAcao = (short)(NumberUtil.Val( GetNextPar( ), "."));
               A1658EmpHistSeq = (long)(NumberUtil.Val( GetNextPar( ), "."));
               A1659EmpHistUsrCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               // Clears the null flag of the history user code, because a value was just read for
               // it.
               n1659EmpHistUsrCodigo = false;
               A1666EmpHistAmbiente = (short)(NumberUtil.Val( GetNextPar( ), "."));
               A1664EmpHistModComercial = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV10EmpHistModComercial = GetNextPar( );
               A1667EmpHistStatusLicenca = (short)(NumberUtil.Val( GetNextPar( ), "."));
               A491UsrCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV14UsrCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
               A486UsrEmail = GetNextPar( );
               A1568ModComSequencial = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AV15ModComSequencial = (long)(NumberUtil.Val( GetNextPar( ), "."));
               A1569ModComNome = GetNextPar( );
               AV7EmpHistAmbiente = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The parameters passed here have the same names as the fields set above, and the
               // refresh itself reads the fields, so the assignments above must happen first.
               gxgrGrddados_refresh( A1662EmpHistDataHora, A169ProCodigo, A1EmpCodigo, AV16pEmpCodigo, AV17VariaveisGlobais, A1663EmpHistChaveParceiro, A1661EmpHistAcao, A1658EmpHistSeq, A1659EmpHistUsrCodigo, A1666EmpHistAmbiente, A1664EmpHistModComercial, AV10EmpHistModComercial, A1667EmpHistStatusLicenca, A491UsrCodigo, AV14UsrCodigo, A486UsrEmail, A1568ModComSequencial, AV15ModComSequencial, A1569ModComNome, AV7EmpHistAmbiente) ;
               GXKey = Crypto.GetSiteKey( );
               send_integrity_footer_hashes( ) ;
               GXKey = Crypto.GetSiteKey( );
               // The grid-refresh answer is the context's JSON response and not an HTML page,
               // which is why this branch returns instead of falling through to the page
               // rendering.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted value so PAF72, which decrypts and checks the whole
               // query string, sees the request unchanged.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed onto the context only when IsLocalStorageSupported returns
         // false.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Entry point of every request. It creates objects and field defaults when initialized is 0,
      /// runs INITWEB, and outside Ajax-call mode lets the master page render this page. Ajax
      /// requests then get either the JSON response or a redirect. cleanup always runs last, also
      /// after INITWEB has answered an Ajax call itself.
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
            // The master page is loaded by name through ClassLoader with a new GxContext that
            // shares this context's handle, data stores and HttpContext. setDataArea hands this
            // page to it, and its webExecute then renders the page.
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
               // An Ajax request that does not redirect gets the accumulated JSON response. One
               // that redirects gets headers, the redirect to wjLoc and the queued Ajax commands
               // instead.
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
      /// PAF72 always runs so the query string is checked and the company code read. The start
      /// routines run only in normal (non-Ajax) mode and only when nothing has failed yet. The
      /// returned value is 1 in Ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAF72( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTF72( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening body and form tags. A BASE tag is added only when
      /// sDynURL is not empty, which getresponse arranges for wrapped rendering. The master page
      /// styles and the main form tag are written only when the page is not wrapped.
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
         context.AddJavascriptSource("gxcfg.js", "?202071015335877", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The data-HasEnter attribute is false, matching HasEnterEvent, and the attributes are
         // written only in unwrapped mode.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body ") ;
         // Builds the inline body style from the form colors. In unwrapped mode the body starts
         // with opacity 0, and a background image is appended only when Form.Background is not
         // blank.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The form action carries the company code in the encrypted query string: the page
            // name plus the URL-encoded code, followed by a 6-character checksum of that text, all
            // passed to Encrypt64 with the site key. For code 42 the text is "pelnora138.aspx42"
            // plus its checksum. PAF72 reverses and checks this.
            GXEncryptionTmp = "pelnora138.aspx"+UrlEncode(""+AV16pEmpCodigo);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora138.aspx") + "?" + Encrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // These empty hidden fields carry the event name, grid id and row id on the next POST;
            // EVTF72 reads them through cgiGet.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the hidden fields the next request needs. The row count is read back by STRUPF70 on
      /// POST, and the table-column fields carry the names of the values the
      /// gxajaxGridRefresh_Grddados branch of INITWEB reads back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_3", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_3), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16pEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPHISTDATAHORA", context.localUtil.TToC( A1662EmpHistDataHora, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PROCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A169ProCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
         // The global-variables structure is sent as an SDT attribute in Ajax responses and as a
         // hidden SDT field in full page responses.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV17VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV17VariaveisGlobais);
         }
         // Each gxhash field holds a signed token of the value beside it. Numbers are signed in
         // their "ZZZZZZZZZ9" picture form, the same picture E12F72 uses when it re-signs them for
         // each loaded row.
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV17VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "EMPHISTCHAVEPARCEIRO", A1663EmpHistChaveParceiro);
         GxWebStd.gx_hidden_field( context, "EMPHISTACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1661EmpHistAcao), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPHISTSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1658EmpHistSeq), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPHISTUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1659EmpHistUsrCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPHISTAMBIENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1666EmpHistAmbiente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPHISTMODCOMERCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1664EmpHistModComercial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPHISTSTATUSLICENCA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1667EmpHistStatusLicenca), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A491UsrCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14UsrCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14UsrCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "USREMAIL", A486UsrEmail);
         GxWebStd.gx_hidden_field( context, "MODCOMSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1568ModComSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODCOMSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15ModComSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODCOMSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15ModComSequencial), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "MODCOMNOME", A1569ModComNome);
      }

      /// <summary>
      /// Closes the form in a fixed order: hidden values, focus control, Ajax key, security token,
      /// component objects, server commands and state. The closing form tag is written only when
      /// not wrapped, and the scripts come last.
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
      /// Only a normal, error-free request gets page content. The body div's class is "gx-ct-body"
      /// plus the form class with "-fx"; with a blank Form.Class this gives "gx-ct-body Form-fx".
      /// WEF72 writes the grid inside it.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEF72( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTF72( ) ;
      }

      /// <summary>
      /// The page defines no Enter event, so pressing Enter triggers no server event;
      /// RenderHtmlOpenForm writes the matching data-HasEnter="false".
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same encrypted, checksummed link to this page that RenderHtmlOpenForm writes
      /// as the form action, so the link passes the check in PAF72.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora138.aspx"+UrlEncode(""+AV16pEmpCodigo);
         return formatLink("pelnora138.aspx") + "?" + Encrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA138" ;
      }

      public override string GetPgmdesc( )
      {
         return "Historial de solicitud de licencia" ;
      }

      /// <summary>
      /// Builds the Grddados grid. The header part runs only while wbLoad is false; STARTF72 clears
      /// it and the end of this method sets it, so the many calls from sendrow_32 open the grid
      /// once. The closing part runs only when RFF72 has set wbEnd to 3 after the rows were loaded.
      /// </summary>
      protected void WBF70( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode no master page writes the page frame, so this page writes the
            // headers and opens the form itself.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio_nota cfe", "left", "top", "", "", "div");
            GrddadosContainer.SetWrapped(nGXWrapped);
            // A wrapped grid is written directly as an HTML table with a header row. Otherwise the
            // grid, its columns and their properties are described as object properties and sent
            // to the client.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrddadosContainer"+"DivS\" data-gxgridid=\"3\">") ;
               sStyleString = "";
               if ( subGrddados_Visible == 0 )
               {
                  sStyleString += "display:none;";
               }
               sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
               GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the header-row class from the back-color style. Style 0 gives the class
               // plus "Title", style 1 gives "UniformTitle" and takes the uniform back color, and
               // any other style gives "Title". With the default class "Grid tab_master" and style
               // 0 the result is "Grid tab_masterTitle".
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
               // The first two columns, sequence and internal code, are written with display:none.
               // The matching cells in sendrow_32 are hidden the same way, so both stay aligned.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Sec.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Cód. Int.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(108), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Fecha y Hora") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Usuario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Acción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Ambiente") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Modelo Comercial") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Clave de Socio") ;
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
               GrddadosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Visible), 5, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("CmpContext", "");
               GrddadosContainer.AddObjectProperty("InMasterPage", "false");
               // Each column is described by its current value and its Enabled flag.
               // initialize_formulas and before_start_formulas set every Enabled flag to 0, so all
               // nine columns render read-only.
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpHistSeq), 10, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistseq_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5EmpCodigo), 10, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigo_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV9EmpHistDataHora, 10, 8, 0, 3, "/", ":", " "));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistdatahora_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV13EmpHistUser);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistuser_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV6EmpHistAcao);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistacao_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV7EmpHistAmbiente);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistambiente_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV10EmpHistModComercial);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistmodcomercial_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV12EmpHistStatusLicenca);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphiststatuslicenca_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV8EmpHistChaveParceiro);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmphistchaveparceiro_Enabled), 5, 0, ".", "")));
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
         if ( wbEnd == 3 )
         {
            wbEnd = 0;
            // nGXsfl_3_idx has already been advanced past the last sent row, so subtracting 1
            // gives the count of rows. For example, after five rows the index is 6 and nRC_GXsfl_3
            // becomes 5. This count is written to a hidden field and read back on POST.
            nRC_GXsfl_3 = (int)(nGXsfl_3_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGrddados_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\""+"GrddadosContainer"+"Div\" "+sStyleString+">"+"</div>") ;
               // The grid is added to the Ajax response. The full JavaScript description of the
               // grid is written only for normal requests, while the grid values go into a hidden
               // field in every mode.
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", GrddadosContainer);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData"+"V", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerData"+"V"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The message label is written after the grid. E12F72 hides it when rows exist and
            // shows it, with a caption, when none were found.
            GxWebStd.gx_label_ctrl( context, lblTxbmsg_Internalname, lblTxbmsg_Caption, "", "", lblTxbmsg_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbmsg_Visible, 1, 1, "HLP_PELNORA138.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         if ( wbEnd == 3 )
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
                  if ( subGrddados_Visible != 0 )
                  {
                     sStyleString = "";
                  }
                  else
                  {
                     sStyleString = " style=\"display:none;\"";
                  }
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainer"+"Div\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", GrddadosContainer);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData"+"V", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerData"+"V"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Prepares a new render: clears the load, start and end flags that WBF70 tests, adds meta
      /// tags outside SPA requests, clears any pending redirect and user return, then runs
      /// STRUPF70.
      /// </summary>
      protected void STARTF72( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Historial de solicitud de licencia", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPF70( ) ;
      }

      /// <summary>
      /// Runs the start routine and then the posted events; getresponse uses this for wrapped
      /// rendering.
      /// </summary>
      protected void WSF72( )
      {
         STARTF72( ) ;
         EVTF72( ) ;
      }

      /// <summary>
      /// Handles a posted event, but only on POST and only when no redirect, user return or error
      /// is pending. The event name's first character is its type; "M" events are skipped. Names
      /// ending in "." are page events such as "RFR.", and the others carry a 4-digit row index.
      /// For "EGRDDADOS.LOAD.0003" the type "E" is removed, "0003" is split off as row 3, and the
      /// trailing "." is dropped to give "GRDDADOS.LOAD".
      /// </summary>
      protected void EVTF72( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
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
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // For "LSCR." dynload_actions is called twice; the method has no
                              // body, so both calls do nothing.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these four event names are accepted with a row suffix; any other
                           // name falls through and only sets wbHandled at the end.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The 4-digit suffix becomes the current row index and is padded
                              // back to four digits, so SubsflControlProps_32 can build the row's
                              // control names, such as "vEMPHISTSEQ_0003".
                              nGXsfl_3_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_3_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_3_idx), 4, 0), 4, "0");
                              SubsflControlProps_32( ) ;
                              // Reads the posted row values into the display variables, using the
                              // suffixed control names set just before.
                              AV11EmpHistSeq = (long)(context.localUtil.CToN( cgiGet( edtavEmphistseq_Internalname), ",", "."));
                              AV5EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
                              AV9EmpHistDataHora = context.localUtil.CToT( cgiGet( edtavEmphistdatahora_Internalname));
                              AV13EmpHistUser = cgiGet( edtavEmphistuser_Internalname);
                              AV6EmpHistAcao = cgiGet( edtavEmphistacao_Internalname);
                              AV7EmpHistAmbiente = cgiGet( edtavEmphistambiente_Internalname);
                              AV10EmpHistModComercial = cgiGet( edtavEmphistmodcomercial_Internalname);
                              AV12EmpHistStatusLicenca = cgiGet( edtavEmphiststatuslicenca_Internalname);
                              AV8EmpHistChaveParceiro = cgiGet( edtavEmphistchaveparceiro_Internalname);
                              // The row's posted environment and commercial-model texts are
                              // checked against the hash sent with the row before any handler
                              // runs. On a mismatch GxWebError is set and the method returns
                              // without handling the event.
                              CheckSecurityRowF73( sGXsfl_3_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E11F72 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E12F72 ();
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
                     // Any event whose type is not "M" is marked as handled, even when no branch
                     // above matched its name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, sets Rfr0gs and refreshes the grid. In wrapped mode this
      /// page also closes the form itself, because no master page does it.
      /// </summary>
      protected void WEF72( )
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
      /// Runs once per request, guarded by nDonePA. Outside Ajax modes it decrypts the query string
      /// with the site key. It accepts the query string only when the last 6 characters equal the
      /// checksum of the rest and the text begins with the page name; otherwise it answers 403
      /// Forbidden. It then reads the company code.
      /// </summary>
      protected void PAF72( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora138.aspx")), "pelnora138.aspx") == 0 ) )
               {
                  // Strips the 6-character checksum and the leading page name, leaving only the
                  // parameter part. Example: "pelnora138.aspx42" plus checksum leaves "42".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora138.aspx")))) ;
               }
               else
               {
                  // A query string that fails either check gets 403 Forbidden, and GxWebError is
                  // set so the start routines and content rendering are skipped.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               // Only a direct call reads the company code here; getresponse sets nGotPars so the
               // value from setparameters is kept. After SetQueryString the first parameter is the
               // text left after the page name, so "42" gives code 42.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetNextPar( );
                  if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
                  {
                     AV16pEmpCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV16pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV16pEmpCodigo), 10, 0));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body; every call to it does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers a new-row request. It sends rows from the index INITWEB read up to the row count
      /// with the current field values, without reading the database again, then returns the grid
      /// as a JSON container response.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_32( ) ;
         while ( nGXsfl_3_idx <= nRC_GXsfl_3 )
         {
            sendrow_32( ) ;
            sendsecurityrow_32( ) ;
            nGXsfl_3_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_3_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_3_idx+1);
            sGXsfl_3_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_3_idx), 4, 0), 4, "0");
            SubsflControlProps_32( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
         /* End function gxnrGrddados_newrow */
      }

      /// <summary>
      /// Answers a grid-refresh request. The refresh runs with LclMsgLst installed as the context's
      /// message list, and the caller's list is restored afterwards. The parameters mirror the
      /// fields INITWEB just assigned, and RFF72 reads those fields.
      /// </summary>
      protected void gxgrGrddados_refresh( DateTime A1662EmpHistDataHora ,
                                           long A169ProCodigo ,
                                           long A1EmpCodigo ,
                                           long AV16pEmpCodigo ,
                                           SdtVariaveisGlobais AV17VariaveisGlobais ,
                                           string A1663EmpHistChaveParceiro ,
                                           short A1661EmpHistAcao ,
                                           long A1658EmpHistSeq ,
                                           long A1659EmpHistUsrCodigo ,
                                           short A1666EmpHistAmbiente ,
                                           long A1664EmpHistModComercial ,
                                           string AV10EmpHistModComercial ,
                                           short A1667EmpHistStatusLicenca ,
                                           long A491UsrCodigo ,
                                           long AV14UsrCodigo ,
                                           string A486UsrEmail ,
                                           long A1568ModComSequencial ,
                                           long AV15ModComSequencial ,
                                           string A1569ModComNome ,
                                           string AV7EmpHistAmbiente )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         // The grid's record counter starts again at 0 for every refresh.
         GRDDADOS_nCurrentRecord = 0;
         RFF72( ) ;
         context.GX_msglist= BackMsgLst;
         return  ;
      }

      protected void send_integrity_hashes( )
      {
      }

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
      /// Reloads the grid through RFF72. Footer hashes are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFF72( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
         /* End function Refresh */
      }

      /// <summary>
      /// Clears the error code and sets every grid edit control's Enabled flag to 0, which keeps
      /// all nine columns read-only.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavEmphistseq_Enabled = 0;
         edtavEmpcodigo_Enabled = 0;
         edtavEmphistdatahora_Enabled = 0;
         edtavEmphistuser_Enabled = 0;
         edtavEmphistacao_Enabled = 0;
         edtavEmphistambiente_Enabled = 0;
         edtavEmphistmodcomercial_Enabled = 0;
         edtavEmphiststatuslicenca_Enabled = 0;
         edtavEmphistchaveparceiro_Enabled = 0;
      }

      /// <summary>
      /// Reloads the grid from the start. In Ajax-call mode the old rows are cleared first, then
      /// the row index restarts at 1 and the grid properties are set again. Rows are loaded and the
      /// grid closed only when no redirect or user return is pending; setting wbEnd to 3 before
      /// WBF70 makes it write the grid's closing part.
      /// </summary>
      protected void RFF72( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 3;
         nGXsfl_3_idx = 1;
         // The row index is kept as a 4-digit, zero-padded string: 1 gives "0001" and 12 gives
         // "0012". Control names and row hashes use this text.
         sGXsfl_3_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_3_idx), 4, 0), 4, "0");
         SubsflControlProps_32( ) ;
         bGXsfl_3_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Visible), 5, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // subGrddados_fnc_Recordsperpage returns -1, so the page size is -1.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         if ( subGrddados_Islastpage != 0 )
         {
            // The first record of the last page is the record count minus the page size. Both
            // functions return -1 here, so the value is -1 - (-1) = 0.
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_32( ) ;
            E12F72 ();
            wbEnd = 3;
            WBF70( ) ;
         }
         bGXsfl_3_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesF72( )
      {
      }

      /// <summary>
      /// Rebuilds the property set that sendsecurityrow_32 signed for this row from the posted
      /// environment and commercial-model texts, and compares it with the posted hash. The salt
      /// contains the row index and the program name, for example "hsh_3_0002PELNORA138", so a hash
      /// from one row does not match another row. On a mismatch it logs the values and answers 403
      /// Forbidden.
      /// </summary>
      protected void CheckSecurityRowF73( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_3_"+sGXChecksfl_idx+"PELNORA138");
         forbiddenHiddens.Add("EmpHistAmbiente", StringUtil.RTrim( context.localUtil.Format( AV7EmpHistAmbiente, "")));
         forbiddenHiddens.Add("EmpHistModComercial", StringUtil.RTrim( context.localUtil.Format( AV10EmpHistModComercial, "")));
         hsh = cgiGet( "hsh_3_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora138:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
      /// Returns -1. The grid has no page count, record count, page size or current page, and RFF72
      /// derives a page size of -1 and a first record of 0 from these values.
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
      /// Same resets as initialize_formulas: clears the error code and disables all nine grid
      /// edits. STRUPF70 and clear_multi_value_controls call it.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavEmphistseq_Enabled = 0;
         edtavEmpcodigo_Enabled = 0;
         edtavEmphistdatahora_Enabled = 0;
         edtavEmphistuser_Enabled = 0;
         edtavEmphistacao_Enabled = 0;
         edtavEmphistambiente_Enabled = 0;
         edtavEmphistmodcomercial_Enabled = 0;
         edtavEmphiststatuslicenca_Enabled = 0;
         edtavEmphistchaveparceiro_Enabled = 0;
      }

      /// <summary>
      /// Runs before-start resets and then the Start event, with wbGlbDoneStart set to 0 during it
      /// and 1 after. On POST the row count written by SendCloseFormHiddens is read back into
      /// nRC_GXsfl_3.
      /// </summary>
      protected void STRUPF70( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11F72 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_3 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_3"), ",", "."));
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
         E11F72 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Calls pnuc004 with 2 and AV17VariaveisGlobais by reference. E12F72 later uses that
      /// structure's Usrtipo and Usrchaveparceiro in the history query.
      /// </summary>
      protected void E11F72( )
      {
         /* Start Routine */
         new pnuc004(context ).execute(  2, ref  AV17VariaveisGlobais) ;
      }

      /// <summary>
      /// Loads the grid. For each history row of the company it copies the row into the display
      /// variables, resolves the user e-mail, the action, environment and status descriptions and
      /// the commercial-model name, then emits the row. AV20GXLvl12 records whether any row was
      /// read; when none was, the grid is hidden and a message shown instead.
      /// </summary>
      private void E12F72( )
      {
         /* Grddados_Load Routine */
         lblTxbmsg_Visible = 0;
         AssignProp("", false, lblTxbmsg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmsg_Visible), 5, 0), true);
         AV20GXLvl12 = 0;
         // Supplies the values the history query's conditional parts depend on: user type and
         // partner key from AV17VariaveisGlobais, the row's partner key, action and product code,
         // and the company codes. The int array is passed as it stands.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV17VariaveisGlobais.gxTpr_Usrtipo ,
                                              A1663EmpHistChaveParceiro ,
                                              AV17VariaveisGlobais.gxTpr_Usrchaveparceiro ,
                                              A1661EmpHistAcao ,
                                              A169ProCodigo ,
                                              AV16pEmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              7, 7, 7, 2, 4, 4, 4
                                              }
         });
         /* Using cursor H00F72 */
         pr_default.execute(0, new Object[] {AV16pEmpCodigo, AV17VariaveisGlobais.gxTpr_Usrchaveparceiro});
         // Reads rows until getStatus reports 101, the status this loop treats as the end of the
         // results. The provider writes each row into element 0 of the H00F72 arrays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1661EmpHistAcao = H00F72_A1661EmpHistAcao[0];
            A1663EmpHistChaveParceiro = H00F72_A1663EmpHistChaveParceiro[0];
            A1EmpCodigo = H00F72_A1EmpCodigo[0];
            A169ProCodigo = H00F72_A169ProCodigo[0];
            A1658EmpHistSeq = H00F72_A1658EmpHistSeq[0];
            A1659EmpHistUsrCodigo = H00F72_A1659EmpHistUsrCodigo[0];
            n1659EmpHistUsrCodigo = H00F72_n1659EmpHistUsrCodigo[0];
            A1666EmpHistAmbiente = H00F72_A1666EmpHistAmbiente[0];
            A1664EmpHistModComercial = H00F72_A1664EmpHistModComercial[0];
            A1667EmpHistStatusLicenca = H00F72_A1667EmpHistStatusLicenca[0];
            A1662EmpHistDataHora = H00F72_A1662EmpHistDataHora[0];
            AV20GXLvl12 = 1;
            AV11EmpHistSeq = A1658EmpHistSeq;
            AV9EmpHistDataHora = A1662EmpHistDataHora;
            AV5EmpCodigo = A1EmpCodigo;
            AV14UsrCodigo = A1659EmpHistUsrCodigo;
            // The user code is published to the client and its signed hash rewritten for every
            // row, so the hidden hash always matches the value the client holds.
            AssignAttri("", false, "AV14UsrCodigo", StringUtil.LTrimStr( (decimal)(AV14UsrCodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vUSRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14UsrCodigo), "ZZZZZZZZZ9"), context));
            /* Execute user subroutine: 'USUARIO' */
            S113 ();
            // When a subroutine sets returnInSub, the cursor is closed and loading stops before
            // the row is emitted.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Turns the action and environment codes into display text. The environment text must
            // be set before S123, because S123 compares it with "Producción".
            AV6EmpHistAcao = gxdomainacaolicenciamiento.getDescription(context,(short)A1661EmpHistAcao);
            AV7EmpHistAmbiente = gxdomainambientelicenca.getDescription(context,(short)A1666EmpHistAmbiente);
            // S123 reads AV15ModComSequencial as its cursor parameter, so it is set, published and
            // re-signed before the call.
            AV15ModComSequencial = A1664EmpHistModComercial;
            AssignAttri("", false, "AV15ModComSequencial", StringUtil.LTrimStr( (decimal)(AV15ModComSequencial), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vMODCOMSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15ModComSequencial), "ZZZZZZZZZ9"), context));
            /* Execute user subroutine: 'MODCOM' */
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            AV12EmpHistStatusLicenca = gxdomainstatussollicenca.getDescription(context,(short)A1667EmpHistStatusLicenca);
            AV8EmpHistChaveParceiro = A1663EmpHistChaveParceiro;
            /* Load Method */
            if ( wbStart != -1 )
            {
               wbStart = 3;
            }
            // sendrow_32 emits the row from the display variables, and sendsecurityrow_32 signs
            // its texts under the row's index before the index advances.
            sendrow_32( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No row was read: the caption comes from pnuc037, called with the message text and 4,
         // the label is made visible and the grid container hidden.
         if ( AV20GXLvl12 == 0 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡No hay historico de solicitación de licencia!",  4,  "",  out GXt_char1) ;
            lblTxbmsg_Caption = GXt_char1;
            AssignProp("", false, lblTxbmsg_Internalname, "Caption", lblTxbmsg_Caption, true);
            lblTxbmsg_Visible = 1;
            AssignProp("", false, lblTxbmsg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbmsg_Visible), 5, 0), true);
            subGrddados_Visible = 0;
            AssignProp("", false, "GrddadosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrddados_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Looks up the user with code AV14UsrCodigo and uses the first matching e-mail as the row's
      /// user text; the loop stops after one row. When no user row exists the text becomes "Origen
      /// WS".
      /// </summary>
      protected void S113( )
      {
         /* 'USUARIO' Routine */
         AV21GXLvl61 = 0;
         /* Using cursor H00F73 */
         pr_default.execute(1, new Object[] {AV14UsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A491UsrCodigo = H00F73_A491UsrCodigo[0];
            A486UsrEmail = H00F73_A486UsrEmail[0];
            AV21GXLvl61 = 1;
            AV13EmpHistUser = A486UsrEmail;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         if ( AV21GXLvl61 == 0 )
         {
            AV13EmpHistUser = "Origen WS";
         }
      }

      /// <summary>
      /// Looks up the commercial model with AV15ModComSequencial and uses the first name found.
      /// When none exists and pnuc308.executeUdp() is true, the text is empty. Otherwise it is
      /// "Licenciamiento" only when the environment text is "Producción", else empty. For example,
      /// environment "Producción", no model row and executeUdp false give "Licenciamiento".
      /// </summary>
      protected void S123( )
      {
         /* 'MODCOM' Routine */
         AV22GXLvl71 = 0;
         /* Using cursor H00F74 */
         pr_default.execute(2, new Object[] {AV15ModComSequencial});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1568ModComSequencial = H00F74_A1568ModComSequencial[0];
            A1569ModComNome = H00F74_A1569ModComNome[0];
            AV22GXLvl71 = 1;
            AV10EmpHistModComercial = A1569ModComNome;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
         if ( AV22GXLvl71 == 0 )
         {
            if ( new pnuc308(context).executeUdp( ) )
            {
               AV10EmpHistModComercial = "";
            }
            else
            {
               if ( StringUtil.StrCmp(AV7EmpHistAmbiente, "Producción") == 0 )
               {
                  AV10EmpHistModComercial = "Licenciamiento";
               }
               else
               {
                  AV10EmpHistModComercial = "";
               }
            }
         }
      }

      /// <summary>
      /// Used when the page is called with an object array: objects and defaults are created, and
      /// element 0 becomes the company code through Convert.ToInt64 and is published to the client.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV16pEmpCodigo = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "AV16pEmpCodigo", StringUtil.LTrimStr( (decimal)(AV16pEmpCodigo), 10, 0));
      }

      /// <summary>
      /// Renders the page wrapped inside a caller's output. nGotPars is set to 1 so parameter
      /// parsing is skipped, and nGXWrapped to 1 so WBF70 writes the headers and form and WEF72
      /// closes it. PAF72, WSF72 and WEF72 run in this order with a local message list, and wrapped
      /// mode is turned off again. The HTML goes to the context, and the returned string is always
      /// empty.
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
         PAF72( ) ;
         WSF72( ) ;
         WEF72( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet, the current theme's stylesheet, and each script listed in
      /// Form.Jscriptsrc; that list is walked from index 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202071015335910", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page scripts are added only when the page is not wrapped.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("pelnora138.js", "?202071015335911", false, true);
         }
      }

      /// <summary>
      /// Suffixes each grid control's base name with the current 4-digit row index, so row "0003"
      /// uses "vEMPHISTSEQ_0003". EVTF72 reads posted values under these names, so this must run
      /// after every change of sGXsfl_3_idx.
      /// </summary>
      protected void SubsflControlProps_32( )
      {
         edtavEmphistseq_Internalname = "vEMPHISTSEQ_"+sGXsfl_3_idx;
         edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_3_idx;
         edtavEmphistdatahora_Internalname = "vEMPHISTDATAHORA_"+sGXsfl_3_idx;
         edtavEmphistuser_Internalname = "vEMPHISTUSER_"+sGXsfl_3_idx;
         edtavEmphistacao_Internalname = "vEMPHISTACAO_"+sGXsfl_3_idx;
         edtavEmphistambiente_Internalname = "vEMPHISTAMBIENTE_"+sGXsfl_3_idx;
         edtavEmphistmodcomercial_Internalname = "vEMPHISTMODCOMERCIAL_"+sGXsfl_3_idx;
         edtavEmphiststatuslicenca_Internalname = "vEMPHISTSTATUSLICENCA_"+sGXsfl_3_idx;
         edtavEmphistchaveparceiro_Internalname = "vEMPHISTCHAVEPARCEIRO_"+sGXsfl_3_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_32, but built from sGXsfl_3_fel_idx instead of
      /// sGXsfl_3_idx.
      /// </summary>
      protected void SubsflControlProps_fel_32( )
      {
         edtavEmphistseq_Internalname = "vEMPHISTSEQ_"+sGXsfl_3_fel_idx;
         edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_3_fel_idx;
         edtavEmphistdatahora_Internalname = "vEMPHISTDATAHORA_"+sGXsfl_3_fel_idx;
         edtavEmphistuser_Internalname = "vEMPHISTUSER_"+sGXsfl_3_fel_idx;
         edtavEmphistacao_Internalname = "vEMPHISTACAO_"+sGXsfl_3_fel_idx;
         edtavEmphistambiente_Internalname = "vEMPHISTAMBIENTE_"+sGXsfl_3_fel_idx;
         edtavEmphistmodcomercial_Internalname = "vEMPHISTMODCOMERCIAL_"+sGXsfl_3_fel_idx;
         edtavEmphiststatuslicenca_Internalname = "vEMPHISTSTATUSLICENCA_"+sGXsfl_3_fel_idx;
         edtavEmphistchaveparceiro_Internalname = "vEMPHISTCHAVEPARCEIRO_"+sGXsfl_3_fel_idx;
      }

      /// <summary>
      /// Emits one grid row from the display variables. WBF70 runs first so the grid is opened
      /// before the first row. The row is then styled, its nine cells added, the row appended and
      /// signed, and the row index advanced.
      /// </summary>
      protected void sendrow_32( )
      {
         SubsflControlProps_32( ) ;
         WBF70( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Chooses the row class from the back-color style: 0 and 2 give "Odd", 1 gives "Uniform"
         // with the uniform back color, and 3 alternates by index. With style 3 and class "Grid
         // tab_master", row 4 gets "Grid tab_masterEven" and row 5 gets "Grid tab_masterOdd".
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
            if ( ((int)((nGXsfl_3_idx) % (2))) == 0 )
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
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_3_idx+"\">") ;
         }
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The first two cells are hidden, matching the hidden sequence and internal-code
            // headers in WBF70.
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         // Each cell is given the raw value and a "ZZZZZZZZZ9" formatted value. With Enabled 0 the
         // formatted value is used as it stands, without left-trimming.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpHistSeq), 10, 0, ",", "")),((edtavEmphistseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11EmpHistSeq), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV11EmpHistSeq), "ZZZZZZZZZ9")),"","'',false,''","","","","",edtavEmphistseq_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,edtavEmphistseq_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)0,true,"","right",false,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmpcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5EmpCodigo), 10, 0, ",", "")),((edtavEmpcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5EmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV5EmpCodigo), "ZZZZZZZZZ9")),"","'',false,''","","","","",edtavEmpcodigo_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,edtavEmpcodigo_Enabled,(short)0,"number","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)0,true,"","right",false,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         // The date-time cell shows its value in the "99/99/99 99:99" picture.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistdatahora_Internalname,context.localUtil.TToC( AV9EmpHistDataHora, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV9EmpHistDataHora, "99/99/99 99:99"),"","'',false,''","","","","",edtavEmphistdatahora_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphistdatahora_Enabled,(short)0,"text","",(short)108,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)0,true,"","right",false,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistuser_Internalname,AV13EmpHistUser,"","","'',false,''","","","","",edtavEmphistuser_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphistuser_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)(-1),true,"","left",true,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistacao_Internalname,AV6EmpHistAcao,"","","'',false,''","","","","",edtavEmphistacao_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphistacao_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)(-1),true,"","left",true,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistambiente_Internalname,AV7EmpHistAmbiente,"","","'',false,''","","","","",edtavEmphistambiente_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphistambiente_Enabled,(short)0,"text","",(short)80,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)(-1),true,"","left",true,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistmodcomercial_Internalname,AV10EmpHistModComercial,"","","'',false,''","","","","",edtavEmphistmodcomercial_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphistmodcomercial_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)(-1),true,"","left",true,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphiststatuslicenca_Internalname,AV12EmpHistStatusLicenca,"","","'',false,''","","","","",edtavEmphiststatuslicenca_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphiststatuslicenca_Enabled,(short)0,"text","",(short)80,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)(-1),true,"","left",true,""});
         /* Subfile cell */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEmphistchaveparceiro_Internalname,AV8EmpHistChaveParceiro,"","","'',false,''","","","","",edtavEmphistchaveparceiro_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavEmphistchaveparceiro_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)3,(short)0,(short)(-1),(short)(-1),true,"","left",true,""});
         send_integrity_lvl_hashesF72( ) ;
         GrddadosContainer.AddRow(GrddadosRow);
         // Signing must come after AddRow but before the index advances below, because the hash
         // field name and salt use the index of the row just sent.
         sendsecurityrow_32( ) ;
         // The index moves to the next row: 3 becomes 4 and "0004". It wraps to 1 only when
         // subGrddados_Islastpage is 1 and the next index exceeds the records per page.
         nGXsfl_3_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_3_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_3_idx+1);
         sGXsfl_3_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_3_idx), 4, 0), 4, "0");
         SubsflControlProps_32( ) ;
         /* End function sendrow_32 */
      }

      /// <summary>
      /// Writes the hidden field "hsh_3_" plus the row index with an encrypted hash of the salt and
      /// the row's environment and commercial-model texts. CheckSecurityRowF73 recomputes the same
      /// set on POST and compares it with this field. The signed values are also written to the
      /// info log.
      /// </summary>
      protected void sendsecurityrow_32( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_3_"+sGXsfl_3_idx+"PELNORA138");
         forbiddenHiddens.Add("EmpHistAmbiente", StringUtil.RTrim( context.localUtil.Format( AV7EmpHistAmbiente, "")));
         forbiddenHiddens.Add("EmpHistModComercial", StringUtil.RTrim( context.localUtil.Format( AV10EmpHistModComercial, "")));
         GxWebStd.gx_hidden_field( context, "hsh_3_"+sGXsfl_3_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora138:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void init_web_controls( )
      {
         /* End function init_web_controls */
      }

      /// <summary>
      /// Sets the unsuffixed base names of the grid controls, the label, the section div, the form
      /// and the grid; SubsflControlProps_32 later adds the row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavEmphistseq_Internalname = "vEMPHISTSEQ";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavEmphistdatahora_Internalname = "vEMPHISTDATAHORA";
         edtavEmphistuser_Internalname = "vEMPHISTUSER";
         edtavEmphistacao_Internalname = "vEMPHISTACAO";
         edtavEmphistambiente_Internalname = "vEMPHISTAMBIENTE";
         edtavEmphistmodcomercial_Internalname = "vEMPHISTMODCOMERCIAL";
         edtavEmphiststatuslicenca_Internalname = "vEMPHISTSTATUSLICENCA";
         edtavEmphistchaveparceiro_Internalname = "vEMPHISTCHAVEPARCEIRO";
         lblTxbmsg_Internalname = "TXBMSG";
         divSection1_Internalname = "SECTION1";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Sets the defaults each request starts from: theme, control names, empty click handlers, a
      /// visible "Msg" label that E12F72 hides when rows exist, all grid edits disabled, a visible
      /// full-width grid with class "Grid tab_master" and style 0, and the form caption.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         edtavEmphistchaveparceiro_Jsonclick = "";
         edtavEmphiststatuslicenca_Jsonclick = "";
         edtavEmphistmodcomercial_Jsonclick = "";
         edtavEmphistambiente_Jsonclick = "";
         edtavEmphistacao_Jsonclick = "";
         edtavEmphistuser_Jsonclick = "";
         edtavEmphistdatahora_Jsonclick = "";
         edtavEmpcodigo_Jsonclick = "";
         edtavEmphistseq_Jsonclick = "";
         lblTxbmsg_Caption = "Msg";
         lblTxbmsg_Visible = 1;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         edtavEmphistchaveparceiro_Enabled = 0;
         edtavEmphiststatuslicenca_Enabled = 0;
         edtavEmphistmodcomercial_Enabled = 0;
         edtavEmphistambiente_Enabled = 0;
         edtavEmphistacao_Enabled = 0;
         edtavEmphistuser_Enabled = 0;
         edtavEmphistdatahora_Enabled = 0;
         edtavEmpcodigo_Enabled = 0;
         edtavEmphistseq_Enabled = 0;
         subGrddados_Width = 100;
         subGrddados_Header = "";
         subGrddados_Class = "Grid tab_master";
         subGrddados_Backcolorstyle = 0;
         subGrddados_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Historial de solicitud de licencia";
      }

      /// <summary>
      /// Returning false reports that this page does not support SPA requests.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event's metadata is registered in two pieces under the same key, the input part and
      /// then the output part.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_EMPHISTDATAHORA","{handler:'Validv_Emphistdatahora',iparms:[]");
         setEventMetadata("VALIDV_EMPHISTDATAHORA",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Emphistchaveparceiro',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the output and closes cursors. Database connections are closed only when this page
      /// is the main program, so a hosting caller keeps its connections.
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
      /// Sets every field to its empty default and builds the data-store provider. The grid edits
      /// are disabled here too, so they start read-only even before any formula routine runs.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
         AV17VariaveisGlobais = new SdtVariaveisGlobais(context);
         A1663EmpHistChaveParceiro = "";
         AV10EmpHistModComercial = "";
         A486UsrEmail = "";
         A1569ModComNome = "";
         AV7EmpHistAmbiente = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         subGrddados_Linesclass = "";
         GrddadosColumn = new GXWebColumn();
         AV9EmpHistDataHora = (DateTime)(DateTime.MinValue);
         AV13EmpHistUser = "";
         AV6EmpHistAcao = "";
         AV12EmpHistStatusLicenca = "";
         AV8EmpHistChaveParceiro = "";
         lblTxbmsg_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         forbiddenHiddens = new GXProperties();
         hsh = "";
         scmdbuf = "";
         // Each cursor column gets a one-element array; the provider writes the current row into
         // element 0, where E12F72, S113 and S123 read it.
         H00F72_A1661EmpHistAcao = new short[1] ;
         H00F72_A1663EmpHistChaveParceiro = new string[] {""} ;
         H00F72_A1EmpCodigo = new long[1] ;
         H00F72_A169ProCodigo = new long[1] ;
         H00F72_A1658EmpHistSeq = new long[1] ;
         H00F72_A1659EmpHistUsrCodigo = new long[1] ;
         H00F72_n1659EmpHistUsrCodigo = new bool[] {false} ;
         H00F72_A1666EmpHistAmbiente = new short[1] ;
         H00F72_A1664EmpHistModComercial = new long[1] ;
         H00F72_A1667EmpHistStatusLicenca = new short[1] ;
         H00F72_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
         GXt_char1 = "";
         H00F73_A491UsrCodigo = new long[1] ;
         H00F73_A486UsrEmail = new string[] {""} ;
         H00F74_A1568ModComSequencial = new long[1] ;
         H00F74_A1569ModComNome = new string[] {""} ;
         GrddadosRow = new GXWebRow();
         ROClassString = "";
         // The three buffer groups belong to cursors 0, 1 and 2 in this order, the numbers used by
         // execute, getStatus and close in E12F72, S113 and S123. The arrays inside each group
         // must follow that cursor's column order.
         pr_default = new DataStoreProvider(context, new pelnora138__default(),
            new Object[][] {
                new Object[] {
               H00F72_A1661EmpHistAcao, H00F72_A1663EmpHistChaveParceiro, H00F72_A1EmpCodigo, H00F72_A169ProCodigo, H00F72_A1658EmpHistSeq, H00F72_A1659EmpHistUsrCodigo, H00F72_n1659EmpHistUsrCodigo, H00F72_A1666EmpHistAmbiente, H00F72_A1664EmpHistModComercial, H00F72_A1667EmpHistStatusLicenca,
               H00F72_A1662EmpHistDataHora
               }
               , new Object[] {
               H00F73_A491UsrCodigo, H00F73_A486UsrEmail
               }
               , new Object[] {
               H00F74_A1568ModComSequencial, H00F74_A1569ModComNome
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavEmphistseq_Enabled = 0;
         edtavEmpcodigo_Enabled = 0;
         edtavEmphistdatahora_Enabled = 0;
         edtavEmphistuser_Enabled = 0;
         edtavEmphistacao_Enabled = 0;
         edtavEmphistambiente_Enabled = 0;
         edtavEmphistmodcomercial_Enabled = 0;
         edtavEmphiststatuslicenca_Enabled = 0;
         edtavEmphistchaveparceiro_Enabled = 0;
      }

      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 1 when the parameters were already supplied, as in getresponse, so INITWEB and PAF72 skip
      /// reading them.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by any failed Ajax or security check; later steps test it to skip starting and
      /// rendering.
      /// </summary>
      private short GxWebError ;
      private short A1661EmpHistAcao ;
      private short A1666EmpHistAmbiente ;
      private short A1667EmpHistStatusLicenca ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short nGXWrapped ;
      /// <summary>
      /// Set to 3 by RFF72 after loading so WBF70 writes the grid's closing part, then reset to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Makes PAF72 run only once per request.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Becomes 1 when E12F72 reads at least one history row; 0 makes it show the empty-history
      /// message.
      /// </summary>
      private short AV20GXLvl12 ;
      /// <summary>
      /// Becomes 1 when S113 finds the user; 0 selects the "Origen WS" text.
      /// </summary>
      private short AV21GXLvl61 ;
      /// <summary>
      /// Becomes 1 when S123 finds the commercial model; 0 selects the fallback text.
      /// </summary>
      private short AV22GXLvl71 ;
      private short subGrddados_Backstyle ;
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Number of grid rows sent, written as a hidden field and read back on POST and by new-row
      /// requests.
      /// </summary>
      private int nRC_GXsfl_3 ;
      private int subGrddados_Visible ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Width ;
      private int edtavEmphistseq_Enabled ;
      private int edtavEmpcodigo_Enabled ;
      private int edtavEmphistdatahora_Enabled ;
      private int edtavEmphistuser_Enabled ;
      private int edtavEmphistacao_Enabled ;
      private int edtavEmphistambiente_Enabled ;
      private int edtavEmphistmodcomercial_Enabled ;
      private int edtavEmphiststatuslicenca_Enabled ;
      private int edtavEmphistchaveparceiro_Enabled ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int lblTxbmsg_Visible ;
      private int subGrddados_Islastpage ;
      private int idxLst ;
      private int subGrddados_Backcolor ;
      /// <summary>
      /// 1-based index of the next grid row to send; sGXsfl_3_idx holds it as 4-digit text.
      /// </summary>
      private int nGXsfl_3_idx=1 ;
      private long AV16pEmpCodigo ;
      private long wcpOAV16pEmpCodigo ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      private long A1658EmpHistSeq ;
      private long A1659EmpHistUsrCodigo ;
      private long A1664EmpHistModComercial ;
      private long A491UsrCodigo ;
      private long AV14UsrCodigo ;
      private long A1568ModComSequencial ;
      private long AV15ModComSequencial ;
      private long AV11EmpHistSeq ;
      private long AV5EmpCodigo ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divSection1_Internalname ;
      private string sStyleString ;
      private string subGrddados_Internalname ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string lblTxbmsg_Internalname ;
      private string lblTxbmsg_Caption ;
      private string lblTxbmsg_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavEmphistseq_Internalname ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmphistdatahora_Internalname ;
      private string edtavEmphistuser_Internalname ;
      private string edtavEmphistacao_Internalname ;
      private string edtavEmphistambiente_Internalname ;
      private string edtavEmphistmodcomercial_Internalname ;
      private string edtavEmphiststatuslicenca_Internalname ;
      private string edtavEmphistchaveparceiro_Internalname ;
      private string GXDecQS ;
      private string hsh ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string edtavEmphistseq_Jsonclick ;
      private string edtavEmpcodigo_Jsonclick ;
      private string edtavEmphistdatahora_Jsonclick ;
      private string edtavEmphistuser_Jsonclick ;
      private string edtavEmphistacao_Jsonclick ;
      private string edtavEmphistambiente_Jsonclick ;
      private string edtavEmphistmodcomercial_Jsonclick ;
      private string edtavEmphiststatuslicenca_Jsonclick ;
      private string edtavEmphistchaveparceiro_Jsonclick ;
      private string sGXsfl_3_idx="0001" ;
      private string sGXsfl_3_fel_idx="0001" ;
      private DateTime A1662EmpHistDataHora ;
      private DateTime AV9EmpHistDataHora ;
      private bool entryPointCalled ;
      private bool n1659EmpHistUsrCodigo ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until WBF70 has written the grid's opening part once during this render.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set when a subroutine asks the load loop to stop; E12F72 then closes its cursor and
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private bool bGXsfl_3_Refreshing=false ;
      private string A1663EmpHistChaveParceiro ;
      private string AV10EmpHistModComercial ;
      private string A486UsrEmail ;
      private string A1569ModComNome ;
      private string AV7EmpHistAmbiente ;
      private string AV13EmpHistUser ;
      private string AV6EmpHistAcao ;
      private string AV12EmpHistStatusLicenca ;
      private string AV8EmpHistChaveParceiro ;
      private string AV17VariaveisGlobais_gxTpr_Usrchaveparceiro ;
      private string AV17VariaveisGlobais_gxTpr_Usrtipo ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxDataStore dsDefault ;
      private long aP0_pEmpCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_default ;
      private short[] H00F72_A1661EmpHistAcao ;
      private string[] H00F72_A1663EmpHistChaveParceiro ;
      private long[] H00F72_A1EmpCodigo ;
      private long[] H00F72_A169ProCodigo ;
      private long[] H00F72_A1658EmpHistSeq ;
      private long[] H00F72_A1659EmpHistUsrCodigo ;
      private bool[] H00F72_n1659EmpHistUsrCodigo ;
      private short[] H00F72_A1666EmpHistAmbiente ;
      private long[] H00F72_A1664EmpHistModComercial ;
      private short[] H00F72_A1667EmpHistStatusLicenca ;
      private DateTime[] H00F72_A1662EmpHistDataHora ;
      private long[] H00F73_A491UsrCodigo ;
      private string[] H00F73_A486UsrEmail ;
      private long[] H00F74_A1568ModComSequencial ;
      private string[] H00F74_A1569ModComNome ;
      private GXWebForm Form ;
      private SdtVariaveisGlobais AV17VariaveisGlobais ;
   }

}
