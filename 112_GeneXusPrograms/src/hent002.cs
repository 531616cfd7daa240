/*
 * Builds the "Detalles del CFE recibido" page for one received CFE, which is the document
 * identified by issuer RUC, type, series and number. WB620 draws the layout once per request: a
 * message area, a column of clickable tab labels, a slot for one embedded web component, and
 * footer controls. RenderHtmlContent wraps that drawing in the body div. RenderHtmlCloseForm then
 * writes the hidden state through SendCloseFormHiddens and closes the form. DispatchEvents hands
 * incoming events to EVT622. GetSelfLink rebuilds the page address from the same four CFE keys
 * plus AV51pEntFrmValida, so the page can be reached again with identical parameters.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class hent002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the page state into hidden inputs so the client holds it between round trips. It
      /// calls send_integrity_footer_hashes first. After that, most page variables (the "v" fields)
      /// go out in pairs: the value, then a "gxhash_" field holding a GetSecureSignedToken result
      /// over that value's formatted text. Database attributes (names without "v") and a few
      /// variables such as vERRORDSC and vRECWSVURL are written with no hash.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vMSGFIXAHTML", AV50MsgFixaHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vMSGFIXAHTML", GetSecureSignedToken( "", AV50MsgFixaHTML, context));
         GxWebStd.gx_hidden_field( context, "vBTNLADOESQBASEHTML", AV49BtnLadoEsqBaseHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNLADOESQBASEHTML", GetSecureSignedToken( "", AV49BtnLadoEsqBaseHTML, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISREMITO", AV66isRemito);
         GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV66isRemito, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISLOGADO", AV47isLogado);
         GxWebStd.gx_hidden_field( context, "gxhash_vISLOGADO", GetSecureSignedToken( "", AV47isLogado, context));
         // For string keys, the value is written with RTrim. The hash on the next line is computed
         // on the RTrim of the localUtil.Format text, so the token is taken over the trimmed form.
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV24EmpRuc));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24EmpRuc, "")), context));
         GxWebStd.gx_hidden_field( context, "ENTRUTEMI", StringUtil.RTrim( A282EntRutEmi));
         GxWebStd.gx_hidden_field( context, "vENTRUCEMI", StringUtil.RTrim( AV28EntRucEmi));
         GxWebStd.gx_hidden_field( context, "gxhash_vENTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28EntRucEmi, "")), context));
         // Numeric values go through NToC with a width and zero decimals, then LTrim drops the
         // leading padding. For example, a type of 5 with width 3 is written as "5" rather than
         // padded text. The width here (3) matches the "ZZ9" picture used for the hash of
         // AV31EntTipo.
         GxWebStd.gx_hidden_field( context, "ENTTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A284EntTipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vENTTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31EntTipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vENTTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31EntTipo), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "ENTSERIE", A285EntSerie);
         GxWebStd.gx_hidden_field( context, "vENTSERIE", AV30EntSerie);
         // The series hash uses the "@!" picture, while the series value itself is written
         // untrimmed. Both sides of any check must use the same formatting for the token to match.
         GxWebStd.gx_hidden_field( context, "gxhash_vENTSERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30EntSerie, "@!")), context));
         GxWebStd.gx_hidden_field( context, "ENTNUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vENTNUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntNumero), 7, 0, ",", "")));
         // The number is hashed with the "ZZZZZZ9" picture, which has seven positions, the same as
         // the width 7 used when the value is written.
         GxWebStd.gx_hidden_field( context, "gxhash_vENTNUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29EntNumero), "ZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "ENTIDRESPUESTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A835EntIdRespuesta), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTACUREPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1375EntAcuRepCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTACKCFEREPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1369EntAckCFERepCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTANLREPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1368EntAnlRepCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTESTRESPUESTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A932EntEstRespuesta), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTESTSOBRE", A906EntEstSobre);
         GxWebStd.gx_hidden_field( context, "ENTESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1088EntEstado), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A193RepCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTORIGEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1136EntOrigem), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTEMAILOBJECTKEY", A2059EntEmailObjectKey);
         GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48EmpCodigo), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISMODVOCATIVO", AV63isModVOCAtivo);
         GxWebStd.gx_hidden_field( context, "gxhash_vISMODVOCATIVO", GetSecureSignedToken( "", AV63isModVOCAtivo, context));
         GxWebStd.gx_hidden_field( context, "vUSRTIPO", AV75UsrTipo);
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75UsrTipo, "")), context));
         GxWebStd.gx_hidden_field( context, "vEXCEPTION", AV111Exception);
         GxWebStd.gx_hidden_field( context, "gxhash_vEXCEPTION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111Exception, "")), context));
         GxWebStd.gx_hidden_field( context, "RECRUC", StringUtil.RTrim( A258RecRUC));
         GxWebStd.gx_hidden_field( context, "RECWSVURL", A2316RecWsvURL);
         GxWebStd.gx_boolean_hidden_field( context, "vISATIVA", AV112isAtiva);
         GxWebStd.gx_hidden_field( context, "gxhash_vISATIVA", GetSecureSignedToken( "", AV112isAtiva, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISRECEPTOREMISSORELETRONICO", AV107isReceptorEmissorEletronico);
         GxWebStd.gx_hidden_field( context, "gxhash_vISRECEPTOREMISSORELETRONICO", GetSecureSignedToken( "", AV107isReceptorEmissorEletronico, context));
         // Structured data (SDT) variables are sent differently depending on the request. During
         // an Ajax request the value goes out as an attribute in the Ajax response. On a full page
         // load it is written as a hidden SDT. The same split is repeated for vSDTFILAINTERCAMBIO
         // and vSDTENTACEPTACION further down.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri( "", false, "vSDTCFE001", AV52SDTCFE001);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTCFE001", AV52SDTCFE001);
         }
         // Only vSDTCFE001 among the three SDT variables also gets a signed token.
         // vSDTFILAINTERCAMBIO and vSDTENTACEPTACION are sent without one.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCFE001", GetSecureSignedToken( "", AV52SDTCFE001, context));
         GxWebStd.gx_hidden_field( context, "vBTNCOMPFISCALLADOESQBASEHTML", AV59BtnCompFiscalLadoEsqBaseHTML);
         GxWebStd.gx_hidden_field( context, "gxhash_vBTNCOMPFISCALLADOESQBASEHTML", GetSecureSignedToken( "", AV59BtnCompFiscalLadoEsqBaseHTML, context));
         GxWebStd.gx_hidden_field( context, "vERRORDSC", AV43ErrorDsc);
         GxWebStd.gx_hidden_field( context, "REPTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A194RepTipo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPEMPRUC", StringUtil.RTrim( A933RepEmpRuc));
         GxWebStd.gx_hidden_field( context, "REPTIPCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A201RepTipCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCFESERIE", A200RepCFESerie);
         GxWebStd.gx_hidden_field( context, "REPCFENUMINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A198RepCFENumIni), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "REPCFENUMFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A199RepCFENumFim), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRECWSVURL", AV83RecWsvURL);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri( "", false, "vSDTFILAINTERCAMBIO", AV82SDTFilaIntercambio);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTFILAINTERCAMBIO", AV82SDTFilaIntercambio);
         }
         GxWebStd.gx_hidden_field( context, "vRECRESPTECEMAIL", AV85RecRespTecEmail);
         GxWebStd.gx_hidden_field( context, "vARQUIVOXMLCONTEUDO", AV104ArquivoXMLConteudo);
         GxWebStd.gx_hidden_field( context, "RECRESPTECEMAIL", A2317RecRespTecEmail);
         GxWebStd.gx_hidden_field( context, "ENTCODDGISUCURSAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A283EntCodDGISucursal), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTIDEMISOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A836EntIdEmisor), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ENTEMICORREO", A301EntEmiCorreo);
         GxWebStd.gx_hidden_field( context, "ENTEMIRAZSOCIAL", A296EntEmiRazSocial);
         GxWebStd.gx_hidden_field( context, "vENTSTATUSRESPUESTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41ENTStatusRespuesta), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vENTSTATUSRESPUESTA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41ENTStatusRespuesta), "Z9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri( "", false, "vSDTENTACEPTACION", AV81SDTENTAceptacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTENTACEPTACION", AV81SDTENTAceptacion);
         }
         GxWebStd.gx_hidden_field( context, "vPENTFRMVALIDA", AV51pEntFrmValida);
         GxWebStd.gx_hidden_field( context, "gxhash_vPENTFRMVALIDA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51pEntFrmValida, "")), context));
         // Label captions are posted back as hidden fields, so caption text set on the server is
         // available on later requests.
         GxWebStd.gx_hidden_field( context, "TXBGERAL_Caption", StringUtil.RTrim( lblTxbgeral_Caption));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXBGERAL_Caption", StringUtil.RTrim( lblTxbgeral_Caption));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
      }

      /// <summary>
      /// Closes the main form. The order matters: the hidden state, the focus control name, the
      /// Ajax encryption key, the security token for sPrefix, the component objects, the server
      /// commands and the serialized state are all written before "&lt;/form&gt;", so they are
      /// posted with it. Scripts are included only after the form closes. The embedded component,
      /// if one is loaded, adds its own scripts last.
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
         // WebComp_Webcomp1 is null when no component has been created, so its scripts are only
         // emitted when the object exists.
         if ( ( WebComp_Webcomp1 != null ) )
         {
            WebComp_Webcomp1.componentjscripts();
         }
      }

      public override void RenderHtmlContent( )
      {
         // gxajaxcallmode is set to 1 for an Ajax call and 0 otherwise. The body is drawn only for
         // a normal request that has no GxWebError, so Ajax calls and error responses get no body
         // markup.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body class uses Form.Class, or "Form" when that class is blank after RTrim. For
            // example, an empty class gives "gx-ct-body Form-fx", and a class of "Main" gives
            // "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE622( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All event handling is delegated to EVT622.
         EVT622( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page declares no Enter event, so there is no default submit handler.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The link is encrypted with the site key from Crypto.GetSiteKey.
         GXKey = Crypto.GetSiteKey( );
         // The plain parameter text is built from five URL-encoded values joined by commas: issuer
         // RUC, type, series, number and AV51pEntFrmValida. Strings are RTrimmed; numbers use
         // LTrimStr with widths 3 and 7. For example, type 101 and number 42 become "101" and
         // "42". The parameter order here must match the order in which the page reads its
         // parameters.
         GXEncryptionTmp = "hent002.aspx" +UrlEncode(StringUtil.RTrim(AV28EntRucEmi)) + "," + UrlEncode(StringUtil.LTrimStr(AV31EntTipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV30EntSerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EntNumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV51pEntFrmValida));
         // A checksum of the plain text is appended before UriEncrypt64 encrypts the whole string.
         // The result is placed after "?" on the formatted link to hent002.aspx.
         return formatLink("hent002.aspx")+"?"+UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey)  ;
      }

      public override string GetPgmname( )
      {
         return "HENT002" ;
      }

      public override string GetPgmdesc( )
      {
         return "Detalles del CFE recibido" ;
      }

      /// <summary>
      /// Draws the page markup into the response. During an Ajax request output is disabled first,
      /// so the drawing calls write nothing to the response. The wbLoad flag makes the drawing
      /// happen at most once; it is set to true at the end even when the branch was skipped.
      /// </summary>
      protected void WB620( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written here only when nGXWrapped is 1.
            // Otherwise they are expected to be emitted elsewhere.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Detalles del CFE recibido", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HENT002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivconteudoboxmeionota_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio_nota cfeee", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divLad_esq_Internalname, 1, 0, "px", 0, "px", "lad_esq_detalhes", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divDivabasdetalhes_Internalname, 1, 0, "px", 0, "px", "abas_detalhes_dinamica", "start", "top", "", "", "div");
            // Each tab label is clickable (the type argument is 5). Its click string names the
            // server event to raise, such as E'CAPA' here and E'EMISOR' or E'RECEPTOR' below. The
            // caption comes from a variable, so it can be changed before drawing.
            GxWebStd.gx_label_ctrl( context, lblTxbgeral_Internalname, lblTxbgeral_Caption, "", "", lblTxbgeral_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CAPA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbemissor_Internalname, lblTxbemissor_Caption, "", "", lblTxbemissor_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EMISOR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbrecebedor_Internalname, lblTxbrecebedor_Caption, "", "", lblTxbrecebedor_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RECEPTOR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The goods-owner tab alone takes its visibility from lblTxbproprietario_Visible.
            // Every other tab passes a fixed 1.
            GxWebStd.gx_label_ctrl( context, lblTxbproprietario_Internalname, lblTxbproprietario_Caption, "", "", lblTxbproprietario_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'PROP MERCADORIA\\'."+"'", "", "TextBlock", 5, "", lblTxbproprietario_Visible, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbtotais_Internalname, lblTxbtotais_Caption, "", "", lblTxbtotais_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'TOTALES\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbretenciones_Internalname, lblTxbretenciones_Caption, "", "", lblTxbretenciones_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RETPER\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbitens_Internalname, lblTxbitens_Caption, "", "", lblTxbitens_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbsubtotais_Internalname, lblTxbsubtotais_Caption, "", "", lblTxbsubtotais_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SUBTOT\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbdescontos_Internalname, lblTxbdescontos_Caption, "", "", lblTxbdescontos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DESCONTO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbrecargos_Internalname, lblTxbrecargos_Caption, "", "", lblTxbrecargos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RECARGOS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbmeiopago_Internalname, lblTxbmeiopago_Caption, "", "", lblTxbmeiopago_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MEDPAG\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbreferencias_Internalname, lblTxbreferencias_Caption, "", "", lblTxbreferencias_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REFERENCIAS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcompfiscal_Internalname, lblTxbcompfiscal_Caption, "", "", lblTxbcompfiscal_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'COMPLEMENTOFISCAL\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbadenda_Internalname, lblTxbadenda_Caption, "", "", lblTxbadenda_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ADENDA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbretornos_Internalname, lblTxbretornos_Caption, "", "", lblTxbretornos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'RETORNOS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbrepositorio_Internalname, lblTxbrepositorio_Caption, "", "", lblTxbrepositorio_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REPOSITORIO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divLado_esq_abaixo_Internalname, 1, 0, "px", 0, "px", "lado_esq_abaixo", "start", "top", "", "", "div");
            // This label takes a format argument of 2 instead of 1, and so do the auxiliary HTML
            // labels below. Its caption is filled elsewhere with the actions and status block.
            GxWebStd.gx_label_ctrl( context, lblTxtacoesstatushtml_Internalname, lblTxtacoesstatushtml_Caption, "", "", lblTxtacoesstatushtml_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_HENT002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "dados_detalhes_nota", "start", "top", "", "", "div");
            // The current component name is stored in hidden field W0043. The wrapper div with id
            // gxHTMLWrpW0043 marks where the component is drawn.
            GxWebStd.gx_hidden_field( context, "W0043"+"", StringUtil.RTrim( WebComp_Webcomp1_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\"gxHTMLWrpW0043\"") ;
            context.WriteHtmlText( ">") ;
            // An empty component name means no component is loaded, and the wrapper div stays
            // empty.
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               // If the component name differs from OldWebcomp1 (compared case-insensitively),
               // drawing is bracketed by ajax_rspStartCmp and ajax_rspEndCmp. The client then
               // receives a new component for the wrapper. When the name is unchanged, the
               // component draws without that bracket.
               if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0043");
               }
               WebComp_Webcomp1.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The "Volver" button raises the ECANCEL event. Its onfocus handler is given in
            // TempTags.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HENT002.htm");
            // "Arriba" is a label inside a plain anchor to #MAINFORM, so clicking it jumps to the
            // top of the form without a server event.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_HENT002.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivconteinerhtmlaux_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbhtmlaux_Internalname, lblTxbhtmlaux_Caption, "", "", lblTxbhtmlaux_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_HENT002.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtatualizar_Internalname, lblTxtatualizar_Caption, "", "", lblTxtatualizar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_HENT002.htm");
         }
         // Setting wbLoad here stops a second call from drawing the page again in the same
         // request.
         wbLoad = true;
      }
   }
}
