/*
 * Renders a read-only page about one migration, keyed by AV34MigSec. The page shows a title built
 * from the migration header and a grid with one row per data type of the migration domain; each
 * row carries that type's state icon, record counts and elapsed or estimated time. INITWEB sorts
 * out the Ajax modes, PAGD2 checks the encrypted query string, STARTGD2 runs the start routine
 * E13GD2 and reads posted fields, EVTGD2 dispatches posted events, and WEGD2 renders through
 * RFGD2, E15GD2 and sendrow_152. Each row's shared control fields are renamed by
 * SubsflControlProps_152, and each row carries a signed hash that CheckSecurityRowGD15 verifies on
 * post.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Data.Common;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements the ASP.NET IRequiresSessionState marker so the page gets read and write session
   /// access. E13GD2 needs that access to store the breadcrumb XML under the "Bread" key.
   /// </summary>
   public class hmig008 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry point: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup closes the context's connections at the end of the request.
      /// </summary>
      public hmig008( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Entry point for a host program: it reuses the caller's context and its "Default" data
      /// store. IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public hmig008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry with the migration key. AV34MigSec is set before webExecute runs the
      /// whole request cycle. On an ordinary request with no parameters taken yet, PAGD2 still
      /// reads the first URL parameter into AV34MigSec, so the query string decides the key on that
      /// path.
      /// </summary>
      public void execute( long aP0_MigSec )
      {
         this.AV34MigSec = aP0_MigSec;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combo boxes and the checkbox must exist before initialize and init_web_controls
      /// set their names, items and values. That is why webExecute and setparameters call this
      /// method first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavGridmigdatestado = new GXCombobox();
         cmbavGridmigdatosmigracion = new GXCombobox();
         chkavIsabriutela = new GXCheckbox();
      }

      /// <summary>
      /// Runs only while no parameters have been taken (nGotPars 0), and the first URL parameter
      /// picks the mode. The parameter is decrypted only for the comparisons. On an ordinary
      /// request the backup puts back the raw value, so PAGD2 can read it as the migration key.
      /// Each Ajax branch sets GxWebError to 1 and stops when IsValidAjaxCall fails. The dyncall
      /// and new-row branches end the request here.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Grddados") == 0 )
            {
               // The new-row call sends three values in this order: the row count, the first row
               // index to render and its padded text form. gxnrGrddados_newrow then renders from
               // that index up to the count.
               nRC_GXsfl_15 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_15_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_15_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrddados_newrow( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               // The undecrypted value is restored, because PAGD2 reads the first parameter again
               // and decrypts the whole query string itself.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// With initialized at 0, the controls are created and initialized on entry; then INITWEB
      /// classifies the request. Outside Ajax call mode, the master page object is loaded with this
      /// page set as its data area and asked to execute. A full Ajax request then gets either the
      /// JSON response or, when a redirect is pending, the headers, the redirect and the queued
      /// Ajax commands. cleanup runs on every path through this method.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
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
      /// PAGD2 runs first, so the query string check and the key read happen before the start
      /// routine. STARTGD2 runs only for a request that is not an Ajax call and has no error so
      /// far. The return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAGD2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTGD2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the head (title, optional BASE tag, styles and scripts), opens the body and, unless
      /// wrapped, opens MAINFORM. The form action is built the same way as in GetSelfLink. A post
      /// back therefore carries an encrypted query string that passes the checksum and prefix test
      /// in PAGD2.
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
         context.AddJavascriptSource("gxcfg.js", "?202212419284220", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
         context.WriteHtmlText( "<body ") ;
         // Body colours come from the form's back and text colours. In unwrapped mode the body
         // also gets zero opacity, and a non-blank Form.Background adds an image URL.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            GXKey = Crypto.GetSiteKey( );
            // For AV34MigSec 42 the plain text is "hmig008.aspx42". A 6-character checksum of that
            // text is appended, and the whole string is encrypted with the site key; PAGD2
            // reverses these steps.
            GXEncryptionTmp = "hmig008.aspx"+UrlEncode(""+AV34MigSec) ;
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hmig008.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) + "\">") ;
            // EVTGD2 reads these three fields on post to learn which event fired, for which grid
            // and for which row.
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
         GXKey = Crypto.GetSiteKey( ) ;
      }

      /// <summary>
      /// Emits the page variables as hidden fields, most of them paired with a gxhash_ token signed
      /// over the value formatted with a fixed picture. Every place that writes one of these tokens
      /// uses the same picture: PAGD2 and setparameters for vMIGSEC, S112 for vAUXMIGESTADO, S122
      /// for vISENCONTROUTIPO, E15GD2 for vAUXDATOSMIGRACION and S132 for the three icon strings.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The rendered row count goes back to the client; STRUPGD0 reads it again from the same
         // field on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_15", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_15), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMIGSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34MigSec), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV34MigSec), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vAUXMIGESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12AuxMigEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXMIGESTADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12AuxMigEstado), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISENCONTROUTIPO", AV26isEncontrouTipo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISENCONTROUTIPO", GetSecureSignedToken( "", AV26isEncontrouTipo, context));
         // The attribute values left by the last cursor read are sent as plain fields with no
         // token next to them.
         GxWebStd.gx_hidden_field( context, "MIGSEC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1879MigSec), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MIGDATOSMIGRACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1887MigDatosMigracion), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAUXDATOSMIGRACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8AuxDatosMigracion), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXDATOSMIGRACION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8AuxDatosMigracion), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "MIGDATESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1896MigDatEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MIGDATTOTALREGISTROS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1899MigDatTotalRegistros), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MIGDATREGISTROSMIGRADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1900MigDatRegistrosMigrados), 18, 0, ",", "")));
         // Both detail dates are written with TToC using the same length arguments, so start and
         // end share one text layout.
         GxWebStd.gx_hidden_field( context, "MIGDATFECHAINICIO", context.localUtil.TToC( A1897MigDatFechaInicio, 10, 12, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "MIGDATFECHAFIN", context.localUtil.TToC( A1898MigDatFechaFin, 10, 12, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "vAUXICONEESTADO", AV43AuxIconeEstado);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43AuxIconeEstado, "")), context));
         GxWebStd.gx_hidden_field( context, "vAUXDESCRICAOESTADO", AV9AuxDescricaoEstado);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AuxDescricaoEstado, "")), context));
         GxWebStd.gx_hidden_field( context, "vAUXAUXILIARESTADO", AV5AuxAuxiliarEstado);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
      }

      /// <summary>
      /// The hidden fields, focus control, Ajax key, security token, component objects, server
      /// commands and state go out before the closing form tag, so they are posted with the form.
      /// Scripts are included after the tag.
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
      /// Only a request that is not an Ajax call and has no error gets body content. WEGD2 runs
      /// inside the div and does the refresh and grid rendering. With no Form.Class set, the div's
      /// class is "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEGD2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTGD2( ) ;
      }

      /// <summary>
      /// This page has no Enter event. In EVTGD2 the ENTER branch only clears Rfr0gs and calls
      /// dynload_actions.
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
      /// Returns the same encrypted link the form posts to, built from the current AV34MigSec, so
      /// the page can be reopened for the same migration.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         GXEncryptionTmp = "hmig008.aspx"+UrlEncode(""+AV34MigSec) ;
         return formatLink("hmig008.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "HMIG008" ;
      }

      public override String GetPgmdesc( )
      {
         return "Más informaciones migración" ;
      }

      /// <summary>
      /// The first call per request (wbLoad false after STARTGD2) writes the message list and the
      /// full table; in wrapped mode it writes the headers and the form opening first. Later calls
      /// pass false, so wb_table1_2_GD2 can only close the grid. For example, with three domain
      /// rows, the first sendrow_152 call writes the layout, and the call in RFGD2 after the load
      /// closes the grid. With no rows at all, that RFGD2 call does both. An Ajax request has
      /// output disabled here.
      /// </summary>
      protected void WBGD0( )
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
            wb_table1_2_GD2( true) ;
         }
         else
         {
            wb_table1_2_GD2( false) ;
         }
      }

      /// <summary>
      /// Writes the page footer: a back button that fires ECANCEL., a link to the #_MPAGE anchor,
      /// and the DIVOCULTA section. That section holds the date-time edit, the timer label, the
      /// isAbriutela checkbox and the label carrying the refresh script.
      /// </summary>
      protected void wb_table1_2_GD2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"" ;
            ClassString = "btn-secundario btn-voltar";
            StyleString = "" ;
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 15, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG008.htm");
            context.WriteHtmlText( "<a href=\"#_MPAGE\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn-secundario btn-topo", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 1, "HLP_HMIG008.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // divDivoculta_Visible is set to 0 in initialize and before_start_formulas. These
            // controls are still emitted and posted with the form, but stay hidden. E14GD2 fills
            // the two labels with script text, and the checkbox value returns on each post.
            GxWebStd.gx_div_start( context, divDivoculta_Internalname, divDivoculta_Visible, 100, "px", 100, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'"+sGXsfl_15_idx+"',0)\"" ;
            context.WriteHtmlText( "<div id=\""+edtavAuxdatetime_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The edit shows AV6AuxDateTime with the picture "99/99/99 99:99:99". The client
            // validates it as a day-month-year date on change and on blur; STRUPGD0 checks it
            // again on post.
            GxWebStd.gx_single_line_edit( context, edtavAuxdatetime_Internalname, context.localUtil.TToC( AV6AuxDateTime, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV6AuxDateTime, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\""+"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,27);\"", "'',false,''", "", "", "", "", edtavAuxdatetime_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HMIG008.htm");
            GxWebStd.gx_bitmap( context, edtavAuxdatetime_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_HMIG008.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_label_ctrl( context, lblJstimer_Internalname, lblJstimer_Caption, "", "", lblJstimer_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_HMIG008.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'"+sGXsfl_15_idx+"',0)\"" ;
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsabriutela_Internalname, StringUtil.BoolToStr( AV25isAbriutela), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags + " onclick=\"gx.fn.checkboxClick(29, this, 'true', 'false','');"+"gx.evt.onchange(this, event);\"" + " onblur=\";gx.evt.onblur(this,29);\"");
            // Clicking this label fires the 'ATUALIZA' event, which E12GD2 handles. The polling
            // script written by E14GD2 fires the same event by code.
            GxWebStd.gx_label_ctrl( context, lblJsatualizapagina_Internalname, lblJsatualizapagina_Caption, "", "", lblJsatualizapagina_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, "HLP_HMIG008.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // This closing block needs wbEnd to be 15. wb_table1_2_GD2 resets wbEnd to 0 before it
         // calls this method with true.
         if ( wbEnd == 15 )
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
      /// Resets the per-request rendering flags before STRUPGD0. wbLoad false makes the next WBGD0
      /// write the whole layout. Clearing wjLoc, nUserReturn and wbHandled lets E13GD2 and later
      /// events set redirect and return anew.
      /// </summary>
      protected void STARTGD2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Más informaciones migración", 0) ;
         }
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         wbErr = false;
         STRUPGD0( ) ;
      }

      /// <summary>
      /// Used by getresponse in wrapped mode: the start routine runs first, then posted events are
      /// dispatched.
      /// </summary>
      protected void WSGD2( )
      {
         STARTGD2( ) ;
         EVTGD2( ) ;
      }

      /// <summary>
      /// Acts only on a POST with no pending redirect, no user return and no field error from
      /// STRUPGD0. The first letter of the posted event name gives its kind: an M event gets no
      /// handler, and an E event is a page or grid event. Page events end with a dot. Grid events
      /// end with a 4-digit row number.
      /// </summary>
      protected void EVTGD2( )
      {
         if ( ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            return  ;
         }
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) > 0 )
         {
            // Example: "E'ATUALIZA'." gives kind "E" and the rest "'ATUALIZA'.". The trailing dot
            // marks a page event; after the dot is removed, "'ATUALIZA'" runs E12GD2.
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
                     else if ( StringUtil.StrCmp(sEvt, "'VER DATOS DE INTEGRACIóN'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E11GD2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ATUALIZA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E12GD2 ();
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
                     // Grid events carry the row number last. Example: "EGRDDADOS.LOAD.0003"
                     // leaves "GRDDADOS.LOAD.0003", which splits into "0003" and "GRDDADOS.LOAD.".
                     // The row becomes 3, and the row controls are renamed with the _0003 suffix
                     // before their posted values are read.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                     {
                        nGXsfl_15_idx = (int)(NumberUtil.Val( sEvtType, "."));
                        sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
                        SubsflControlProps_152( ) ;
                        cmbavGridmigdatestado.Name = cmbavGridmigdatestado_Internalname ;
                        cmbavGridmigdatestado.CurrentValue = cgiGet( cmbavGridmigdatestado_Internalname);
                        AV20gridMigDatEstado = (short)(NumberUtil.Val( cgiGet( cmbavGridmigdatestado_Internalname), "."));
                        AV19gridHTMLEstado = cgiGet( edtavGridhtmlestado_Internalname);
                        cmbavGridmigdatosmigracion.Name = cmbavGridmigdatosmigracion_Internalname ;
                        cmbavGridmigdatosmigracion.CurrentValue = cgiGet( cmbavGridmigdatosmigracion_Internalname);
                        AV21gridMigDatosMigracion = (short)(NumberUtil.Val( cgiGet( cmbavGridmigdatosmigracion_Internalname), "."));
                        AV23gridMigDatTotalRegistros = cgiGet( edtavGridmigdattotalregistros_Internalname);
                        AV22gridMigDatRegistrosMigrados = cgiGet( edtavGridmigdatregistrosmigrados_Internalname);
                        AV24gridTiempoMigracion = cgiGet( edtavGridtiempomigracion_Internalname);
                        // The row's posted state and time text are rehashed and compared with that
                        // row's hsh field. On a mismatch the response becomes 403, GxWebError is
                        // set and no handler runs.
                        CheckSecurityRowGD15( sGXsfl_15_idx) ;
                        if ( GxWebError != 0 )
                        {
                           return  ;
                        }
                        // After the row number is removed, the name still ends with a dot, for
                        // example "GRDDADOS.LOAD.". Dropping the dot gives the exact name that is
                        // matched below.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13GD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14GD2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15GD2 ();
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
               // A non-empty event name is marked handled here, even one that matched no branch.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Stops early if a redirect is already pending, and again after Refresh, since the start
      /// routine or the load can set one. In wrapped mode the form is closed here; otherwise the
      /// host rendering closes it.
      /// </summary>
      protected void WEGD2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         Rfr0gs = true;
         Refresh( ) ;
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
      /// Runs once per request, guarded by nDonePA. On an ordinary request, the decrypted query
      /// string must end in a checksum of the rest and start with "hmig008.aspx". Otherwise the
      /// response becomes 403 Forbidden with GxWebError 1, which blocks the start routine and the
      /// content. On success only the text after the prefix is kept as the query string, and its
      /// first parameter becomes AV34MigSec.
      /// </summary>
      protected void PAGD2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
               // Example: the decrypted text is "hmig008.aspx42" followed by six checksum
               // characters. Those six must equal the checksum of "hmig008.aspx42", and the first
               // 12 characters must be "hmig008.aspx". SetQueryString then receives "42".
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hmig008.aspx")), "hmig008.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "hmig008.aspx")));
               }
               else
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetNextPar( );
                  if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The parameter is parsed as a number, and its signed token is written in the
                     // same "ZZZZZZZZZ9" picture that SendCloseFormHiddens uses for vMIGSEC.
                     AV34MigSec = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV34MigSec", StringUtil.LTrimStr( (decimal)(AV34MigSec), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV34MigSec), "ZZZZZZZZZ9"), context));
                  }
               }
            }
            // The combo items and checkbox settings are loaded here, once per request, before any
            // row is rendered.
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Only a full page load moves focus to the 'Actualizado en' text; Ajax requests
               // keep their current focus.
               GX_FocusControl = edtavAuxdatetimevarchar_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the new-row Ajax call. Rows are rendered from nGXsfl_15_idx while the index is at
      /// most nRC_GXsfl_15, and the grid container goes back as JSON. No load routine runs in this
      /// loop, so each row is built from the current row variables.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_152( ) ;
         while ( nGXsfl_15_idx <= nRC_GXsfl_15 )
         {
            sendrow_152( ) ;
            sendsecurityrow_152( ) ;
            // The index wraps to 1 only when subGrddados_Islastpage is 1; otherwise it grows by
            // one. Example: 2 becomes 3, and the padded form becomes "0003".
            nGXsfl_15_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_15_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_15_idx+1 ;
            sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
            SubsflControlProps_152( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
         /* End function gxnrGrddados_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// In an Ajax request the formulas are applied again, so the hidden section and the read-only
      /// grid cells keep their settings before values are sent back.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Converts isAbriutela to text and back and reassigns it, so the client checkbox gets the
      /// current boolean. RFGD2 calls this with gxdyncontrolsrefreshing set.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV25isAbriutela = StringUtil.StrToBool( StringUtil.BoolToStr( AV25isAbriutela));
         AssignAttri("", false, "AV25isAbriutela", AV25isAbriutela);
      }

      /// <summary>
      /// Refreshes the grid through RFGD2. In full Ajax mode the footer step runs afterwards, which
      /// loads the site key again.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFGD2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Same settings as before_start_formulas, without the property echo for the grid cells.
      /// DIVOCULTA is hidden, the 'Actualizado en' edit is disabled, and every grid column is
      /// read-only.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV55Pgmname = "HMIG008";
         context.Gx_err = 0;
         divDivoculta_Visible = 0;
         AssignProp("", false, divDivoculta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivoculta_Visible), 5, 0), true);
         edtavAuxdatetimevarchar_Enabled = 0;
         AssignProp("", false, edtavAuxdatetimevarchar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAuxdatetimevarchar_Enabled), 5, 0), true);
         edtavAuxdatetimevarchar_Class = "";
         AssignProp("", false, edtavAuxdatetimevarchar_Internalname, "Class", edtavAuxdatetimevarchar_Class, true);
         cmbavGridmigdatestado.Enabled = 0;
         edtavGridhtmlestado_Enabled = 0;
         cmbavGridmigdatosmigracion.Enabled = 0;
         edtavGridmigdattotalregistros_Enabled = 0;
         edtavGridmigdatregistrosmigrados_Enabled = 0;
         edtavGridtiempomigracion_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds the grid in order. In Ajax call mode the old rows are cleared. E14GD2 refreshes
      /// the time and timer scripts, the row index resets to 1, and the container properties are
      /// set. Then, unless E13GD2 requested a return or a redirect is pending, E15GD2 loads the
      /// rows and WBGD0 closes the grid markup.
      /// </summary>
      protected void RFGD2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 15;
         // The refresh routine runs before the load, so the 'Actualizado en' text and the timer
         // scripts match the migration state that E13GD2 read through S112.
         E14GD2 ();
         // Row numbering starts at 1 with the padded form "0001", and the row controls are renamed
         // to match before the first row.
         nGXsfl_15_idx = 1;
         sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
         SubsflControlProps_152( ) ;
         bGXsfl_15_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // subGrddados_fnc_Recordsperpage returns -1, and that value becomes the page size.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( ) ;
         if ( subGrddados_Islastpage != 0 )
         {
            // Both paging functions return -1, so this would set the first record to -1 minus -1,
            // which is 0.
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When E13GD2 ended the page, for example because TipoDorraVia was not 2 and nUserReturn
         // became 1, the grid load and rendering are skipped.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_152( ) ;
            E15GD2 ();
            // wbEnd 15 tells wb_table1_2_GD2 that the rows are done and the grid markup can be
            // closed. It also sets nRC_GXsfl_15 from the row index.
            wbEnd = 15;
            WBGD0( ) ;
         }
         bGXsfl_15_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesGD2( )
      {
      }

      /// <summary>
      /// Rebuilds the row's protected values the same way sendrow_152 and sendsecurityrow_152 did.
      /// The salt is "hsh_15_", the row number and "HMIG008"; then comes the state formatted with
      /// picture "9" and the trimmed time text. For row "0002" the salt is "hsh_15_0002HMIG008",
      /// and the hash is read from the field hsh_15_0002. Any posted change to that row's state or
      /// time text fails the check.
      /// </summary>
      protected void CheckSecurityRowGD15( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_15_"+sGXChecksfl_idx+"HMIG008");
         forbiddenHiddens.Add("gridMigDatEstado", context.localUtil.Format( (decimal)(AV20gridMigDatEstado), "9"));
         forbiddenHiddens.Add("gridTiempoMigracion", StringUtil.RTrim( context.localUtil.Format( AV24gridTiempoMigracion, "")));
         hsh = cgiGet( "hsh"+"_15_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("hmig008:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
      /// The four grid paging functions return -1, so the grid has no page count, record count,
      /// page size or current page.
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
      /// Runs first in STRUPGD0, and again in clear_multi_value_controls for Ajax requests. Each
      /// property change is echoed to the client, so DIVOCULTA stays hidden and the 'Actualizado
      /// en' edit stays disabled and without a class.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV55Pgmname = "HMIG008";
         context.Gx_err = 0;
         divDivoculta_Visible = 0;
         AssignProp("", false, divDivoculta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivoculta_Visible), 5, 0), true);
         edtavAuxdatetimevarchar_Enabled = 0;
         AssignProp("", false, edtavAuxdatetimevarchar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAuxdatetimevarchar_Enabled), 5, 0), true);
         edtavAuxdatetimevarchar_Class = "";
         AssignProp("", false, edtavAuxdatetimevarchar_Internalname, "Class", edtavAuxdatetimevarchar_Class, true);
         cmbavGridmigdatestado.Enabled = 0;
         edtavGridhtmlestado_Enabled = 0;
         cmbavGridmigdatosmigracion.Enabled = 0;
         edtavGridmigdattotalregistros_Enabled = 0;
         edtavGridmigdatregistrosmigrados_Enabled = 0;
         edtavGridtiempomigracion_Enabled = 0;
      }

      /// <summary>
      /// E13GD2 runs while wbGlbDoneStart is 0, and the flag becomes 1 afterwards. On a POST the
      /// posted values are read. A date-time that fails VCDateTime adds a message, moves focus to
      /// the field and sets wbErr, which makes EVTGD2 skip every event. AV6AuxDateTime is then
      /// reset to DateTime.MinValue.
      /// </summary>
      protected void STRUPGD0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E13GD2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            nRC_GXsfl_15 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_15"), ",", "."));
            // The 'Actualizado en' text is read from the post; E14GD2 replaces it on the next
            // refresh.
            AV7AuxDateTimeVarChar = cgiGet( edtavAuxdatetimevarchar_Internalname);
            AssignAttri("", false, "AV7AuxDateTimeVarChar", AV7AuxDateTimeVarChar);
            if ( context.localUtil.VCDateTime( cgiGet( edtavAuxdatetime_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Aux Date Time"}), 1, "vAUXDATETIME");
               GX_FocusControl = edtavAuxdatetime_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6AuxDateTime = DateTime.MinValue;
               AssignAttri("", false, "AV6AuxDateTime", context.localUtil.TToC( AV6AuxDateTime, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV6AuxDateTime = context.localUtil.CToT( cgiGet( edtavAuxdatetime_Internalname));
               AssignAttri("", false, "AV6AuxDateTime", context.localUtil.TToC( AV6AuxDateTime, 8, 8, 0, 3, "/", ":", " "));
            }
            // After the first refresh E14GD2 leaves isAbriutela false, and that is the value the
            // hidden checkbox sends back here.
            AV25isAbriutela = StringUtil.StrToBool( cgiGet( chkavIsabriutela_Internalname));
            AssignAttri("", false, "AV25isAbriutela", AV25isAbriutela);
            /* Read saved values. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine directly. Nothing follows the return check, so returnInSub only
      /// ends this method early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E13GD2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. pnuc004 fills the global settings, pnuc002 returns the permission flags,
      /// and S112 loads the migration header and the button decision. The routine then builds the
      /// title, clears the message, stores the breadcrumb in session and shows or hides the
      /// integration button.
      /// </summary>
      protected void E13GD2( )
      {
         /* Start Routine */
         new pnuc004(context ).execute(  2, ref  AV41VariaveisGlobais) ;
         AV40TipoDorraVia = AV41VariaveisGlobais.gxTpr_Tipodorravia;
         // Any TipoDorraVia other than 2 ends the page at once: it returns to the caller and skips
         // the permission check and the data reads.
         if ( AV40TipoDorraVia != 2 )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Of the four permission flags returned, only the consult flag is tested in this class.
         new pnuc002(context ).execute(  AV55Pgmname, out  AV36ObjUsrConsultar, out  AV38ObjUsrIncluir, out  AV35ObjUsrAlterar, out  AV37ObjUsrExcluir) ;
         // A user without the consult permission is sent to pelnora004 with this program's name. The
         // rest of the start routine still runs for this request.
         if ( 0 == AV36ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.RTrim("1"))+","+UrlEncode(StringUtil.RTrim(AV55Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The title has three forms: "<company> - <state>", then " - Inicio <start>" when a start
         // is stored, then " - Fin <end>" when an end is also stored. An end without a start is
         // not shown. The dates use the picture "99/99/9999 99:99:99.999".
         AV18AuxTituloPagina = StringUtil.Trim( AV16AuxMigRazSocial) + " - ";
         AV18AuxTituloPagina += gxdomainestadomigracionnube.getDescription(context,AV12AuxMigEstado);
         if ( DateTime.MinValue != AV14AuxMigFechaInicio )
         {
            AV18AuxTituloPagina += " - ";
            AV18AuxTituloPagina = AV18AuxTituloPagina + "Inicio " + context.localUtil.Format( AV14AuxMigFechaInicio, "99/99/9999 99:99:99.999");
            if ( DateTime.MinValue != AV13AuxMigFechaFin )
            {
               AV18AuxTituloPagina += " - ";
               AV18AuxTituloPagina = AV18AuxTituloPagina + "Fin " + context.localUtil.Format( AV13AuxMigFechaFin, "99/99/9999 99:99:99.999");
            }
         }
         lblTxttitulo_Caption = AV18AuxTituloPagina;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The breadcrumb has the current page and three previous levels, each with a name and a
         // link. Each assignment is echoed to the client, and the XML form of the whole breadcrumb
         // is stored in session under "Bread".
         AV39SdtBread.gxTpr_Nometelaatual = "Más informaciones";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV39SdtBread.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV39SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV39SdtBread.gxTpr_Nometelaanterior2 = "Migración de empresas";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV39SdtBread.gxTpr_Linktelaanterior2 = formatLink("hmig001.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV39SdtBread.gxTpr_Nometelaanterior3 = "Migraciones ya realizadas";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV39SdtBread.gxTpr_Linktelaanterior3 = formatLink("hmig007.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
         AV42WebSession.Set("Bread", AV39SdtBread.ToXml(false, true, "SDTBread", ""));
         // S112 sets isMostrarBotao only for a migration of type 1 whose first six data types all
         // reached state 3. In every other case the button gets the displayNone class.
         if ( AV33isMostrarBotao )
         {
            bttBtndatosintegracion_Class = "btn-secundario btn-shadow btn-lg mt10 floatLeft";
            AssignProp("", false, bttBtndatosintegracion_Internalname, "Class", bttBtndatosintegracion_Class, true);
         }
         else
         {
            bttBtndatosintegracion_Class = "displayNone";
            AssignProp("", false, bttBtndatosintegracion_Internalname, "Class", bttBtndatosintegracion_Class, true);
         }
      }

      /// <summary>
      /// Refresh routine. It reads the current time through pnuc140, builds the 'Actualizado en'
      /// text and writes the polling or stop scripts into the two hidden labels, based on
      /// isAbriutela and the migration state from S112.
      /// </summary>
      protected void E14GD2( )
      {
         // gx_refresh_fired lets this body run once on this object. The REFRESH event in EVTGD2
         // and RFGD2 both call it, and the later call returns at once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         GXt_dtime1 = AV6AuxDateTime;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV6AuxDateTime = GXt_dtime1;
         AssignAttri("", false, "AV6AuxDateTime", context.localUtil.TToC( AV6AuxDateTime, 8, 8, 0, 3, "/", ":", " "));
         // Example: a time of 9:05:07 gives "Actualizado en 09:05:07". The hour, minute and second
         // are each padded to two digits with zeros.
         AV7AuxDateTimeVarChar = "Actualizado en " + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( DateTimeUtil.Hour( AV6AuxDateTime), 10, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( DateTimeUtil.Minute( AV6AuxDateTime), 10, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( DateTimeUtil.Second( AV6AuxDateTime), 10, 0)), 2, "0");
         AssignAttri("", false, "AV7AuxDateTimeVarChar", AV7AuxDateTimeVarChar);
         // isAbriutela starts true in initialize and is cleared here, so the scripts are chosen on
         // the first refresh. Later posts return the checkbox as false and take the else branch.
         if ( AV25isAbriutela )
         {
            AV25isAbriutela = false;
            AssignAttri("", false, "AV25isAbriutela", AV25isAbriutela);
            // States 1 and 2 keep the page polling: the script defines atualiza, which fires the
            // 'ATUALIZA' event, and a timer calls it every 2500 ms. Any other state writes no
            // refresh function, writes a clearInterval script and hides the 'Actualizado en' text.
            if ( ( AV12AuxMigEstado == 1 ) || ( AV12AuxMigEstado == 2 ) )
            {
               lblJsatualizapagina_Caption = "<script>function atualiza() {gx.evt.execEvt('',false,'E\\'ATUALIZA\\'.',this);}</script>";
               AssignProp("", false, lblJsatualizapagina_Internalname, "Caption", lblJsatualizapagina_Caption, true);
               lblJstimer_Caption = "<script>$( document ).ready(function() {var timer = setInterval(atualiza, 2500)})</script>";
               AssignProp("", false, lblJstimer_Internalname, "Caption", lblJstimer_Caption, true);
            }
            else
            {
               lblJsatualizapagina_Caption = "";
               AssignProp("", false, lblJsatualizapagina_Internalname, "Caption", lblJsatualizapagina_Caption, true);
               lblJstimer_Caption = "<script>$( document ).ready(function() {clearInterval(timer);})</script>";
               AssignProp("", false, lblJstimer_Internalname, "Caption", lblJstimer_Caption, true);
               edtavAuxdatetimevarchar_Visible = 0;
               AssignProp("", false, edtavAuxdatetimevarchar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxdatetimevarchar_Visible), 5, 0), true);
            }
         }
         else
         {
            // On later refreshes only states 3 and 4 change the timer label to the clearInterval
            // script. In the state combo these are the two finished states, with success or with
            // error.
            if ( ( AV12AuxMigEstado == 3 ) || ( AV12AuxMigEstado == 4 ) )
            {
               lblJstimer_Caption = "<script>$( document ).ready(function() {clearInterval(timer);})</script>";
               AssignProp("", false, lblJstimer_Internalname, "Caption", lblJstimer_Caption, true);
            }
         }
      }

      /// <summary>
      /// Builds one grid row for each value of the gxdomaindatosmigracion domain, in the domain's
      /// order, reading the values from 1 up to the collection count.
      /// </summary>
      private void E15GD2( )
      {
         /* Grddados_Load Routine */
         AV57GXV2 = 1;
         AV56GXV1 = gxdomaindatosmigracion.getValues();
         while ( AV57GXV2 <= AV56GXV1.Count )
         {
            // The domain value becomes both the key for the S122 lookup and the type shown in the
            // row's type combo.
            AV8AuxDatosMigracion = AV56GXV1.GetNumeric(AV57GXV2);
            AssignAttri("", false, "AV8AuxDatosMigracion", StringUtil.LTrimStr( (decimal)(AV8AuxDatosMigracion), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDATOSMIGRACION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8AuxDatosMigracion), "ZZZ9"), context));
            AV21gridMigDatosMigracion = AV8AuxDatosMigracion;
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( AV26isEncontrouTipo )
            {
               S132 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // A type with no detail row gets a minus icon with the class "inactive" and no
               // text: "<i class=\"ico ico-minus inactive icon-link-sm bcontexto\"></i>". Its
               // counts and time stay empty.
               AV19gridHTMLEstado = "<i class=\"ico %1 %3 icon-link-sm bcontexto\">%2</i>";
               AV19gridHTMLEstado = StringUtil.Format( AV19gridHTMLEstado, "ico-minus", "", "inactive", "", "", "", "", "", "");
            }
            if ( wbStart != -1 )
            {
               wbStart = 15;
            }
            // sendrow_152 adds the row and advances the row index. The hash written next uses the
            // row variables before they are cleared.
            sendrow_152( ) ;
            sendsecurityrow_152( ) ;
            // The row variables are cleared after each row, so a type without detail data does not
            // inherit the previous row's state, counts or time.
            AV21gridMigDatosMigracion = 0;
            AV20gridMigDatEstado = 0;
            AV23gridMigDatTotalRegistros = "";
            AV22gridMigDatRegistrosMigrados = "";
            AV24gridTiempoMigracion = "";
            AV57GXV2 = (int)(AV57GXV2+1);
         }
      }

      /// <summary>
      /// Opens hmig009 for the same migration, with the same encrypted query string scheme as this
      /// page: the page name, the key and a 6-character checksum, encrypted with the site key.
      /// </summary>
      protected void E11GD2( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hmig009.aspx"+UrlEncode(""+AV34MigSec) ;
         CallWebObject(formatLink("hmig009.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Handler for 'ATUALIZA', fired by the polling script or the hidden label. It asks the
      /// client for an Ajax refresh, which runs RFGD2 again.
      /// </summary>
      protected void E12GD2( )
      {
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Looks up the detail record of migration AV34MigSec for data type AV8AuxDatosMigracion
      /// through cursor 0 and takes only the first row. When a row is found, it fills the row's
      /// state, the counts formatted in digit groups, and the time column, and sets isEncontrouTipo
      /// for E15GD2.
      /// </summary>
      protected void S122( )
      {
         // The flag is cleared and its token rewritten before the query, so a type with no detail
         // row ends with false.
         AV26isEncontrouTipo = false;
         AssignAttri("", false, "AV26isEncontrouTipo", AV26isEncontrouTipo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISENCONTROUTIPO", GetSecureSignedToken( "", AV26isEncontrouTipo, context));
         pr_default.execute(0, new Object[] {AV34MigSec, AV8AuxDatosMigracion});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1887MigDatosMigracion = H00GD2_A1887MigDatosMigracion[0];
            A1879MigSec = H00GD2_A1879MigSec[0];
            A1896MigDatEstado = H00GD2_A1896MigDatEstado[0];
            A1899MigDatTotalRegistros = H00GD2_A1899MigDatTotalRegistros[0];
            n1899MigDatTotalRegistros = H00GD2_n1899MigDatTotalRegistros[0];
            A1900MigDatRegistrosMigrados = H00GD2_A1900MigDatRegistrosMigrados[0];
            n1900MigDatRegistrosMigrados = H00GD2_n1900MigDatRegistrosMigrados[0];
            A1897MigDatFechaInicio = H00GD2_A1897MigDatFechaInicio[0];
            n1897MigDatFechaInicio = H00GD2_n1897MigDatFechaInicio[0];
            A1898MigDatFechaFin = H00GD2_A1898MigDatFechaFin[0];
            n1898MigDatFechaFin = H00GD2_n1898MigDatFechaFin[0];
            AV26isEncontrouTipo = true;
            AssignAttri("", false, "AV26isEncontrouTipo", AV26isEncontrouTipo);
            GxWebStd.gx_hidden_field( context, "gxhash_vISENCONTROUTIPO", GetSecureSignedToken( "", AV26isEncontrouTipo, context));
            AV20gridMigDatEstado = A1896MigDatEstado;
            // The grouped picture has 18 digit places, leading zeros suppressed, so 1234567 shows
            // as 1,234,567.
            AV23gridMigDatTotalRegistros = context.localUtil.Format( (decimal)(A1899MigDatTotalRegistros), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9");
            AV22gridMigDatRegistrosMigrados = context.localUtil.Format( (decimal)(A1900MigDatRegistrosMigrados), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9");
            // AV20gridMigDatEstado was copied from A1896MigDatEstado just above, so this condition
            // tests states 3 and 4 of the same row. pnuc450 turns the stored start and end into
            // the time text.
            if ( ( A1896MigDatEstado == 3 ) || ( AV20gridMigDatEstado == 4 ) )
            {
               GXt_char2 = AV24gridTiempoMigracion;
               new pnuc450(context ).execute(  A1897MigDatFechaInicio,  A1898MigDatFechaFin, out  GXt_char2) ;
               AV24gridTiempoMigracion = GXt_char2;
            }
            else if ( A1896MigDatEstado == 2 )
            {
               // Percentage of records migrated, truncated. Example: 500 of 2000 gives 500 * 100 /
               // 2000 = 25. A total of 0 gives 0 with no division. 5 of 2000 gives 0.25, truncated
               // to 0.
               AV52PercentualMigrado = (short)(( A1899MigDatTotalRegistros == 0 ) ? 0 : NumberUtil.Trunc( (A1900MigDatRegistrosMigrados*100/ (decimal)(A1899MigDatTotalRegistros)), 0));
               // The estimate needs at least 10 percent. Reaching 10 also means the migrated count
               // is above zero, so it can serve as the divisor below. Below 10 percent the time
               // stays empty, and the fallback below turns it into "-".
               if ( AV52PercentualMigrado >= 10 )
               {
                  try
                  {
                     GXt_dtime1 = AV44AuxDateTimeEstimada;
                     GXt_dtime3 = GXt_dtime1;
                     new pnuc460(context ).execute( out  GXt_dtime3) ;
                     GXt_dtime1 = DateTimeUtil.ResetMilliseconds( GXt_dtime3);
                     AV44AuxDateTimeEstimada = GXt_dtime1;
                     // Span from the migration start to the moment returned by pnuc460, with
                     // milliseconds removed, as computed by TDiffMs.
                     AV45AuxDifferenceSeconds = (long)(DateTimeUtil.TDiffMs(AV44AuxDateTimeEstimada,A1897MigDatFechaInicio));
                     // The elapsed span is scaled by total over migrated records. For example,
                     // with 2000 total and 500 migrated, the projected span is four times the
                     // elapsed span. Both counts are taken from the raw attributes, not from the
                     // formatted display strings.
                     AV51AuxSegundosPMigrarTudo = (long)(NumberUtil.Trunc( AV45AuxDifferenceSeconds*(decimal)(A1899MigDatTotalRegistros)/ (decimal)(A1900MigDatRegistrosMigrados), 0));
                     // The projected end is the start plus the scaled span. The cell then shows
                     // "Estimado: " followed by pnuc450's text for the interval from the current
                     // moment to that end.
                     AV49AuxDateTimeEstimadaFinal = DateTimeUtil.TAdd( A1897MigDatFechaInicio, (int)(AV51AuxSegundosPMigrarTudo));
                     AV24gridTiempoMigracion = "Estimado: ";
                     GXt_char2 = AV24gridTiempoMigracion;
                     new pnuc450(context ).execute(  AV44AuxDateTimeEstimada,  AV49AuxDateTimeEstimadaFinal, out  GXt_char2) ;
                     AV24gridTiempoMigracion += GXt_char2;
                  }
                  catch ( Exception )
                  {
                     // Any failure in the estimate leaves the time empty, and the fallback below
                     // shows "-".
                     AV24gridTiempoMigracion = "";
                  }
               }
            }
            else if ( A1896MigDatEstado == 1 )
            {
               AV24gridTiempoMigracion = "-";
            }
            // Every found row ends with a non-blank time: blank text from any branch, including
            // states outside 1 to 4, becomes "-".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24gridTiempoMigracion)) )
            {
               AV24gridTiempoMigracion = "-";
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Maps the row state to three strings for the icon markup. State 1 gets an hourglass icon
      /// with a description span. State 2 gets a refresh icon with a spin class and no description.
      /// State 3 gets a check icon, the "icon-on" class and a description. State 4 gets an x icon,
      /// the "icon-off" class and a description. For any other state the three fields keep the
      /// values the previous call left.
      /// </summary>
      protected void S132( )
      {
         if ( AV20gridMigDatEstado == 1 )
         {
            AV43AuxIconeEstado = "ico-hourglass";
            AssignAttri("", false, "AV43AuxIconeEstado", AV43AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43AuxIconeEstado, "")), context));
            AV9AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)1) + "</span>";
            AssignAttri("", false, "AV9AuxDescricaoEstado", AV9AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         else if ( AV20gridMigDatEstado == 2 )
         {
            AV43AuxIconeEstado = "ico-refresh";
            AssignAttri("", false, "AV43AuxIconeEstado", AV43AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43AuxIconeEstado, "")), context));
            AV9AuxDescricaoEstado = "";
            AssignAttri("", false, "AV9AuxDescricaoEstado", AV9AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "icon-spin";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         else if ( AV20gridMigDatEstado == 3 )
         {
            AV43AuxIconeEstado = "ico-check";
            AssignAttri("", false, "AV43AuxIconeEstado", AV43AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43AuxIconeEstado, "")), context));
            AV9AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)3) + "</span>";
            AssignAttri("", false, "AV9AuxDescricaoEstado", AV9AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "icon-on";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         else if ( AV20gridMigDatEstado == 4 )
         {
            AV43AuxIconeEstado = "ico-x";
            AssignAttri("", false, "AV43AuxIconeEstado", AV43AuxIconeEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43AuxIconeEstado, "")), context));
            AV9AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)4) + "</span>";
            AssignAttri("", false, "AV9AuxDescricaoEstado", AV9AuxDescricaoEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AuxDescricaoEstado, "")), context));
            AV5AuxAuxiliarEstado = "icon-off";
            AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
         }
         // Placeholder %1 takes the icon, %2 the description and %3 the auxiliary class. Example
         // for state 2: "<i class=\"ico ico-refresh icon-spin icon-link-sm bcontexto\"></i>".
         AV19gridHTMLEstado = "<i class=\"ico %1 %3 icon-link-sm bcontexto\">%2</i>";
         AV19gridHTMLEstado = StringUtil.Format( AV19gridHTMLEstado, AV43AuxIconeEstado, AV9AuxDescricaoEstado, AV5AuxAuxiliarEstado, "", "", "", "", "", "");
      }

      /// <summary>
      /// Reads the migration header for AV34MigSec through cursor 1, first row only, copying the
      /// company name, state, dates and type. For type 1 it then scans every detail row through
      /// cursor 2 to decide whether the integration button is shown. If no header row exists, the
      /// state keeps its initial value 1 and the type stays 0.
      /// </summary>
      protected void S112( )
      {
         pr_default.execute(1, new Object[] {AV34MigSec});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1879MigSec = H00GD3_A1879MigSec[0];
            A1889MigRazSocial = H00GD3_A1889MigRazSocial[0];
            A1883MigEstado = H00GD3_A1883MigEstado[0];
            A1884MigFechaInicio = H00GD3_A1884MigFechaInicio[0];
            n1884MigFechaInicio = H00GD3_n1884MigFechaInicio[0];
            A1885MigFechaFin = H00GD3_A1885MigFechaFin[0];
            n1885MigFechaFin = H00GD3_n1885MigFechaFin[0];
            A1888MigTipo = H00GD3_A1888MigTipo[0];
            AV16AuxMigRazSocial = A1889MigRazSocial;
            AssignAttri("", false, "AV16AuxMigRazSocial", AV16AuxMigRazSocial);
            AV12AuxMigEstado = A1883MigEstado;
            AssignAttri("", false, "AV12AuxMigEstado", StringUtil.Str( (decimal)(AV12AuxMigEstado), 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vAUXMIGESTADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12AuxMigEstado), "9"), context));
            AV14AuxMigFechaInicio = A1884MigFechaInicio;
            AssignAttri("", false, "AV14AuxMigFechaInicio", context.localUtil.TToC( AV14AuxMigFechaInicio, 10, 12, 0, 3, "/", ":", " "));
            AV13AuxMigFechaFin = A1885MigFechaFin;
            AssignAttri("", false, "AV13AuxMigFechaFin", context.localUtil.TToC( AV13AuxMigFechaFin, 10, 12, 0, 3, "/", ":", " "));
            // The type is kept only in a variable; it decides below whether the detail rows are
            // scanned.
            AV17AuxMigTipo = A1888MigTipo;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // The button is hidden by default; only the scan below can turn it on.
         AV33isMostrarBotao = false;
         AssignAttri("", false, "AV33isMostrarBotao", AV33isMostrarBotao);
         // The six flags are reset before the scan, so each request judges the detail rows afresh.
         if ( AV17AuxMigTipo == 1 )
         {
            AV28isMigrouDatosEmpresa = false;
            AV29isMigrouDatosSucursal = false;
            AV27isMigrouCAE = false;
            AV32isMigrouRepDir = false;
            AV31isMigrouRecibidos = false;
            AV30isMigrouEmitidos = false;
            pr_default.execute(2, new Object[] {AV34MigSec});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1879MigSec = H00GD4_A1879MigSec[0];
               A1887MigDatosMigracion = H00GD4_A1887MigDatosMigracion[0];
               A1896MigDatEstado = H00GD4_A1896MigDatEstado[0];
               AV11AuxMigDatosMigracion = A1887MigDatosMigracion;
               AV10AuxMigDatEstado = A1896MigDatEstado;
               // Only detail rows in state 3 count. A data type in any other state, or outside 1
               // to 6, leaves its flag unchanged.
               if ( AV10AuxMigDatEstado == 3 )
               {
                  if ( AV11AuxMigDatosMigracion == 1 )
                  {
                     AV28isMigrouDatosEmpresa = true;
                  }
                  else if ( AV11AuxMigDatosMigracion == 2 )
                  {
                     AV29isMigrouDatosSucursal = true;
                  }
                  else if ( AV11AuxMigDatosMigracion == 3 )
                  {
                     AV27isMigrouCAE = true;
                  }
                  else if ( AV11AuxMigDatosMigracion == 4 )
                  {
                     AV32isMigrouRepDir = true;
                  }
                  else if ( AV11AuxMigDatosMigracion == 5 )
                  {
                     AV31isMigrouRecibidos = true;
                  }
                  else if ( AV11AuxMigDatosMigracion == 6 )
                  {
                     AV30isMigrouEmitidos = true;
                  }
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The button appears only when data types 1 through 6 have all reached state 3.
            // Example: five of them finished and type 4 still in state 2 keeps the button hidden.
            if ( AV28isMigrouDatosEmpresa && AV29isMigrouDatosSucursal && AV27isMigrouCAE && AV32isMigrouRepDir && AV31isMigrouRecibidos && AV30isMigrouEmitidos )
            {
               AV33isMostrarBotao = true;
               AssignAttri("", false, "AV33isMostrarBotao", AV33isMostrarBotao);
            }
         }
      }

      /// <summary>
      /// With wbgen true, writes the outer table: the message and title row, the button and
      /// 'Actualizado en' row, and the opening of the grid. With wbEnd 15, it closes the grid and
      /// the table and then writes the footer through wb_table1_2_GD2e. Otherwise it calls
      /// wb_table1_2_GD2e with false, which writes nothing.
      /// </summary>
      protected void wb_table1_2_GD2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify("height:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_HMIG008.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_HMIG008.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Rowdelbutton\"  class='"+""+"'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:27px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"" ;
            ClassString = bttBtndatosintegracion_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtndatosintegracion_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 15, 2, 0)+",null);", "Ver datos de integración", bttBtndatosintegracion_Jsonclick, 5, "Ver datos de integración", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'VER DATOS DE INTEGRACIóN\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG008.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify("text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'"+sGXsfl_15_idx+"',0)\"" ;
            GxWebStd.gx_single_line_edit( context, edtavAuxdatetimevarchar_Internalname, AV7AuxDateTimeVarChar, StringUtil.RTrim( context.localUtil.Format( AV7AuxDateTimeVarChar, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\""+";gx.evt.onblur(this,12);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavAuxdatetimevarchar_Jsonclick, 0, edtavAuxdatetimevarchar_Class, "font-family:'Arial'; font-size:8.0pt; font-weight:normal; font-style:normal;", "", "", "", edtavAuxdatetimevarchar_Visible, edtavAuxdatetimevarchar_Enabled, 1, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 0, -1, -1, true, "", "right", true, "", "HLP_HMIG008.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify("vertical-align:top")+"\">") ;
            // In wrapped mode the grid is written as plain HTML table rows. Otherwise the grid and
            // its column properties go into GrddadosContainer, which is sent to the client as
            // data.
            GrddadosContainer.SetWrapped(nGXWrapped);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"15\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
               GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // With the back colour style 0 set in initialize_properties, the header cells get
               // the class "Grid tab_masterTitle". Style 1 adds "UniformTitle" instead.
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
               // The first column, holding the state combo, has a hidden header and hidden cells,
               // so only the icon column shows the state.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 15, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 800, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Datos migrados") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cantidad de registros") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cantidad de registros migrados") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\"  width="+StringUtil.LTrimStr( 360, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tiempo de migración") ;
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
               // Columns are declared in the same order that sendrow_152 adds cells: state combo,
               // icon markup, type combo, total, migrated and time. The two orders have to match.
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20gridMigDatEstado), 1, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridmigdatestado.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV19gridHTMLEstado);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridhtmlestado_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21gridMigDatosMigracion), 4, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridmigdatosmigracion.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV23gridMigDatTotalRegistros);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmigdattotalregistros_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV22gridMigDatRegistrosMigrados);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmigdatregistrosmigrados_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV24gridTiempoMigracion);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridtiempomigracion_Enabled), 5, 0, ".", "")));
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
         // Closing pass. The row count is the next index minus one; for example, after three rows
         // the index is 4 and nRC_GXsfl_15 becomes 3. The value posts back through the
         // nRC_GXsfl_15 hidden field.
         if ( wbEnd == 15 )
         {
            wbEnd = 0;
            nRC_GXsfl_15 = (int)(nGXsfl_15_idx-1);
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
               // A full page request gets the grid definition as script source. The row values go
               // into GrddadosContainerDataV, as a hidden field for Ajax and SPA requests or as a
               // raw input tag otherwise.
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
            wb_table1_2_GD2e( true) ;
         }
         else
         {
            wb_table1_2_GD2e( false) ;
         }
      }

      /// <summary>
      /// Host-call entry: creates and initializes the controls, then takes the migration key from
      /// the first parameter. It echoes the key to the client and writes its token with the same
      /// "ZZZZZZZZZ9" picture as SendCloseFormHiddens.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV34MigSec = Convert.ToInt64(getParm(obj,0));
         AssignAttri("", false, "AV34MigSec", StringUtil.LTrimStr( (decimal)(AV34MigSec), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV34MigSec), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Renders the page wrapped inside a host. The context's message list is swapped for a local
      /// one and restored at the end. nGotPars 1 stops INITWEB and PAGD2 from reading URL
      /// parameters, and nGXWrapped 1 makes WBGD0 and WEGD2 write the headers, form and closing
      /// markup. The rendered output is written to the context, and the method returns an empty
      /// string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAGD2( ) ;
         WSGD2( ) ;
         WEGD2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme stylesheet. Then each script listed in
      /// Form.Jscriptsrc is added, indexed from 1 up to the count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202212419284289", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page scripts are added only when the page is not wrapped inside a host.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
            context.AddJavascriptSource("hmig008.js", "?202212419284289", false, true);
         }
      }

      /// <summary>
      /// Renames the row controls with the current padded row number. For example, row "0003" gives
      /// "vGRIDMIGDATESTADO_0003". It must run after each change of sGXsfl_15_idx and before row
      /// controls are read or written.
      /// </summary>
      protected void SubsflControlProps_152( )
      {
         cmbavGridmigdatestado_Internalname = "vGRIDMIGDATESTADO_"+sGXsfl_15_idx;
         edtavGridhtmlestado_Internalname = "vGRIDHTMLESTADO_"+sGXsfl_15_idx;
         cmbavGridmigdatosmigracion_Internalname = "vGRIDMIGDATOSMIGRACION_"+sGXsfl_15_idx;
         edtavGridmigdattotalregistros_Internalname = "vGRIDMIGDATTOTALREGISTROS_"+sGXsfl_15_idx;
         edtavGridmigdatregistrosmigrados_Internalname = "vGRIDMIGDATREGISTROSMIGRADOS_"+sGXsfl_15_idx;
         edtavGridtiempomigracion_Internalname = "vGRIDTIEMPOMIGRACION_"+sGXsfl_15_idx;
      }

      /// <summary>
      /// Same renaming as SubsflControlProps_152, but based on sGXsfl_15_fel_idx, which holds
      /// "0001" from its declaration.
      /// </summary>
      protected void SubsflControlProps_fel_152( )
      {
         cmbavGridmigdatestado_Internalname = "vGRIDMIGDATESTADO_"+sGXsfl_15_fel_idx;
         edtavGridhtmlestado_Internalname = "vGRIDHTMLESTADO_"+sGXsfl_15_fel_idx;
         cmbavGridmigdatosmigracion_Internalname = "vGRIDMIGDATOSMIGRACION_"+sGXsfl_15_fel_idx;
         edtavGridmigdattotalregistros_Internalname = "vGRIDMIGDATTOTALREGISTROS_"+sGXsfl_15_fel_idx;
         edtavGridmigdatregistrosmigrados_Internalname = "vGRIDMIGDATREGISTROSMIGRADOS_"+sGXsfl_15_fel_idx;
         edtavGridtiempomigracion_Internalname = "vGRIDTIEMPOMIGRACION_"+sGXsfl_15_fel_idx;
      }

      /// <summary>
      /// Emits one grid row from the current row variables. WBGD0 runs first, so the layout exists
      /// before the first row. The row gets its line class, six cells, the security hash and the
      /// next row index, and the controls are renamed for that next row.
      /// </summary>
      protected void sendrow_152( )
      {
         SubsflControlProps_152( ) ;
         WBGD0( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // With the back colour style 0 and class "Grid tab_master" from initialize_properties,
         // each row gets "Grid tab_masterOdd". Style 1 gives "Uniform". Style 3 alternates by row
         // parity: row 2 gets "Even" and row 3 gets "Odd".
         if ( subGrddados_Backcolorstyle == 0 )
         {
            subGrddados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else
         {
            if ( subGrddados_Backcolorstyle == 1 )
            {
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
                     subGrddados_Backstyle = 1;
                     if ( ( nGXsfl_15_idx % 2 ) == 0 )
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
            context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_15_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavGridmigdatestado.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDMIGDATESTADO_" + sGXsfl_15_idx ;
            cmbavGridmigdatestado.Name = GXCCtl;
            cmbavGridmigdatestado.WebTags = "";
            cmbavGridmigdatestado.addItem("1", "Pendiente de migración", 0);
            cmbavGridmigdatestado.addItem("2", "Migración en proceso", 0);
            cmbavGridmigdatestado.addItem("3", "Migración finalizada con éxito", 0);
            cmbavGridmigdatestado.addItem("4", "Migración finalizada con error", 0);
            if ( cmbavGridmigdatestado.ItemCount > 0 )
            {
               AV20gridMigDatEstado = (short)(NumberUtil.Val( cmbavGridmigdatestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20gridMigDatEstado), 1, 0))), "."));
            }
         }
         /* Subfile cell */
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridmigdatestado,(String)cmbavGridmigdatestado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV20gridMigDatEstado), 1, 0)),(short)1,(String)cmbavGridmigdatestado_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",(short)0,cmbavGridmigdatestado.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true});
         cmbavGridmigdatestado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20gridMigDatEstado), 1, 0));
         // The combo's item list goes to the client only when the grid is not being refreshed.
         // RFGD2 sets bGXsfl_15_Refreshing to true before loading.
         AssignProp("", false, cmbavGridmigdatestado_Internalname, "Values", (String)(cmbavGridmigdatestado.ToJavascriptSource()), !bGXsfl_15_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridhtmlestado_Internalname,(String)AV19gridHTMLEstado,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridhtmlestado_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,edtavGridhtmlestado_Enabled,(short)0,(String)"text",(String)"",(short)15,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)2,(short)15,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavGridmigdatosmigracion.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDMIGDATOSMIGRACION_" + sGXsfl_15_idx ;
            cmbavGridmigdatosmigracion.Name = GXCCtl;
            cmbavGridmigdatosmigracion.WebTags = "";
            cmbavGridmigdatosmigracion.addItem("1", "Datos de la Empresa", 0);
            cmbavGridmigdatosmigracion.addItem("2", "Datos de la casa principal y de las sucursales", 0);
            cmbavGridmigdatosmigracion.addItem("3", "Todos los CAE y CFC", 0);
            cmbavGridmigdatosmigracion.addItem("4", "Reportes Diarios (Solamente encabezado sin el archivo XML)", 0);
            cmbavGridmigdatosmigracion.addItem("5", "Comprobantes Recibidos (Solamente encabezado sin el archivo XML)", 0);
            cmbavGridmigdatosmigracion.addItem("6", "Comprobantes Emitidos (Solamente encabezado sin el archivo XML)", 0);
            cmbavGridmigdatosmigracion.addItem("10", "Archivos XML de los reportes diarios", 0);
            cmbavGridmigdatosmigracion.addItem("11", "Archivos XML de los comprobantes recibidos", 0);
            cmbavGridmigdatosmigracion.addItem("12", "Archivos XML de los comprobantes emitidos", 0);
            cmbavGridmigdatosmigracion.addItem("20", "Archivos PDF de la representación impresa del socio", 0);
            cmbavGridmigdatosmigracion.addItem("30", "Ítems de la Digitación", 0);
            cmbavGridmigdatosmigracion.addItem("31", "Receptores de la Digitación", 0);
            cmbavGridmigdatosmigracion.addItem("32", "Mandantes de la Digitación", 0);
            cmbavGridmigdatosmigracion.addItem("33", "Propietarios de la Digitación", 0);
            cmbavGridmigdatosmigracion.addItem("34", "Usuarios de la empresa/contraseña y permisos", 0);
            if ( cmbavGridmigdatosmigracion.ItemCount > 0 )
            {
               AV21gridMigDatosMigracion = (short)(NumberUtil.Val( cmbavGridmigdatosmigracion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21gridMigDatosMigracion), 4, 0))), "."));
            }
         }
         /* Subfile cell */
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridmigdatosmigracion,(String)cmbavGridmigdatosmigracion_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV21gridMigDatosMigracion), 4, 0)),(short)1,(String)cmbavGridmigdatosmigracion_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",(short)-1,cmbavGridmigdatosmigracion.Enabled,(short)0,(short)0,(short)800,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true});
         cmbavGridmigdatosmigracion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21gridMigDatosMigracion), 4, 0));
         AssignProp("", false, cmbavGridmigdatosmigracion_Internalname, "Values", (String)(cmbavGridmigdatosmigracion.ToJavascriptSource()), !bGXsfl_15_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmigdattotalregistros_Internalname,(String)AV23gridMigDatTotalRegistros,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmigdattotalregistros_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,edtavGridmigdattotalregistros_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)15,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmigdatregistrosmigrados_Internalname,(String)AV22gridMigDatRegistrosMigrados,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmigdatregistrosmigrados_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,edtavGridmigdatregistrosmigrados_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)15,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridtiempomigracion_Internalname,(String)AV24gridTiempoMigracion,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridtiempomigracion_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,edtavGridtiempomigracion_Enabled,(short)0,(String)"text",(String)"",(short)360,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)15,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
         send_integrity_lvl_hashesGD2( ) ;
         // The row is added to the container before its hash is written. The hash is computed over
         // the row number that is still current.
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_152( ) ;
         // The index moves on here, so any later call that depends on the index, such as the next
         // sendsecurityrow_152, sees the next row number.
         nGXsfl_15_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_15_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_15_idx+1 ;
         sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
         SubsflControlProps_152( ) ;
         /* End function sendrow_152 */
      }

      /// <summary>
      /// Writes the row hash into hsh_15_&lt;row&gt;, built over the salt, the state with picture
      /// "9" and the trimmed time text. CheckSecurityRowGD15 rebuilds the same list on post, so the
      /// two must list the same values in the same order and formats. The plain values are also
      /// logged.
      /// </summary>
      protected void sendsecurityrow_152( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_15_"+sGXsfl_15_idx+"HMIG008");
         forbiddenHiddens.Add("gridMigDatEstado", context.localUtil.Format( (decimal)(AV20gridMigDatEstado), "9"));
         forbiddenHiddens.Add("gridTiempoMigracion", StringUtil.RTrim( context.localUtil.Format( AV24gridTiempoMigracion, "")));
         GxWebStd.gx_hidden_field( context, "hsh"+"_15_"+sGXsfl_15_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("hmig008:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Loads the four state items and the fifteen data-type items into the two combos, named for
      /// the current row. getValidValue brings each current value into its list. The hidden
      /// checkbox gets its field name, an empty caption and the checked value "false".
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vGRIDMIGDATESTADO_" + sGXsfl_15_idx ;
         cmbavGridmigdatestado.Name = GXCCtl;
         cmbavGridmigdatestado.WebTags = "";
         cmbavGridmigdatestado.addItem("1", "Pendiente de migración", 0);
         cmbavGridmigdatestado.addItem("2", "Migración en proceso", 0);
         cmbavGridmigdatestado.addItem("3", "Migración finalizada con éxito", 0);
         cmbavGridmigdatestado.addItem("4", "Migración finalizada con error", 0);
         if ( cmbavGridmigdatestado.ItemCount > 0 )
         {
            AV20gridMigDatEstado = (short)(NumberUtil.Val( cmbavGridmigdatestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20gridMigDatEstado), 1, 0))), "."));
         }
         GXCCtl = "vGRIDMIGDATOSMIGRACION_" + sGXsfl_15_idx ;
         cmbavGridmigdatosmigracion.Name = GXCCtl;
         cmbavGridmigdatosmigracion.WebTags = "";
         cmbavGridmigdatosmigracion.addItem("1", "Datos de la Empresa", 0);
         cmbavGridmigdatosmigracion.addItem("2", "Datos de la casa principal y de las sucursales", 0);
         cmbavGridmigdatosmigracion.addItem("3", "Todos los CAE y CFC", 0);
         cmbavGridmigdatosmigracion.addItem("4", "Reportes Diarios (Solamente encabezado sin el archivo XML)", 0);
         cmbavGridmigdatosmigracion.addItem("5", "Comprobantes Recibidos (Solamente encabezado sin el archivo XML)", 0);
         cmbavGridmigdatosmigracion.addItem("6", "Comprobantes Emitidos (Solamente encabezado sin el archivo XML)", 0);
         cmbavGridmigdatosmigracion.addItem("10", "Archivos XML de los reportes diarios", 0);
         cmbavGridmigdatosmigracion.addItem("11", "Archivos XML de los comprobantes recibidos", 0);
         cmbavGridmigdatosmigracion.addItem("12", "Archivos XML de los comprobantes emitidos", 0);
         cmbavGridmigdatosmigracion.addItem("20", "Archivos PDF de la representación impresa del socio", 0);
         cmbavGridmigdatosmigracion.addItem("30", "Ítems de la Digitación", 0);
         cmbavGridmigdatosmigracion.addItem("31", "Receptores de la Digitación", 0);
         cmbavGridmigdatosmigracion.addItem("32", "Mandantes de la Digitación", 0);
         cmbavGridmigdatosmigracion.addItem("33", "Propietarios de la Digitación", 0);
         cmbavGridmigdatosmigracion.addItem("34", "Usuarios de la empresa/contraseña y permisos", 0);
         if ( cmbavGridmigdatosmigracion.ItemCount > 0 )
         {
            AV21gridMigDatosMigracion = (short)(NumberUtil.Val( cmbavGridmigdatosmigracion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21gridMigDatosMigracion), 4, 0))), "."));
         }
         chkavIsabriutela.Name = "vISABRIUTELA";
         chkavIsabriutela.WebTags = "";
         chkavIsabriutela.Caption = "";
         AssignProp("", false, chkavIsabriutela_Internalname, "TitleCaption", chkavIsabriutela.Caption, true);
         chkavIsabriutela.CheckedValue = "false";
         AV25isAbriutela = StringUtil.StrToBool( StringUtil.BoolToStr( AV25isAbriutela));
         AssignAttri("", false, "AV25isAbriutela", AV25isAbriutela);
      }

      /// <summary>
      /// Fixed control ids. The row controls get their _0001-style suffixes later from
      /// SubsflControlProps_152; the rest keep these names for the whole request.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         bttBtndatosintegracion_Internalname = "BTNDATOSINTEGRACION";
         edtavAuxdatetimevarchar_Internalname = "vAUXDATETIMEVARCHAR";
         cmbavGridmigdatestado_Internalname = "vGRIDMIGDATESTADO";
         edtavGridhtmlestado_Internalname = "vGRIDHTMLESTADO";
         cmbavGridmigdatosmigracion_Internalname = "vGRIDMIGDATOSMIGRACION";
         edtavGridmigdattotalregistros_Internalname = "vGRIDMIGDATTOTALREGISTROS";
         edtavGridmigdatregistrosmigrados_Internalname = "vGRIDMIGDATREGISTROSMIGRADOS";
         edtavGridtiempomigracion_Internalname = "vGRIDTIEMPOMIGRACION";
         tblTable8_Internalname = "TABLE8";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavAuxdatetime_Internalname = "vAUXDATETIME";
         lblJstimer_Internalname = "JSTIMER";
         chkavIsabriutela_Internalname = "vISABRIUTELA";
         lblJsatualizapagina_Internalname = "JSATUALIZAPAGINA";
         divDivoculta_Internalname = "DIVOCULTA";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Resets control properties to their defaults on every call from INITWEB and getresponse.
      /// This includes all grid cells disabled, back colour style 0, the grid class "Grid
      /// tab_master" and a visible DIVOCULTA, which before_start_formulas hides again.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         chkavIsabriutela.Caption = "";
         edtavGridtiempomigracion_Jsonclick = "";
         edtavGridmigdatregistrosmigrados_Jsonclick = "";
         edtavGridmigdattotalregistros_Jsonclick = "";
         cmbavGridmigdatosmigracion_Jsonclick = "";
         edtavGridhtmlestado_Jsonclick = "";
         cmbavGridmigdatestado_Jsonclick = "";
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         edtavGridtiempomigracion_Enabled = 0;
         edtavGridmigdatregistrosmigrados_Enabled = 0;
         edtavGridmigdattotalregistros_Enabled = 0;
         cmbavGridmigdatosmigracion.Enabled = 0;
         edtavGridhtmlestado_Enabled = 0;
         cmbavGridmigdatestado.Enabled = 0;
         subGrddados_Header = "";
         subGrddados_Class = "Grid tab_master";
         edtavAuxdatetimevarchar_Jsonclick = "";
         edtavAuxdatetimevarchar_Class = "";
         edtavAuxdatetimevarchar_Backcolor = (int)(0xFFFFFF);
         edtavAuxdatetimevarchar_Enabled = 1;
         edtavAuxdatetimevarchar_Visible = 1;
         bttBtndatosintegracion_Class = "";
         lblTxtmensagem_Caption = "";
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         lblJsatualizapagina_Caption = "JSAtualizaPagina";
         lblJstimer_Caption = "JSTimer";
         edtavAuxdatetime_Jsonclick = "";
         divDivoculta_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Más informaciones migración";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers the client handlers for validating the date-time and the three row fields. Each
      /// handler's metadata is split over two calls, with isAbriutela listed as both input and
      /// output parameter.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_AUXDATETIME","{handler:'Validv_Auxdatetime',iparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]");
         setEventMetadata("VALIDV_AUXDATETIME",",oparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]}");
         setEventMetadata("VALIDV_GRIDMIGDATESTADO","{handler:'Validv_Gridmigdatestado',iparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]");
         setEventMetadata("VALIDV_GRIDMIGDATESTADO",",oparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]}");
         setEventMetadata("VALIDV_GRIDMIGDATOSMIGRACION","{handler:'Validv_Gridmigdatosmigracion',iparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]");
         setEventMetadata("VALIDV_GRIDMIGDATOSMIGRACION",",oparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]}");
         setEventMetadata("NULL","{handler:'Validv_Gridtiempomigracion',iparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV25isAbriutela',fld:'vISABRIUTELA',pic:''}]}");
      }

      /// <summary>
      /// Flushes the output and closes cursors. Connections are closed only when this page created
      /// its own context (IsMain).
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
      /// Sets starting values for a request and binds the three query cursors. Index 0 fills the
      /// H00GD2 buffers for S122, index 1 fills the H00GD3 buffers for S112's header read, and
      /// index 2 fills the H00GD4 buffers for S112's detail scan.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // The migration state starts at 1. A migration with no header row is therefore treated as
         // state 1, and E14GD2 installs the polling script for it.
         AV12AuxMigEstado = 1;
         A1897MigDatFechaInicio = (DateTime)(DateTime.MinValue);
         A1898MigDatFechaFin = (DateTime)(DateTime.MinValue);
         AV43AuxIconeEstado = "";
         AV9AuxDescricaoEstado = "";
         AV5AuxAuxiliarEstado = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         AV6AuxDateTime = (DateTime)(DateTime.MinValue);
         lblJstimer_Jsonclick = "";
         // Starting true makes the first E14GD2 call choose the timer scripts.
         AV25isAbriutela = true;
         lblJsatualizapagina_Jsonclick = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The row state starts at 1, the first value of the state combo.
         AV20gridMigDatEstado = 1;
         AV19gridHTMLEstado = "";
         AV23gridMigDatTotalRegistros = "";
         AV22gridMigDatRegistrosMigrados = "";
         AV24gridTiempoMigracion = "";
         GXDecQS = "";
         AV55Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV7AuxDateTimeVarChar = "";
         AV41VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV18AuxTituloPagina = "";
         AV16AuxMigRazSocial = "";
         AV14AuxMigFechaInicio = (DateTime)(DateTime.MinValue);
         AV13AuxMigFechaFin = (DateTime)(DateTime.MinValue);
         AV39SdtBread = new SdtSDTBread(context);
         AV42WebSession = context.GetSession();
         AV56GXV1 = new GeneXus.Utils.GxSimpleCollection<short>();
         scmdbuf = "";
         H00GD2_A1887MigDatosMigracion = new short[1] ;
         H00GD2_A1879MigSec = new long[1] ;
         H00GD2_A1896MigDatEstado = new short[1] ;
         H00GD2_A1899MigDatTotalRegistros = new long[1] ;
         H00GD2_n1899MigDatTotalRegistros = new bool[] {false} ;
         H00GD2_A1900MigDatRegistrosMigrados = new long[1] ;
         H00GD2_n1900MigDatRegistrosMigrados = new bool[] {false} ;
         H00GD2_A1897MigDatFechaInicio = new DateTime[] {DateTime.MinValue} ;
         H00GD2_n1897MigDatFechaInicio = new bool[] {false} ;
         H00GD2_A1898MigDatFechaFin = new DateTime[] {DateTime.MinValue} ;
         H00GD2_n1898MigDatFechaFin = new bool[] {false} ;
         AV44AuxDateTimeEstimada = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV49AuxDateTimeEstimadaFinal = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         H00GD3_A1879MigSec = new long[1] ;
         H00GD3_A1889MigRazSocial = new string[] {""} ;
         H00GD3_A1883MigEstado = new short[1] ;
         H00GD3_A1884MigFechaInicio = new DateTime[] {DateTime.MinValue} ;
         H00GD3_n1884MigFechaInicio = new bool[] {false} ;
         H00GD3_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
         H00GD3_n1885MigFechaFin = new bool[] {false} ;
         H00GD3_A1888MigTipo = new short[1] ;
         A1889MigRazSocial = "";
         A1884MigFechaInicio = (DateTime)(DateTime.MinValue);
         A1885MigFechaFin = (DateTime)(DateTime.MinValue);
         H00GD4_A1879MigSec = new long[1] ;
         H00GD4_A1887MigDatosMigracion = new short[1] ;
         H00GD4_A1896MigDatEstado = new short[1] ;
         AV10AuxMigDatEstado = 1;
         lblTxtmensagem_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         bttBtndatosintegracion_Jsonclick = "";
         subGrddados_Linesclass = "";
         GrddadosColumn = new GXWebColumn();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         GXCCtl = "";
         ROClassString = "";
         // Each inner array lists the output buffers of one cursor in column order. pr_default
         // writes each fetched row into element 0 of these arrays, and the readers copy from
         // there.
         pr_default = new DataStoreProvider(context, new hmig008__default(),
            new Object[][] {
                new Object[] {
               H00GD2_A1887MigDatosMigracion, H00GD2_A1879MigSec, H00GD2_A1896MigDatEstado, H00GD2_A1899MigDatTotalRegistros, H00GD2_n1899MigDatTotalRegistros, H00GD2_A1900MigDatRegistrosMigrados, H00GD2_n1900MigDatRegistrosMigrados, H00GD2_A1897MigDatFechaInicio, H00GD2_n1897MigDatFechaInicio, H00GD2_A1898MigDatFechaFin,
               H00GD2_n1898MigDatFechaFin
               }
               , new Object[] {
               H00GD3_A1879MigSec, H00GD3_A1889MigRazSocial, H00GD3_A1883MigEstado, H00GD3_A1884MigFechaInicio, H00GD3_n1884MigFechaInicio, H00GD3_A1885MigFechaFin, H00GD3_n1885MigFechaFin, H00GD3_A1888MigTipo
               }
               , new Object[] {
               H00GD4_A1879MigSec, H00GD4_A1887MigDatosMigracion, H00GD4_A1896MigDatEstado
               }
            }
         );
         AV55Pgmname = "HMIG008";
         /* GeneXus formulas. */
         AV55Pgmname = "HMIG008";
         context.Gx_err = 0;
         divDivoculta_Visible = 0;
         edtavAuxdatetimevarchar_Enabled = 0;
         edtavAuxdatetimevarchar_Class = "";
         cmbavGridmigdatestado.Enabled = 0;
         edtavGridhtmlestado_Enabled = 0;
         cmbavGridmigdatosmigracion.Enabled = 0;
         edtavGridmigdattotalregistros_Enabled = 0;
         edtavGridmigdatregistrosmigrados_Enabled = 0;
         edtavGridtiempomigracion_Enabled = 0;
      }

      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short AV12AuxMigEstado ;
      private short A1887MigDatosMigracion ;
      private short AV8AuxDatosMigracion ;
      private short A1896MigDatEstado ;
      private short wbEnd ;
      private short wbStart ;
      private short AV20gridMigDatEstado ;
      private short AV21gridMigDatosMigracion ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short AV40TipoDorraVia ;
      private short AV36ObjUsrConsultar ;
      private short AV38ObjUsrIncluir ;
      private short AV35ObjUsrAlterar ;
      private short AV37ObjUsrExcluir ;
      private short AV52PercentualMigrado ;
      private short A1883MigEstado ;
      private short A1888MigTipo ;
      private short AV17AuxMigTipo ;
      private short AV11AuxMigDatosMigracion ;
      private short nDonePA ;
      private short GxWebError ;
      private short AV10AuxMigDatEstado ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      private short nGXWrapped ;
      private short subGrddados_Backcolorstyle ;
      private short GRDDADOS_nEOF ;
      private int nRC_GXsfl_15 ;
      /// <summary>
      /// Current grid row, starting at 1. sendrow_152 advances it, and EVTGD2 sets it from a posted
      /// grid event.
      /// </summary>
      private int nGXsfl_15_idx=1 ;
      private int edtavGridhtmlestado_Enabled ;
      private int edtavGridmigdattotalregistros_Enabled ;
      private int edtavGridmigdatregistrosmigrados_Enabled ;
      private int edtavGridtiempomigracion_Enabled ;
      private int divDivoculta_Visible ;
      private int edtavAuxdatetimevarchar_Enabled ;
      private int edtavAuxdatetimevarchar_Backcolor ;
      private int edtavAuxdatetimevarchar_Visible ;
      private int subGrddados_Width ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Islastpage ;
      private int idxLst ;
      private int AV57GXV2 ;
      /// <summary>
      /// Key of the migration shown. It comes from execute, setparameters or the first decrypted
      /// URL parameter, and drives every query and link in this page.
      /// </summary>
      private long AV34MigSec ;
      private long wcpOAV34MigSec ;
      private long A1879MigSec ;
      private long A1899MigDatTotalRegistros ;
      private long A1900MigDatRegistrosMigrados ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private long AV45AuxDifferenceSeconds ;
      private long AV51AuxSegundosPMigrarTudo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Four-digit, zero-padded text of nGXsfl_15_idx, used as the suffix of the row control names
      /// and row hash fields.
      /// </summary>
      private string sGXsfl_15_idx="0001" ;
      private string sGXsfl_15_fel_idx="0001" ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string divDivoculta_Internalname ;
      private string edtavAuxdatetime_Internalname ;
      private string edtavAuxdatetime_Jsonclick ;
      private string lblJstimer_Internalname ;
      private string lblJstimer_Caption ;
      private string lblJstimer_Jsonclick ;
      private string chkavIsabriutela_Internalname ;
      private string lblJsatualizapagina_Internalname ;
      private string lblJsatualizapagina_Caption ;
      private string lblJsatualizapagina_Jsonclick ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string cmbavGridmigdatestado_Internalname ;
      private string edtavGridhtmlestado_Internalname ;
      private string cmbavGridmigdatosmigracion_Internalname ;
      private string edtavGridmigdattotalregistros_Internalname ;
      private string edtavGridmigdatregistrosmigrados_Internalname ;
      private string edtavGridtiempomigracion_Internalname ;
      private string GXDecQS ;
      private string edtavAuxdatetimevarchar_Internalname ;
      private string AV55Pgmname ;
      private string edtavAuxdatetimevarchar_Class ;
      private string hsh ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string bttBtndatosintegracion_Class ;
      private string bttBtndatosintegracion_Internalname ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string tblTable8_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string divDivchamadapag_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string bttBtndatosintegracion_Jsonclick ;
      private string edtavAuxdatetimevarchar_Jsonclick ;
      private string subGrddados_Internalname ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string GXCCtl ;
      private string cmbavGridmigdatestado_Jsonclick ;
      private string ROClassString ;
      private string edtavGridhtmlestado_Jsonclick ;
      private string cmbavGridmigdatosmigracion_Jsonclick ;
      private string edtavGridmigdattotalregistros_Jsonclick ;
      private string edtavGridmigdatregistrosmigrados_Jsonclick ;
      private string edtavGridtiempomigracion_Jsonclick ;
      private DateTime A1897MigDatFechaInicio ;
      private DateTime A1898MigDatFechaFin ;
      private DateTime AV6AuxDateTime ;
      private DateTime AV14AuxMigFechaInicio ;
      private DateTime AV13AuxMigFechaFin ;
      private DateTime AV44AuxDateTimeEstimada ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime3 ;
      private DateTime AV49AuxDateTimeEstimadaFinal ;
      private DateTime A1884MigFechaInicio ;
      private DateTime A1885MigFechaFin ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV26isEncontrouTipo ;
      private bool wbLoad ;
      /// <summary>
      /// Hidden checkbox value. It is true only until the first refresh, and tells E14GD2 whether
      /// to choose the timer scripts.
      /// </summary>
      private bool AV25isAbriutela ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool bGXsfl_15_Refreshing=false ;
      /// <summary>
      /// Set by E13GD2 when it ends the page early. Callers check it after each subroutine to stop
      /// their own work.
      /// </summary>
      private bool returnInSub ;
      private bool AV33isMostrarBotao ;
      /// <summary>
      /// Set by the first E14GD2 call and not cleared in this class, so later calls on the same
      /// object return at once.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool n1899MigDatTotalRegistros ;
      private bool n1900MigDatRegistrosMigrados ;
      private bool n1897MigDatFechaInicio ;
      private bool n1898MigDatFechaFin ;
      private bool n1884MigFechaInicio ;
      private bool n1885MigFechaFin ;
      private bool AV28isMigrouDatosEmpresa ;
      private bool AV29isMigrouDatosSucursal ;
      private bool AV27isMigrouCAE ;
      private bool AV32isMigrouRepDir ;
      private bool AV31isMigrouRecibidos ;
      private bool AV30isMigrouEmitidos ;
      private string AV43AuxIconeEstado ;
      private string AV9AuxDescricaoEstado ;
      private string AV5AuxAuxiliarEstado ;
      private string AV19gridHTMLEstado ;
      private string AV23gridMigDatTotalRegistros ;
      private string AV22gridMigDatRegistrosMigrados ;
      private string AV24gridTiempoMigracion ;
      private string AV7AuxDateTimeVarChar ;
      private string AV18AuxTituloPagina ;
      private string AV16AuxMigRazSocial ;
      private string A1889MigRazSocial ;
      private GeneXus.Utils.GxSimpleCollection<short> AV56GXV1 ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV42WebSession ;
      private GXWebForm Form ;
      private GXCombobox cmbavGridmigdatestado ;
      private GXCombobox cmbavGridmigdatosmigracion ;
      private GXCheckbox chkavIsabriutela ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0, one element each. The n-prefixed booleans come in the same list as
      /// the nullable columns.
      /// </summary>
      private short[] H00GD2_A1887MigDatosMigracion ;
      private long[] H00GD2_A1879MigSec ;
      private short[] H00GD2_A1896MigDatEstado ;
      private long[] H00GD2_A1899MigDatTotalRegistros ;
      private bool[] H00GD2_n1899MigDatTotalRegistros ;
      private long[] H00GD2_A1900MigDatRegistrosMigrados ;
      private bool[] H00GD2_n1900MigDatRegistrosMigrados ;
      private DateTime[] H00GD2_A1897MigDatFechaInicio ;
      private bool[] H00GD2_n1897MigDatFechaInicio ;
      private DateTime[] H00GD2_A1898MigDatFechaFin ;
      private bool[] H00GD2_n1898MigDatFechaFin ;
      private long[] H00GD3_A1879MigSec ;
      private string[] H00GD3_A1889MigRazSocial ;
      private short[] H00GD3_A1883MigEstado ;
      private DateTime[] H00GD3_A1884MigFechaInicio ;
      private bool[] H00GD3_n1884MigFechaInicio ;
      private DateTime[] H00GD3_A1885MigFechaFin ;
      private bool[] H00GD3_n1885MigFechaFin ;
      private short[] H00GD3_A1888MigTipo ;
      private long[] H00GD4_A1879MigSec ;
      private short[] H00GD4_A1887MigDatosMigracion ;
      private short[] H00GD4_A1896MigDatEstado ;
      private SdtSDTBread AV39SdtBread ;
      private SdtVariaveisGlobais AV41VariaveisGlobais ;
   }

}
