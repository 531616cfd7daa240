/*
 * Draws labelled edits, text areas and combo boxes for values held in its AV variables, either as
 * a whole page or inside a div when embedded under a prefix. The length of sPrefix picks the mode
 * everywhere: empty means the top-level page with form and body tags, non-empty means component
 * markup and prefixed hidden fields. Every entry point runs PA222 and then WS222, which is
 * START222 followed by EVT222. WB220 writes the markup once per cycle because it sets wbLoad. The
 * SDT AV23SDTCFE001 comes in through setparameters or componentprepare, is reread from prefixed
 * hidden fields on posts, and is written back by WCParametersSet.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The General tab of a receipt's details (renvivel002's W0045): the main piece (webExecute),
   /// the page cycle (START222, WS222, EVT222), the component's steps (prepare, restore, process,
   /// start, draw and their parameter hiddens), the Load event, the combos' items and the drawing
   /// (WB220) that its pieces leave out, written after the built components (hlic007, and
   /// renvivel013.cs's own component steps): the controls of init_default_properties in their
   /// order, captioned with the page's own captions where the code sets them, else the variable's
   /// name; the combos' items as the same domains stand in other pages (renvivel029, renvivel031, zaltarex).
   /// </summary>
   public partial class renvivel003 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Entry point when the component is requested directly. INITWEB always runs. The page cycle
      /// (PA222, then WS222 if GxWebError is still 0) runs only outside Ajax call mode. An Ajax
      /// request then gets either the JSON response or a redirect, and cleanup ends every path that
      /// does not throw.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so a reused instance
         // keeps its objects.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA222( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS222( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // With nDynComponent still 0 after the cycle the request is refused, so a direct
                  // request only succeeds when nDynComponent is non-zero. Throwing here also skips
                  // the cleanup call at the end of the method.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // With no redirect pending the JSON response is appended to the output. Otherwise
            // output is turned off, headers are sent, the client is sent to context.wjLoc, and
            // queued Ajax commands are dispatched.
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

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void RenderHtmlOpenForm( )
      {
         // An empty sPrefix means this instance is the top-level page, so it writes the title, an
         // optional BASE tag, the styles and the body; a prefixed instance only opens its own div.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Datos Generales") ;
            context.WriteHtmlTextNl( "</title>") ;
            // BASE is written only when sDynURL is non-empty, which getresponse sets from its
            // argument, so relative links resolve against that URL.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.CloseHtmlHeader();
            // The two data attributes go on the body only when the page is not wrapped;
            // getresponse sets nGXWrapped to 1, which leaves FormProcess empty.
            FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            // A wrapped page gets no form element and no event hidden fields, and
            // RenderHtmlCloseForm222 skips the closing form tag under the same test.
            if ( ! ( nGXWrapped == 1 ) )
            {
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel003.aspx") +"\">") ;
               // These fields start empty. On a post, START222 and EVT222 read _EventName and
               // _EventGridId back with cgiGet to find out which event was raised.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // The class comes from Form.Class: an empty or blank class gives "gxwebcomponent-body
            // Form-fx", and a class of "Main" gives "gxwebcomponent-body Main-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only stores the site key in GXKey; START222 does the same for prefixed instances.
         GXKey = Crypto.GetSiteKey( );
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Uses the same sPrefix test as RenderHtmlOpenForm. In both modes it sends the focus control
      /// and a security token under the prefix. The top-level page also sends the Ajax key,
      /// component objects, server commands and state, closes the form unless wrapped, adds scripts
      /// and ends body and html. A prefixed instance sends its component state and closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm222( )
      {
         SendCloseFormHiddens( ) ;
         // The hidden name carries the prefix, so two embedded instances keep separate focus
         // values.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // Under the same nGXWrapped test that kept the form element out of the opening markup,
            // so the tags stay balanced.
            if ( ! ( nGXWrapped == 1 ) )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL003" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos Generales" ;
      }

      /// <summary>
      /// Writes the tab's markup. It writes only while wbLoad is false and sets wbLoad at the end,
      /// so a second call in the same cycle writes nothing until START222 or componentprepare
      /// clears the flag.
      /// </summary>
      protected void WB220( )
      {
         // On an Ajax request output is disabled before anything is written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers belong only to the top-level page; a prefixed instance is written inside its
            // parent's body.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // _CMPPGM, under the prefix, names the program behind this embedded instance.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "renvivel003.aspx");
            }
            // The message list is drawn first, under this instance's prefix, so its messages
            // appear above the fields.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // section3 encloses everything drawn below and is closed by the very last gx_div_end.
            // table1 holds the first block of fields, up to the lote title.
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, tblTable1_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Each field follows one pattern: a label with a literal caption, a div for the field,
            // the control, and the closing div. Only some labels and divs take their visibility or
            // class from variables.
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "StrCFEtipo", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // gx_single_line_edit takes the value twice, once raw and once formatted for display.
            // For strings both are the string itself; here the size and maximum length are 40.
            GxWebStd.gx_single_line_edit( context, edtavStrcfetipo_Internalname, AV72StrCFEtipo, AV72StrCFEtipo, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavStrcfetipo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavStrcfetipo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "GeneXus\\Html", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "CFESerie", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Size and maximum length 2.
            GxWebStd.gx_single_line_edit( context, edtavCfeserie_Internalname, AV25CFESerie, AV25CFESerie, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeserie_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "CFENumero", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection8_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Numbers pass NToC with 7 digits and no decimals as the raw value and the "ZZZZZZ9"
            // picture for display, so leading zeros are blanked and then trimmed. 42 shows as
            // "42", and 0 shows as "0" because the last position is 9. "end" right-aligns the
            // digits.
            GxWebStd.gx_single_line_edit( context, edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37CFENumero), "ZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfenumero_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfenumero_Enabled, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "CAEId", "", "", lblTextblock6_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivcaeid_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Same pattern, with 11 digits and an 11-position picture.
            GxWebStd.gx_single_line_edit( context, edtavCaeid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CAEId), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21CAEId), "ZZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCaeid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCaeid_Enabled, 0, "text", "", 11, "chr", 1, "row", 11, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "CFEPerDesde", "", "", lblTextblock9_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivperdesde_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Dates use the "99/99/9999" picture for both values, hence width 10;
            // context.localUtil decides the order of day and month.
            GxWebStd.gx_single_line_edit( context, edtavCfeperdesde_Internalname, context.localUtil.Format(AV28CFEPerDesde, "99/99/9999"), context.localUtil.Format(AV28CFEPerDesde, "99/99/9999"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeperdesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeperdesde_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "CFEPerHasta", "", "", lblTextblock10_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivperhasta_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeperhasta_Internalname, context.localUtil.Format(AV29CFEPerHasta, "99/99/9999"), context.localUtil.Format(AV29CFEPerHasta, "99/99/9999"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeperhasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeperhasta_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "CFEDatHorAssinatura", "", "", lblTextblock7_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection9_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // For date-times, TToC with 10 date and 8 time positions gives the raw text. The
            // display picture "99/99/9999 99:99:99" is 10 + 1 + 8 = 19 characters, which is the
            // field width.
            GxWebStd.gx_single_line_edit( context, edtavCfedathorassinatura_Internalname, context.localUtil.TToC( AV30CFEDatHorAssinatura, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV30CFEDatHorAssinatura, "99/99/9999 99:99:99"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfedathorassinatura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfedathorassinatura_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "CFEDatEmiss", "", "", lblTextblock8_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection10_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfedatemiss_Internalname, context.localUtil.Format(AV26CFEDatEmiss, "99/99/9999"), context.localUtil.Format(AV26CFEDatEmiss, "99/99/9999"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfedatemiss_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfedatemiss_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "CFEDtaVencimento", "", "", lblTextblock13_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection11_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfedtavencimento_Internalname, context.localUtil.Format(AV41CFEDtaVencimento, "99/99/9999"), context.localUtil.Format(AV41CFEDtaVencimento, "99/99/9999"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfedtavencimento_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfedtavencimento_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "CFEMntBruto", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection12_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Combo values are drawn as text that is compared with the item keys from
            // init_web_controls. Str with width 1 turns 2 into "2", the key of "IVA incluido".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfemntbruto, cmbavCfemntbruto_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31CFEMntBruto), 1, 0)), 1, cmbavCfemntbruto_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfemntbruto.Visible, cmbavCfemntbruto.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "CFEFmaPagamento", "", "", lblTextblock12_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection13_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Width 1 fits the keys 0, 1 and 2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfefmapagamento, cmbavCfefmapagamento_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFEFmaPagamento), 1, 0)), 1, cmbavCfefmapagamento_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfefmapagamento.Visible, cmbavCfefmapagamento.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // This label's caption comes from lblTextblock15_Caption rather than a literal, so it
            // can be set before drawing.
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, lblTextblock15_Caption, "", "", lblTextblock15_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection14_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeidcompra_Internalname, AV38CFEIdCompra, AV38CFEIdCompra, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeidcompra_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeidcompra_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcfecodigoseguridad_Internalname, "CFECodigoSeguridad", "", "", lblTxtcfecodigoseguridad_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivcfecodigoseguridad3_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfecodigoseguridad_Internalname, AV20CFECodigoSeguridad, AV20CFECodigoSeguridad, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfecodigoseguridad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfecodigoseguridad_Enabled, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "CFEOrigemStr", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeorigemstr_Internalname, AV53CFEOrigemStr, AV53CFEOrigemStr, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeorigemstr_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeorigemstr_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Both the label and the div take their visibility from variables. Setting
            // lblTxtcfenumreferencia_Visible and divDivnumreferencia2_Visible to 0 hides the
            // caption and the field together; setting only one leaves the other showing.
            GxWebStd.gx_label_ctrl( context, lblTxtcfenumreferencia_Internalname, "CFENumReferencia", "", "", lblTxtcfenumreferencia_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtcfenumreferencia_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivnumreferencia2_Internalname, divDivnumreferencia2_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // 18 digits, with an 18-position picture.
            GxWebStd.gx_single_line_edit( context, edtavCfenumreferencia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47CFENumReferencia), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV47CFENumReferencia), "ZZZZZZZZZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfenumreferencia_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfenumreferencia_Enabled, 0, "text", "", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // An unnamed row, classed from rowRowexportacion_Class, wraps the three export fields
            // and closes after the transport combo.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", rowRowexportacion_Class, "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtexpclaventa_Internalname, "CFEExpClaVentaDsc", "", "", lblTxtexpclaventa_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivexpclaventa_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // ClassString and StyleString are set only here. The later text areas for
            // CFEInfAdicional and LotToken reuse them, so changing them here changes all three.
            ClassString = "Attribute";
            StyleString = "";
            // Text area of 80 columns by 3 rows.
            GxWebStd.gx_html_textarea( context, edtavCfeexpclaventadsc_Internalname, AV43CFEExpClaVentaDsc, "", "", 0, 1, edtavCfeexpclaventadsc_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", 0, "", "", -1, true, "", "HLP_RENVIVEL003.htm");
            // A second label with a variable caption follows the text area inside the same div.
            GxWebStd.gx_label_ctrl( context, lblTxtajudaexpclaventa_Internalname, lblTxtajudaexpclaventa_Caption, "", "", lblTxtajudaexpclaventa_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtexpmodventa_Internalname, "CFEExpModVenta", "", "", lblTxtexpmodventa_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivexpmodventa_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Width 2 because this domain has two-digit keys: 80 becomes "80" and 1 becomes "1",
            // matching the keys in init_web_controls.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeexpmodventa, cmbavCfeexpmodventa_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35CFEExpModVenta), 2, 0)), 1, cmbavCfeexpmodventa_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeexpmodventa.Visible, cmbavCfeexpmodventa.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtexpviatransporte_Internalname, "CFEExpViaTransporte", "", "", lblTxtexpviatransporte_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivexpviatransporte_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Width 1 fits the keys 0, 1, 2, 3, 8 and 9.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeexpviatransporte, cmbavCfeexpviatransporte_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36CFEExpViaTransporte), 1, 0)), 1, cmbavCfeexpviatransporte_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeexpviatransporte.Visible, cmbavCfeexpviatransporte.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Closes the export row.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcfetpooperacion_Internalname, "CFETpoOperacion", "", "", lblTxtcfetpooperacion_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivtpooperacion_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Width 2 although the keys are 1 and 2; Trim removes any padding, so 1 still yields
            // "1".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetpooperacion, cmbavCfetpooperacion_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFETpoOperacion), 2, 0)), 1, cmbavCfetpooperacion_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfetpooperacion.Visible, cmbavCfetpooperacion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            // The Anulacao combo shares the operation-type div and has no label of its own. It is
            // a character domain, so its value goes through RTrim and must equal "N" or "A".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeanulacao, cmbavCfeanulacao_Internalname, StringUtil.RTrim( AV44CFEAnulacao), 1, cmbavCfeanulacao_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeanulacao.Visible, cmbavCfeanulacao.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcfetiptranslado_Internalname, "CFETipTranslado", "", "", lblTxtcfetiptranslado_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtcfetiptranslado_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            // The label's visibility is a variable, but this div is always visible; only its class
            // comes from divDivtiptranslado_Class.
            GxWebStd.gx_div_start( context, divDivtiptranslado_Internalname, 1, 0, "px", 0, "px", divDivtiptranslado_Class, "start", "top", "", "", "div");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetiptranslado, cmbavCfetiptranslado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33CFETipTranslado), 2, 0)), 1, cmbavCfetiptranslado_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfetiptranslado.Visible, cmbavCfetiptranslado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Both the label's and the div's visibility come from variables, as for the reference
            // number.
            GxWebStd.gx_label_ctrl( context, lblTbindcomprame_Internalname, "CFEIndCompraME", "", "", lblTbindcomprame_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbindcomprame_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivcomprame_Internalname, divDivcomprame_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeindcomprame, cmbavCfeindcomprame_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV73CFEIndCompraME), 1, 0)), 1, cmbavCfeindcomprame_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeindcomprame.Visible, cmbavCfeindcomprame.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcfecodigoseguridad2_Internalname, "CFEEnvIntentos", "", "", lblTxtcfecodigoseguridad2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivcfecodigoseguridad2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeenvintentos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54CFEEnvIntentos), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV54CFEEnvIntentos), "ZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeenvintentos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeenvintentos_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTbfechavalor_Internalname, "CFEFechaValor", "", "", lblTbfechavalor_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbfechavalor_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivfechavalor_Internalname, divDivfechavalor_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // The edit has its own visibility flag besides the div's; a hidden div hides it
            // whatever edtavCfefechavalor_Visible holds.
            GxWebStd.gx_single_line_edit( context, edtavCfefechavalor_Internalname, context.localUtil.Format(AV75CFEFechaValor, "99/99/9999"), context.localUtil.Format(AV75CFEFechaValor, "99/99/9999"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfefechavalor_Jsonclick, 0, "Attribute", "", "", "", "", edtavCfefechavalor_Visible, edtavCfefechavalor_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbinfadicional_Internalname, "CFEInfAdicional", "", "", lblTxbinfadicional_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivcfeinfadicional_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Reuses the ClassString and StyleString set for the export text area.
            GxWebStd.gx_html_textarea( context, edtavCfeinfadicional_Internalname, AV46CFEInfAdicional, "", "", 0, 1, edtavCfeinfadicional_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", 0, "", "", -1, true, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Closes table1; the lote title and the lote data follow in their own divs.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivtitulolote_Internalname, 1, 0, "px", 0, "px", divDivtitulolote_Class, "start", "top", "", "", "div");
            // The title caption and the classes of both the title div and the data div are
            // variables, so the lote block's look is set before drawing.
            GxWebStd.gx_label_ctrl( context, lblTxtdadoslote_Internalname, lblTxtdadoslote_Caption, "", "", lblTxtdadoslote_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivdadoslote_Internalname, 1, 0, "px", 0, "px", divDivdadoslote_Class, "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, tblTbllote_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtlotsituacao_Internalname, "LotSituacao", "", "", lblTxtlotsituacao_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Keys 1 to 6 are one digit, so width 2 followed by Trim yields the same text.
            GxWebStd.gx_combobox_ctrl1( context, cmbavLotsituacao, cmbavLotsituacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV51LotSituacao), 2, 0)), 1, cmbavLotsituacao_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavLotsituacao.Visible, cmbavLotsituacao.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "LotDtaHoraConsulta", "", "", lblTextblock20_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Date-time again, 19 characters wide.
            GxWebStd.gx_single_line_edit( context, edtavLotdtahoraconsulta_Internalname, context.localUtil.TToC( AV17LotDtaHoraConsulta, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV17LotDtaHoraConsulta, "99/99/9999 99:99:99"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavLotdtahoraconsulta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavLotdtahoraconsulta_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtlotcodigo_Internalname, "LotCodigo", "", "", lblTxtlotcodigo_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivlotcodigo2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavLotcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48LotCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV48LotCodigo), "ZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavLotcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavLotcodigo_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcfeidemissor_Internalname, "CFEIDEmissor", "", "", lblTxtcfeidemissor_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDividemissor2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeidemissor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39CFEIDEmissor), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV39CFEIDEmissor), "ZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeidemissor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeidemissor_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtlotidreceptor_Internalname, "LotIDReceptor", "", "", lblTxtlotidreceptor_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivlotidreceptor2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavLotidreceptor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49LotIDReceptor), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV49LotIDReceptor), "ZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavLotidreceptor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavLotidreceptor_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtlottoken_Internalname, "LotToken", "", "", lblTxtlottoken_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivlottoken_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Same 80 by 3 text area as the other text fields.
            GxWebStd.gx_html_textarea( context, edtavLottoken_Internalname, AV50LotToken, "", "", 0, 1, edtavLottoken_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", 0, "", "", -1, true, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Closes tbllote and then the lote data div.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // section1 and tbllote2 hold the remaining fields and are closed by the last
            // gx_div_end calls.
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, tblTbllote2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcontriexonerado_Internalname, "CFEEmpContriExonerado", "", "", lblTxtcontriexonerado_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivcontriexonerado2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Character combo with keys "N" and "S".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeempcontriexonerado, cmbavCfeempcontriexonerado_Internalname, StringUtil.RTrim( AV56CFEEmpContriExonerado), 1, cmbavCfeempcontriexonerado_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeempcontriexonerado.Visible, cmbavCfeempcontriexonerado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtnormaexoneracion_Internalname, "CFEEmpNormaExoneracion", "", "", lblTxtnormaexoneracion_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivnormaexoneracion2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeempnormaexoneracion_Internalname, AV57CFEEmpNormaExoneracion, AV57CFEEmpNormaExoneracion, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeempnormaexoneracion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeempnormaexoneracion_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcobranzapropia_Internalname, "CFECobranzaPropia", "", "", lblTxtcobranzapropia_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtcobranzapropia_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivtt1_Internalname, divDivtt1_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // The label's and the div's visibility come from variables, as in the third-party
            // payments pair below.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfecobranzapropia, cmbavCfecobranzapropia_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV66CFECobranzaPropia), 1, 0)), 1, cmbavCfecobranzapropia_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfecobranzapropia.Visible, cmbavCfecobranzapropia.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtivaaldia_Internalname, "CFEIvaAlDia", "", "", lblTxtivaaldia_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia7_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Character combo; the value must be one of "S", "N", "M" or "E" to match an item.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeivaaldia, cmbavCfeivaaldia_Internalname, StringUtil.RTrim( AV55CFEIvaAlDia), 1, cmbavCfeivaaldia_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeivaaldia.Visible, cmbavCfeivaaldia.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsecprofesional_Internalname, "CFESecretoProfesional", "", "", lblTxtsecprofesional_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia8_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Passed as trimmed characters because the keys mix digits and letters: "0", "1", "2",
            // "S" and "N".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfesecretoprofesional, cmbavCfesecretoprofesional_Internalname, StringUtil.RTrim( AV58CFESecretoProfesional), 1, cmbavCfesecretoprofesional_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfesecretoprofesional.Visible, cmbavCfesecretoprofesional.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtpgocuentas_Internalname, "CFEPagoCuentaTerceros", "", "", lblTxtpgocuentas_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtpgocuentas_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivtt2_Internalname, divDivtt2_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfepagocuentaterceros, cmbavCfepagocuentaterceros_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV68CFEPagoCuentaTerceros), 1, 0)), 1, cmbavCfepagocuentaterceros_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfepagocuentaterceros.Visible, cmbavCfepagocuentaterceros.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttpnum_Internalname, "CFETpoNumeracion", "", "", lblTxttpnum_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia11_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // init_web_controls gives this combo a name and web tags but adds no items.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetponumeracion, cmbavCfetponumeracion_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV60CFETpoNumeracion), 1, 0)), 1, cmbavCfetponumeracion_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfetponumeracion.Visible, cmbavCfetponumeracion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtusr_Internalname, "CFEUsrNome", "", "", lblTxtusr_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtusr_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivusr_Internalname, divDivusr_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // The label, the div and the edit each have their own visibility variable.
            GxWebStd.gx_single_line_edit( context, edtavCfeusrnome_Internalname, AV64CFEUsrNome, AV64CFEUsrNome, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeusrnome_Jsonclick, 0, "Attribute", "", "", "", "", edtavCfeusrnome_Visible, edtavCfeusrnome_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtqtdintenvxml_Internalname, "FilEnvIntentos", "", "", lblTxtqtdintenvxml_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia14_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavFilenvintentos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65FilEnvIntentos), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65FilEnvIntentos), "ZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFilenvintentos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFilenvintentos_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtimp_Internalname, "CFEImpresora", "", "", lblTxtimp_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia9_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_single_line_edit( context, edtavCfeimpresora_Internalname, AV61CFEImpresora, AV61CFEImpresora, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeimpresora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeimpresora_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtimp2_Internalname, "CFEImp", "", "", lblTxtimp2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia12_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeimp, cmbavCfeimp_Internalname, StringUtil.RTrim( AV62CFEImp), 1, cmbavCfeimp_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeimp.Visible, cmbavCfeimp.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtimp3_Internalname, "CFEImpCantidad", "", "", lblTxtimp3_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_start( context, divDivivaaldia13_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Four digits with the picture "ZZZ9".
            GxWebStd.gx_single_line_edit( context, edtavCfeimpcantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63CFEImpCantidad), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV63CFEImpCantidad), "ZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeimpcantidad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfeimpcantidad_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The signature date label and edit, and the next label and combo, sit directly in
            // tbllote2 with no div of their own.
            GxWebStd.gx_label_ctrl( context, lblTxtimp4_Internalname, "CFEDatAssinatura", "", "", lblTxtimp4_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_single_line_edit( context, edtavCfedatassinatura_Internalname, context.localUtil.Format(AV70CFEDatAssinatura, "99/99/9999"), context.localUtil.Format(AV70CFEDatAssinatura, "99/99/9999"), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfedatassinatura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCfedatassinatura_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", false, "", "HLP_RENVIVEL003.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbmigradoinhouse_Internalname, "CFEMigradoInHouseSiNo", "", "", lblTxbmigradoinhouse_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbmigradoinhouse_Visible, 1, 0, 0, "HLP_RENVIVEL003.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfemigradoinhousesino, cmbavCfemigradoinhousesino_Internalname, StringUtil.RTrim( AV71CFEMigradoInHouseSiNo), 1, cmbavCfemigradoinhousesino_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfemigradoinhousesino.Visible, cmbavCfemigradoinhousesino.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL003.htm");
            // Closes tbllote2, then section1, then the section3 opened at the top.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");

            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Marks the drawing as done for this cycle.
         wbLoad = true;
      }

      /// <summary>
      /// Begins each cycle. It clears wbLoad so WB220 can draw again and resets wbEnd, wbStart and
      /// wbErr. A prefixed instance loads the site key. The top-level page clears the redirect
      /// target, the user-return and handled flags, and reads the event name.
      /// </summary>
      protected void START222( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         // STRUP220 runs only while nDoneStart is 0, and only for the top-level page or a drawing
         // pass (nDraw 1, set by WCStart). componentprocess sets nDraw 0, so a prefixed instance
         // on that path is started by EVT222 instead.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP220( ) ;
            }
         }
      }

      /// <summary>
      /// Runs START222 and then EVT222; no markup is written here.
      /// </summary>
      protected void WS222( )
      {
         START222( ) ;
         EVT222( ) ;
      }

      /// <summary>
      /// The tab has no events of its own (its metadata names only the values' checks): a post
      /// that names it refreshes it (RFR) or sets the focus (LSCR).
      /// </summary>
      protected void EVT222( )
      {
         sXEvt = cgiGet( "_EventName");
         // Proceeds only for a POST to an instance that was not just created. When the instance is
         // prefixed, the event name must also contain the prefix at any position.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // Only the top-level page reads the event from the request; a prefixed instance
                  // uses the sEvt that componentprocess set from its caller.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the name. For
                     // example, "ERFR." gives type "E" and "RFR."; the trailing "." is then
                     // checked and removed, leaving "RFR".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                           {
                              // A prefixed instance reached through componentprocess may not have
                              // started yet, so it is started here before its actions run.
                              if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                              {
                                 STRUP220( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // dynload_actions runs only with no error flagged and no
                                    // redirect or user return pending.
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event is marked handled, even one this tab does not
                     // recognise, so later checks of wbHandled skip it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// The Load event: RF222 runs it before each drawing; all the tab's values are set by its
      /// Start (E11222), and no piece holds a statement of its Load.
      /// </summary>
      protected void E12222( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Takes the caller's parameters. The objects are created and initialised first, then
      /// position 0 is cast to SdtSDTCFE001; an object of another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV23SDTCFE001 = (SdtSDTCFE001)getParm(obj,0);
      }

      /// <summary>
      /// Runs a complete cycle as wrapped output: nGXWrapped 1 leaves out the form tags and the
      /// renvivel003.js include, and context.SetWrapped brackets the run. The context's message
      /// list is swapped for LclMsgLst and restored after SaveComponentMsgList, so the messages
      /// stay with this instance. The markup goes to the context, and the return value is always an
      /// empty string.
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
         PA222( ) ;
         WS222( ) ;
         WE222( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Does nothing once the URL has been created. Otherwise position 0 is the name of the
      /// control bound to the SDT, which WCParametersSet sends as the _CTRL hidden field and
      /// WCParametersGet reads to decide where the value comes from.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return ;
         }
         sCtrlAV23SDTCFE001 = (String)getParm(obj,0);
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The prefix is the two parts joined, so "W0045" and "" give "W0045"; every hidden-field
         // name read afterwards depends on it.
         sPrefix = sPPrefix + sPSFPrefix;
         PA222( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Positions 0 and 1 are the component and subfile prefixes, joined into sPrefix, and
      /// position 2 is the SDT. The instance is registered under that prefix before any other step.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "renvivel003", GetJustCreated( ));
         // The first preparation of a non-dynamic instance runs the full INITWEB. Otherwise only
         // the default properties and the controls are set up, which still loads the combos'
         // items.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA222( ) ;
         // On a post to an existing instance before the global start, the SDT is restored from the
         // hidden fields of the last response. On first creation or a GET it is taken from the
         // caller's position 2.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV23SDTCFE001 = (SdtSDTCFE001)getParm(obj,2);
         }
      }

      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlAV23SDTCFE001 = cgiGet( sPrefix+"AV23SDTCFE001_CTRL");
         // The _CTRL field names a control bound to the parameter. Only when it is empty is the
         // SDT filled from the _PARM hidden value. Both names carry the prefix, for example
         // "W0045AV23SDTCFE001_PARM".
         if ( StringUtil.Len( sCtrlAV23SDTCFE001) == 0 )
         {
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV23SDTCFE001_PARM"), AV23SDTCFE001);
         }
      }

      /// <summary>
      /// Handles an event for an embedded instance, and the order matters. The prefix is set first
      /// because every hidden-field name uses it. The message list is swapped in, and nDraw 0 keeps
      /// START222 from starting the instance. sEvt is taken from sCompEvt because EVT222 reads the
      /// request only at the top level. The SDT is restored before WS222 runs the event, and the
      /// list is saved and restored last.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA222( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS222( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the instance only while nDoneStart is 0; componentdraw makes the same check.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// A drawing pass: nDraw 1 lets START222 run STRUP220 for a prefixed instance, and WS222 runs
      /// between the message-list swap and its restore.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS222( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the SDT back under the prefixed _PARM name, as an Ajax attribute on Ajax requests
      /// and as a hidden field otherwise, so WCParametersGet can read it on the next post.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Send hidden variables. */
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV23SDTCFE001_PARM", AV23SDTCFE001);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV23SDTCFE001_PARM", AV23SDTCFE001);
         }
         // The _CTRL field is written only when the bound control name is non-blank after RTrim;
         // without it, WCParametersGet reads _PARM.
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV23SDTCFE001)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV23SDTCFE001_CTRL", StringUtil.RTrim( sCtrlAV23SDTCFE001));
         }
      }

      /// <summary>
      /// Starts the instance if needed. It then writes the parameters before WE222, so they are
      /// part of the output, with the local message list swapped in throughout.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE222( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted value. A leading "&amp;" is stripped, and the rest is
      /// uppercased and prefixed with sPrefix and "v". With sPrefix "W0045", both "&amp;CFESerie"
      /// and "CFESerie" read "W0045vCFESERIE", the same form as the combo names set in
      /// init_web_controls.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token as its query string, then every
      /// script in Form.Jscriptsrc. The list is read from index 1 to Count inclusive, so an empty
      /// list adds nothing.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The component script is added only when not wrapped; getresponse sets nGXWrapped to 1
         // and so leaves it out.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("renvivel003.js", "", false, true);
         }
      }

      /// <summary>
      /// Names each combo "v" plus its variable name in upper case, which is the form used by
      /// getstring and by posted values, and loads the items in display order. The keys are the
      /// texts that WB220 compares with each variable, so numeric keys are plain digits with no
      /// padding.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCfemntbruto.Name = "vCFEMNTBRUTO";
         cmbavCfemntbruto.WebTags = "";
         cmbavCfemntbruto.addItem("0", "IVA no incluido", 0);
         cmbavCfemntbruto.addItem("1", "IVA incluido", 0);
         cmbavCfemntbruto.addItem("2", "IMEBA y adicionales incluidos", 0);
         cmbavCfemntbruto.addItem("3", "Contribuyente IVA mínimo, monotributo o MIDES", 0);
         cmbavCfefmapagamento.Name = "vCFEFMAPAGAMENTO";
         cmbavCfefmapagamento.WebTags = "";
         cmbavCfefmapagamento.addItem("0", "(Ninguno)", 0);
         cmbavCfefmapagamento.addItem("1", "Contado", 0);
         cmbavCfefmapagamento.addItem("2", "Crédito", 0);
         cmbavCfeexpmodventa.Name = "vCFEEXPMODVENTA";
         cmbavCfeexpmodventa.WebTags = "";
         // Key "0" has an empty description, so a zero value shows as a blank choice; several
         // combos below do the same.
         cmbavCfeexpmodventa.addItem("0", "", 0);
         cmbavCfeexpmodventa.addItem("1", "Régimen General exportación de bienes", 0);
         cmbavCfeexpmodventa.addItem("2", "Consignación", 0);
         cmbavCfeexpmodventa.addItem("3", "Precio Revisable", 0);
         cmbavCfeexpmodventa.addItem("4", "Bienes propios a exclaves aduaneros", 0);
         // Two-digit keys start here, which is why WB220 formats this value with width 2.
         cmbavCfeexpmodventa.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
         cmbavCfeexpmodventa.addItem("90", "Régimen general exportación de servicios", 0);
         cmbavCfeexpmodventa.addItem("91", "Exportación mandante", 0);
         cmbavCfeexpmodventa.addItem("99", "Otras transacciones", 0);
         cmbavCfeexpviatransporte.Name = "vCFEEXPVIATRANSPORTE";
         cmbavCfeexpviatransporte.WebTags = "";
         cmbavCfeexpviatransporte.addItem("0", "", 0);
         cmbavCfeexpviatransporte.addItem("1", "Marítimo", 0);
         cmbavCfeexpviatransporte.addItem("2", "Aéreo", 0);
         cmbavCfeexpviatransporte.addItem("3", "Terrestre", 0);
         cmbavCfeexpviatransporte.addItem("8", "N/A", 0);
         cmbavCfeexpviatransporte.addItem("9", "Otro", 0);
         cmbavCfetpooperacion.Name = "vCFETPOOPERACION";
         cmbavCfetpooperacion.WebTags = "";
         cmbavCfetpooperacion.addItem("1", "Venta de Producto", 0);
         cmbavCfetpooperacion.addItem("2", "Prestación de Servicio", 0);
         cmbavCfeanulacao.Name = "vCFEANULACAO";
         cmbavCfeanulacao.WebTags = "";
         // Character keys "N" and "A", compared with the RTrim of AV44CFEAnulacao.
         cmbavCfeanulacao.addItem("N", "Normal", 0);
         cmbavCfeanulacao.addItem("A", "Anulación", 0);
         cmbavCfetiptranslado.Name = "vCFETIPTRANSLADO";
         cmbavCfetiptranslado.WebTags = "";
         cmbavCfetiptranslado.addItem("0", "", 0);
         cmbavCfetiptranslado.addItem("1", "Venta", 0);
         cmbavCfetiptranslado.addItem("2", "Traslados Internos", 0);
         cmbavCfeindcomprame.Name = "vCFEINDCOMPRAME";
         cmbavCfeindcomprame.WebTags = "";
         cmbavCfeindcomprame.addItem("0", "", 0);
         cmbavCfeindcomprame.addItem("1", "Compra M/E para su reventa", 0);
         cmbavCfeindcomprame.addItem("2", "Compra M/E para su reventa Cuenta Ajena", 0);
         cmbavLotsituacao.Name = "vLOTSITUACAO";
         cmbavLotsituacao.WebTags = "";
         cmbavLotsituacao.addItem("1", "Recibido", 0);
         cmbavLotsituacao.addItem("2", "Sobre rechazado", 0);
         cmbavLotsituacao.addItem("3", "Archivo rechazado", 0);
         cmbavLotsituacao.addItem("4", "No enviado", 0);
         cmbavLotsituacao.addItem("5", "Consultado", 0);
         cmbavLotsituacao.addItem("6", "Enviado", 0);
         cmbavCfeempcontriexonerado.Name = "vCFEEMPCONTRIEXONERADO";
         cmbavCfeempcontriexonerado.WebTags = "";
         cmbavCfeempcontriexonerado.addItem("N", "No", 0);
         cmbavCfeempcontriexonerado.addItem("S", "Sí", 0);
         cmbavCfecobranzapropia.Name = "vCFECOBRANZAPROPIA";
         cmbavCfecobranzapropia.WebTags = "";
         cmbavCfecobranzapropia.addItem("0", "", 0);
         cmbavCfecobranzapropia.addItem("1", "SI", 0);
         cmbavCfeivaaldia.Name = "vCFEIVAALDIA";
         cmbavCfeivaaldia.WebTags = "";
         cmbavCfeivaaldia.addItem("S", "Emisor con IVA al día", 0);
         cmbavCfeivaaldia.addItem("N", "No IVA al día emisor", 0);
         cmbavCfeivaaldia.addItem("M", "No IVA al día mandante", 0);
         cmbavCfeivaaldia.addItem("E", "No IVA al día emisor y mandante", 0);
         cmbavCfesecretoprofesional.Name = "vCFESECRETOPROFESIONAL";
         cmbavCfesecretoprofesional.WebTags = "";
         // This domain mixes digit and letter keys, which is why WB220 passes its value as a
         // character string.
         cmbavCfesecretoprofesional.addItem("0", "No se Aplica", 0);
         cmbavCfesecretoprofesional.addItem("1", "Operación amparada por el secreto profesional", 0);
         cmbavCfesecretoprofesional.addItem("2", "Operación de venta por cuenta ajena amparada por el secreto profesional", 0);
         cmbavCfesecretoprofesional.addItem("S", "Secreto Profesional (Legado)", 0);
         cmbavCfesecretoprofesional.addItem("N", "Sem Secreto Profesional (Legado)", 0);
         cmbavCfepagocuentaterceros.Name = "vCFEPAGOCUENTATERCEROS";
         cmbavCfepagocuentaterceros.WebTags = "";
         cmbavCfepagocuentaterceros.addItem("0", "", 0);
         cmbavCfepagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
         // Only the name and web tags are set; no items are added to this combo.
         cmbavCfetponumeracion.Name = "vCFETPONUMERACION";
         cmbavCfetponumeracion.WebTags = "";
         cmbavCfeimp.Name = "vCFEIMP";
         cmbavCfeimp.WebTags = "";
         cmbavCfeimp.addItem("N", "No", 0);
         cmbavCfeimp.addItem("S", "Sí", 0);
         cmbavCfemigradoinhousesino.Name = "vCFEMIGRADOINHOUSESINO";
         cmbavCfemigradoinhousesino.WebTags = "";
         cmbavCfemigradoinhousesino.addItem("N", "No", 0);
         cmbavCfemigradoinhousesino.addItem("S", "Sí", 0);
      }
   }
}
