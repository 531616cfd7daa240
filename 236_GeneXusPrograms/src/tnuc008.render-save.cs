/*
 * A partial web-form class that renders, and records changes to, a single schema record: its
 * description, active state, environment, XSD file paths and versions, and linked web services.
 * Before an update, BeforeUpdate0B26 compares each old O-prefixed value with the current
 * A-prefixed value and sends one message per difference to pnuc052. The rendering methods build
 * the page head and body, open the form against an encrypted self-link, and close it with hidden
 * fields. Those hidden fields carry the Z- and O-prefixed values, the mode and some variables into
 * the next request. DisableAttributes0B26 turns every input control read-only, both on the server
 * and on the client.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends one pnuc052 message per changed attribute, in a fixed order. Each call passes the
      /// text, AV19Pgmname and two zeros, so one update can produce up to thirteen messages and an
      /// unchanged record produces none. The test uses the O-prefixed value, but the "from" text
      /// for the four version fields comes from the AV…Old variables. Numbers go through Str and
      /// Trim; for example, with A186EsqVerSobre = 1.25, Str(…, 5, 2) pads it to five characters
      /// and Trim leaves "1.25".
      /// </summary>
      protected void BeforeUpdate0B26( )
      {
         // The version is formatted with three characters and one decimal, so a value such as 2.0
         // appears as "2.0" in the text.
         if ( O187EsqVerCFE != A187EsqVerCFE )
         {
            new pnuc052(context ).execute(  0,  "Versión del archivo de CFE del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV15OldEsqVerCFE, 3, 1)) + " para " + StringUtil.Trim( StringUtil.Str( A187EsqVerCFE, 3, 1)), AV19Pgmname, 0) ;
         }
         if ( StringUtil.StrCmp(O185EsqAtivoInativo, A185EsqAtivoInativo) != 0 )
         {
            // The domain's getDescription turns both stored codes into readable labels, so the
            // message shows labels rather than raw codes.
            new pnuc052(context ).execute(  0,  "Estado del esquema cambiado de " + gxdomainativoinativo.getDescription(context,O185EsqAtivoInativo) + " para " + gxdomainativoinativo.getDescription(context,A185EsqAtivoInativo), AV19Pgmname, 0) ;
         }
         if ( StringUtil.StrCmp(O450EsqDescricao, A450EsqDescricao) != 0 )
         {
            // The description is placed into the text as is, old and new, with no trimming or
            // quoting; an empty description leaves a blank at that spot.
            new pnuc052(context ).execute(  0,  "Descripción del esquema cambiado de " + O450EsqDescricao + " para " + A450EsqDescricao, AV19Pgmname, 0) ;
         }
         if ( O497EsqAmbiente != A497EsqAmbiente )
         {
            // The environment is a numeric code, and like the active state it is shown through its
            // domain description.
            new pnuc052(context ).execute(  0,  "Ambiente del esquema cambiado de " + gxdomainambientelicenca.getDescription(context,O497EsqAmbiente) + " para " + gxdomainambientelicenca.getDescription(context,A497EsqAmbiente), AV19Pgmname, 0) ;
         }
         if ( O186EsqVerSobre != A186EsqVerSobre )
         {
            new pnuc052(context ).execute(  0,  "Versión del archivo del sobre del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV14OldEsqVerSobre, 5, 2)) + " para " + StringUtil.Trim( StringUtil.Str( A186EsqVerSobre, 5, 2)), AV19Pgmname, 0) ;
         }
         if ( O188EsqVerConsulta != A188EsqVerConsulta )
         {
            new pnuc052(context ).execute(  0,  "Versión del archivo de consulta del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV16OldEsqVerConsulta, 5, 2)) + " para " + StringUtil.Trim( StringUtil.Str( A188EsqVerConsulta, 5, 2)), AV19Pgmname, 0) ;
         }
         if ( O189EsqVerReporte != A189EsqVerReporte )
         {
            new pnuc052(context ).execute(  0,  "Versión del archivo de reporte diario del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV17OldEsqVerReporte, 5, 1)) + " para " + StringUtil.Trim( StringUtil.Str( A189EsqVerReporte, 5, 1)), AV19Pgmname, 0) ;
         }
         // For the four file-path fields, only the new path appears in the message; the old value
         // is used only to detect the change.
         if ( StringUtil.StrCmp(O190EsqArquivoSobre, A190EsqArquivoSobre) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD del sobre de los esquemas cambiado para: " + A190EsqArquivoSobre, AV19Pgmname, 0) ;
         }
         if ( StringUtil.StrCmp(O191EsqArquivoReporte, A191EsqArquivoReporte) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD del reporte diario en los esquemas cambiado para: " + A191EsqArquivoReporte, AV19Pgmname, 0) ;
         }
         if ( StringUtil.StrCmp(O192EsqArquivoCFE, A192EsqArquivoCFE) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD del CFE en los esquemas cambiado para: " + A192EsqArquivoCFE, AV19Pgmname, 0) ;
         }
         if ( StringUtil.StrCmp(O489EsqArquivoCAE, A489EsqArquivoCAE) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD de la CAE en los esquemas cambiado para: " + A489EsqArquivoCAE, AV19Pgmname, 0) ;
         }
         // A change is detected by comparing codes, but the message shows A515EsqWsvDescricao,
         // which SendCloseFormHiddens writes out as the hidden field ESQWSVDESCRICAO.
         if ( O250EsqWsvCodigo != A250EsqWsvCodigo )
         {
            new pnuc052(context ).execute(  0,  "Web Service de la DGI en los esquemas fue cambiado para " + A515EsqWsvDescricao, AV19Pgmname, 0) ;
         }
         // The three web-service fields below follow the same pattern: compare the codes, then
         // report the description attribute (A516, A517, A518), each also written as a hidden
         // field.
         if ( O465WsvAssAdmin != A465WsvAssAdmin )
         {
            new pnuc052(context ).execute(  0,  "Web Service de administración de IXDAVEL en los esquemas fue cambiado para " + A516WsvAssAdminDescricao, AV19Pgmname, 0) ;
         }
         if ( O466WsvAssGestao != A466WsvAssGestao )
         {
            new pnuc052(context ).execute(  0,  "Web Service de gestión de claves de IXDAVEL en los esquemas fue cambiado para " + A517WsvAssGestaoDescricao, AV19Pgmname, 0) ;
         }
         if ( O467WsvAssFirma != A467WsvAssFirma )
         {
            new pnuc052(context ).execute(  0,  "Web Service de firma de IXDAVEL en los esquemas fue cambiado para " + A518WsvAssFirmaDescricao, AV19Pgmname, 0) ;
         }
      }

      /// <summary>
      /// These hooks have empty bodies, so delete, complete and validate add no steps of their own
      /// here.
      /// </summary>
      protected void BeforeDelete0B26( )
      {
      }

      protected void BeforeComplete0B26( )
      {
      }

      protected void BeforeValidate0B26( )
      {
      }

      /// <summary>
      /// Disables every editable control on the form, including the key EsqCodigo, two statements
      /// per control. The first sets the server-side Enabled value to 0. AssignProp then sends the
      /// same value to the client as the text "0", produced by LTrimStr with five digits and no
      /// decimals. Text inputs keep their flag in an edt…_Enabled field, while combo and dynamic
      /// lists use the control's own Enabled property. A control that gets only one of the two
      /// statements would differ between server and browser.
      /// </summary>
      protected void DisableAttributes0B26( )
      {
         edtEsqDescricao_Enabled = 0;
         AssignProp("", false, edtEsqDescricao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqDescricao_Enabled), 5, 0), true);
         cmbEsqAtivoInativo.Enabled = 0;
         AssignProp("", false, cmbEsqAtivoInativo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEsqAtivoInativo.Enabled), 5, 0), true);
         edtEsqArquivoSobre_Enabled = 0;
         AssignProp("", false, edtEsqArquivoSobre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqArquivoSobre_Enabled), 5, 0), true);
         edtEsqVerSobre_Enabled = 0;
         AssignProp("", false, edtEsqVerSobre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqVerSobre_Enabled), 5, 0), true);
         edtEsqArquivoCFE_Enabled = 0;
         AssignProp("", false, edtEsqArquivoCFE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqArquivoCFE_Enabled), 5, 0), true);
         edtEsqVerCFE_Enabled = 0;
         AssignProp("", false, edtEsqVerCFE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqVerCFE_Enabled), 5, 0), true);
         edtEsqArquivoReporte_Enabled = 0;
         AssignProp("", false, edtEsqArquivoReporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqArquivoReporte_Enabled), 5, 0), true);
         edtEsqVerReporte_Enabled = 0;
         AssignProp("", false, edtEsqVerReporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqVerReporte_Enabled), 5, 0), true);
         edtEsqArquivoCAE_Enabled = 0;
         AssignProp("", false, edtEsqArquivoCAE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqArquivoCAE_Enabled), 5, 0), true);
         edtEsqVerConsulta_Enabled = 0;
         AssignProp("", false, edtEsqVerConsulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqVerConsulta_Enabled), 5, 0), true);
         edtEsqArquivoAnulacao_Enabled = 0;
         AssignProp("", false, edtEsqArquivoAnulacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqArquivoAnulacao_Enabled), 5, 0), true);
         edtEsqVerAnulacao_Enabled = 0;
         AssignProp("", false, edtEsqVerAnulacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqVerAnulacao_Enabled), 5, 0), true);
         edtEsqArquivoAceitacao_Enabled = 0;
         AssignProp("", false, edtEsqArquivoAceitacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqArquivoAceitacao_Enabled), 5, 0), true);
         cmbEsqAmbiente.Enabled = 0;
         AssignProp("", false, cmbEsqAmbiente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEsqAmbiente.Enabled), 5, 0), true);
         // The five dyn… lists hold web-service codes: the DGI service, its two related services,
         // and the three administration, key-management and signing services.
         dynEsqWsvCodigo.Enabled = 0;
         AssignProp("", false, dynEsqWsvCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEsqWsvCodigo.Enabled), 5, 0), true);
         dynEsqDgiCnsWsvCodigo.Enabled = 0;
         AssignProp("", false, dynEsqDgiCnsWsvCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEsqDgiCnsWsvCodigo.Enabled), 5, 0), true);
         dynEsqDgiCnRWsvCodigo.Enabled = 0;
         AssignProp("", false, dynEsqDgiCnRWsvCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEsqDgiCnRWsvCodigo.Enabled), 5, 0), true);
         dynWsvAssAdmin.Enabled = 0;
         AssignProp("", false, dynWsvAssAdmin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynWsvAssAdmin.Enabled), 5, 0), true);
         dynWsvAssGestao.Enabled = 0;
         AssignProp("", false, dynWsvAssGestao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynWsvAssGestao.Enabled), 5, 0), true);
         dynWsvAssFirma.Enabled = 0;
         AssignProp("", false, dynWsvAssFirma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynWsvAssFirma.Enabled), 5, 0), true);
         // The key field is disabled last. After this runs, no field on the form accepts input.
         edtEsqCodigo_Enabled = 0;
         AssignProp("", false, edtEsqCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEsqCodigo_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0B26( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0B0( )
      {
      }

      /// <summary>
      /// Writes the standard HTML header from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and opens body and form, in this order. The order matters because the
      /// header must be closed before the body tag is written.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty, so relative links resolve against
         // that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         // The script URLs carry a build number or cache token as the query string, so browsers
         // fetch new copies when it changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes mark the form as having an Enter event that is not skipped, which
         // matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent (opacity 0); the styles on the line above are written
         // first, and a background image is appended only when Form.Background is not blank after
         // right-trim.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The self-link parameters are the key EsqCodigo as an integer of up to ten digits, the
         // mode and AV18TelaAnterior, each URL-encoded and joined by commas after the page name.
         GXEncryptionTmp = "tnuc008.aspx"+UrlEncode(StringUtil.LTrimStr(A184EsqCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV18TelaAnterior));
         // A six-character checksum of the parameter string is appended, and the result is
         // encrypted with the site key into the form's action URL, so the post returns to this
         // page with the same record, mode and previous screen.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("tnuc008.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input sits inside a zero-height div as the form's first
         // submit control.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds a property set with the fixed salt "hshTNUC008" and Gx_mode formatted with "@!",
      /// upper-cased, then writes its encrypted hash as the hidden field "hsh" using the site key.
      /// A later request can compare its mode against this hash. The JSON form of the same set goes
      /// to the info log.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTNUC008");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("tnuc008:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes every hidden field that must come back with the next post. The hash goes first,
      /// then the Z-prefixed values and the O-prefixed values. The O values are what
      /// BeforeUpdate0B26 compares against. After them come the confirm and modified flags, mode,
      /// previous screen, the old-version variables, the program name and the description
      /// attributes.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Numbers are written with the length and decimals of each attribute, for example ten
         // digits and no decimals for codes, and 5,2 for the envelope version, then left-trimmed.
         GxWebStd.gx_hidden_field( context, "Z184EsqCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z184EsqCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z187EsqVerCFE", StringUtil.LTrim( StringUtil.NToC( Z187EsqVerCFE, 3, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z185EsqAtivoInativo", Z185EsqAtivoInativo);
         GxWebStd.gx_hidden_field( context, "Z450EsqDescricao", Z450EsqDescricao);
         GxWebStd.gx_hidden_field( context, "Z497EsqAmbiente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z497EsqAmbiente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z186EsqVerSobre", StringUtil.LTrim( StringUtil.NToC( Z186EsqVerSobre, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z188EsqVerConsulta", StringUtil.LTrim( StringUtil.NToC( Z188EsqVerConsulta, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z189EsqVerReporte", StringUtil.LTrim( StringUtil.NToC( Z189EsqVerReporte, 5, 1, ",", "")));
         // Some fields, such as the annulment version and path, the acceptance path and the two
         // DGI service codes, have a Z-prefixed field but no O-prefixed field, so BeforeUpdate0B26
         // never reports them.
         GxWebStd.gx_hidden_field( context, "Z559EsqVerAnulacao", StringUtil.LTrim( StringUtil.NToC( Z559EsqVerAnulacao, 3, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z190EsqArquivoSobre", Z190EsqArquivoSobre);
         GxWebStd.gx_hidden_field( context, "Z191EsqArquivoReporte", Z191EsqArquivoReporte);
         GxWebStd.gx_hidden_field( context, "Z192EsqArquivoCFE", Z192EsqArquivoCFE);
         GxWebStd.gx_hidden_field( context, "Z489EsqArquivoCAE", Z489EsqArquivoCAE);
         GxWebStd.gx_hidden_field( context, "Z558EsqArquivoAnulacao", Z558EsqArquivoAnulacao);
         GxWebStd.gx_hidden_field( context, "Z826EsqArquivoAceitacao", Z826EsqArquivoAceitacao);
         GxWebStd.gx_hidden_field( context, "Z250EsqWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z250EsqWsvCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z465WsvAssAdmin", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z465WsvAssAdmin), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z466WsvAssGestao", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z466WsvAssGestao), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z467WsvAssFirma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z467WsvAssFirma), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1177EsqDgiCnsWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1177EsqDgiCnsWsvCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1366EsqDgiCnRWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1366EsqDgiCnRWsvCodigo), 10, 0, ",", "")));
         // The O-prefixed fields start here, and only those BeforeUpdate0B26 compares get one.
         GxWebStd.gx_hidden_field( context, "O189EsqVerReporte", StringUtil.LTrim( StringUtil.NToC( O189EsqVerReporte, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "O188EsqVerConsulta", StringUtil.LTrim( StringUtil.NToC( O188EsqVerConsulta, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "O187EsqVerCFE", StringUtil.LTrim( StringUtil.NToC( O187EsqVerCFE, 3, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "O186EsqVerSobre", StringUtil.LTrim( StringUtil.NToC( O186EsqVerSobre, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "O185EsqAtivoInativo", O185EsqAtivoInativo);
         GxWebStd.gx_hidden_field( context, "O450EsqDescricao", O450EsqDescricao);
         GxWebStd.gx_hidden_field( context, "O497EsqAmbiente", StringUtil.LTrim( StringUtil.NToC( (decimal)(O497EsqAmbiente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O190EsqArquivoSobre", O190EsqArquivoSobre);
         GxWebStd.gx_hidden_field( context, "O191EsqArquivoReporte", O191EsqArquivoReporte);
         GxWebStd.gx_hidden_field( context, "O192EsqArquivoCFE", O192EsqArquivoCFE);
         GxWebStd.gx_hidden_field( context, "O489EsqArquivoCAE", O489EsqArquivoCAE);
         GxWebStd.gx_hidden_field( context, "O250EsqWsvCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(O250EsqWsvCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O465WsvAssAdmin", StringUtil.LTrim( StringUtil.NToC( (decimal)(O465WsvAssAdmin), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O466WsvAssGestao", StringUtil.LTrim( StringUtil.NToC( (decimal)(O466WsvAssGestao), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O467WsvAssFirma", StringUtil.LTrim( StringUtil.NToC( (decimal)(O467WsvAssFirma), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Mode is written twice, as Mode and vMODE. Each copy gets a signed token of its
         // upper-cased value, so both names can be checked separately.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", StringUtil.RTrim( AV18TelaAnterior));
         // The previous-screen token is built from AV18TelaAnterior formatted with an empty
         // picture, unlike the mode, which uses "@!".
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TelaAnterior, "")), context));
         // These old version values supply the "from" text of the version messages in
         // BeforeUpdate0B26, with the same lengths and decimals used there.
         GxWebStd.gx_hidden_field( context, "vOLDESQVERSOBRE", StringUtil.LTrim( StringUtil.NToC( AV14OldEsqVerSobre, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOLDESQVERCFE", StringUtil.LTrim( StringUtil.NToC( AV15OldEsqVerCFE, 3, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOLDESQVERCONSULTA", StringUtil.LTrim( StringUtil.NToC( AV16OldEsqVerConsulta, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vOLDESQVERREPORTE", StringUtil.LTrim( StringUtil.NToC( AV17OldEsqVerReporte, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV19Pgmname));
         // The description and address attributes of the linked web services are sent as plain
         // hidden fields; the first four are the texts used in the web-service change messages.
         GxWebStd.gx_hidden_field( context, "ESQWSVDESCRICAO", A515EsqWsvDescricao);
         GxWebStd.gx_hidden_field( context, "WSVASSADMINDESCRICAO", A516WsvAssAdminDescricao);
         GxWebStd.gx_hidden_field( context, "WSVASSGESTAODESCRICAO", A517WsvAssGestaoDescricao);
         GxWebStd.gx_hidden_field( context, "WSVASSFIRMADESCRICAO", A518WsvAssFirmaDescricao);
         GxWebStd.gx_hidden_field( context, "ESQWSVDIRECCION", A1181EsqWsvDireccion);
         GxWebStd.gx_hidden_field( context, "ESQDGICNSWSVDESCRICAO", A1178EsqDgiCnsWsvDescricao);
         GxWebStd.gx_hidden_field( context, "ESQDGICNSWSVDIRECCION", A1182EsqDgiCnsWsvDireccion);
      }

      /// <summary>
      /// Closes the form in a fixed order. The record's hidden fields and the focus control come
      /// first, then the AJAX key, the security token, components, server commands and state. Only
      /// after these does the form end tag follow. The scripts are included after the form, so they
      /// run once all hidden inputs are present.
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
      /// Runs the standalone startup, then returns 1 when the request is an AJAX call and 0
      /// otherwise. The value is also kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn content in a div whose class combines "gx-ct-body" with the form class
      /// plus "-fx". With Form.Class blank, for example, the class is "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event handling is passed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always true, which matches the data-HasEnter="true" attribute written when the form opens.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted link as the form action in RenderHtmlOpenForm, from the current
      /// EsqCodigo, mode and previous screen, so the two stay identical if both are changed
      /// together.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc008.aspx"+UrlEncode(StringUtil.LTrimStr(A184EsqCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV18TelaAnterior));
         return formatLink("tnuc008.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// The upper-case program name is returned here; the audit messages instead pass AV19Pgmname,
      /// which is sent as the hidden field vPGMNAME.
      /// </summary>
      public override string GetPgmname( )
      {
         return "TNUC008" ;
      }

      /// <summary>
      /// Returns the page's fixed Spanish description, "Datos del esquema".
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Datos del esquema" ;
      }

   }

}
