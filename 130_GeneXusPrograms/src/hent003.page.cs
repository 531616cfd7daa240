/*
 * Draws a read-only web component that shows one record's fields as labelled edits and combo
 * boxes, and signs some of the drawn values so a later post can be checked. webExecute first
 * builds every field and cursor buffer in initialize, then runs PA612 once, then WS612. WS612
 * resets the per-cycle flags in START612 and reacts to a posted refresh in EVT612. WE612 refreshes
 * and then closes the form with hidden fields and hashes. WB610 draws all controls once per cycle
 * through Edit612 and Combo612. The buffers handed to pr_default in initialize are the arrays its
 * cursors fill, so the four cursor groups must stay in the order given there.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The General tab of a received receipt's details (hent002's W0043): the pieces that stand in no
   /// part, written after its sister component renvivel003 (the issued receipt's General tab): the main
   /// piece (webExecute), the component cycle (PA612, START612, WS612, EVT612: only refresh, the tab
   /// having no events of its own; WE612, whose Refresh reads the receipt through H00613 and its Load
   /// E11612), the form's close with the values' hash that STRUP610 checks, and the drawing (WB610): the
   /// controls of init_default_properties in their order, captioned with the caption the code sets, else
   /// the attribute's or variable's name; and initialize, with its statements' buffers.
   /// </summary>
   public partial class hent003 : GXWebComponent, IRequiresSessionState
   {
      public override void webExecute( )
      {
         // The combo boxes must exist before initialize and INITWEB run, since those steps set
         // fields and properties that the drawing code reads.
         createObjects();
         // initialize resets sPrefix to "", every string to "" and every date to
         // DateTime.MinValue, and builds pr_default. Every later step therefore starts from these
         // values on each request.
         initialize();
         INITWEB( ) ;
         // In an ajax call, webExecute skips both PA612 and WS612 and goes straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            PA612( ) ;
            // A nonzero GxWebError stops the cycle before WS612 runs.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS612( ) ;
               if ( ! isAjaxCallMode( ) && ( nDynComponent == 0 ) )
               {
                  throw new System.Net.WebException("WebComponent is not allowed to run");
               }
            }
         }
         // Runs last, after the cycle has finished or been skipped.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // The headers carry Form.Meta and Form.Metaequiv; the leading 0 and the two empty strings
         // are passed as they stand.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<div") ;
         // The class ends in "-fx". With Form.Class blank, or only spaces (RTrim makes it empty),
         // the class is "gxwebcomponent-body Form-fx". With Form.Class "Card" it is
         // "gxwebcomponent-body Card-fx".
         GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Records whether JS output is on at the moment the form opens.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_hashes( )
      {
         // The value is formatted with an empty picture and right-trimmed before it is signed
         // under the prefix. Any check of this token must format AV18EntExpClaVentaDsc the same
         // way.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vENTEXPCLAVENTADSC", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")), context));
      }

      /// <summary>The values that STRUP610 checks on a post, signed under this component's prefix.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The site key is fetched again here, so this hash does not depend on a key left over
         // from an earlier step.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins the prefix with "hshHENT003". Two instances with different prefixes
         // therefore give different hashes for the same values.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hshHENT003");
         // The hashed string is built from these entries. A check must add the same names with
         // values formatted the same way (empty picture, then RTrim), or the hashes will not
         // match.
         forbiddenHiddens.Add("EntExpClaVentaDsc", StringUtil.RTrim( context.localUtil.Format( AV18EntExpClaVentaDsc, "")));
         forbiddenHiddens.Add("EntNumReferencia", StringUtil.RTrim( context.localUtil.Format( A2016EntNumReferencia, "")));
         // Only the encrypted hash goes out, in the "hsh" hidden field under the prefix; the
         // values themselves are not sent here.
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void RenderHtmlCloseForm612( )
      {
         // The hashes are written first, inside the component's div, before the parameter fields.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA156EmpRuc", StringUtil.RTrim( wcpOA156EmpRuc));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA282EntRutEmi", StringUtil.RTrim( wcpOA282EntRutEmi));
         // Numbers go out through NToC with no decimals and are then left-trimmed. For example, 12
         // at width 3 becomes " 12", which is sent as "12".
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA284EntTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA284EntTipo), 3, 0, ",", "")));
         // wcpOA285EntSerie is sent untrimmed, while the two string fields above are
         // right-trimmed.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA285EntSerie", wcpOA285EntSerie);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA286EntNumero", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA286EntNumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // Styles, the security token and the component state are written in that order, before
         // the closing "</div>" ends the div that RenderHtmlOpenForm opened.
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         SendWebComponentState();
         context.WriteHtmlText( "</div>") ;
      }

      public override string GetPgmname( )
      {
         return "HENT003" ;
      }

      public override string GetPgmdesc( )
      {
         return "General" ;
      }

      protected void WB610( )
      {
         // In an ajax request, output is disabled before anything is drawn.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlOpenForm( ) ;
            // The hidden "_CMPPGM" field names this component's page, "hent003.aspx", under the
            // prefix.
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "hent003.aspx");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            GxWebStd.gx_div_start( context, tblTable1_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // A fixed "General" caption heads the controls, with lblTextblock33_Jsonclick as its
            // click script.
            GxWebStd.gx_label_ctrl( context, lblTextblock33_Internalname, "General", "", "", lblTextblock33_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HENT003.htm");
            // A variable, not a column: AV34telaEntTipo is shown as it stands, in a 40-character
            // edit.
            Edit612( lblTextblock2_Internalname, "telaEntTipo", 1, divDivtipo_Internalname, 1, edtavTelaenttipo_Internalname, AV34telaEntTipo, edtavTelaenttipo_Enabled, 1, 40, "start") ;
            Edit612( lblTextblock3_Internalname, "EntSerie", 1, divDivserie_Internalname, 1, edtEntSerie_Internalname, A285EntSerie, edtEntSerie_Enabled, 1, 2, "start") ;
            // Numeric columns are right-aligned ("end") and shown without decimals, e.g.
            // A286EntNumero 45 through NToC at width 7 gives "     45", shown as "45".
            Edit612( lblTextblock1_Internalname, "EntNumero", 1, divDivnumero_Internalname, 1, edtEntNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ",", "")), edtEntNumero_Enabled, 1, 7, "end") ;
            Edit612( lblTextblock6_Internalname, "EntCAEId", 1, divDivcaeid_Internalname, 1, edtEntCAEId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A332EntCAEId), 11, 0, ",", "")), edtEntCAEId_Enabled, 1, 11, "end") ;
            // Dates use the picture "99/99/9999"; the edit is 10 characters long, the picture's
            // full length.
            Edit612( lblTextblock9_Internalname, "EntPerDesde", 1, divDivperdesde_Internalname, 1, edtEntPerDesde_Internalname, context.localUtil.Format(A290EntPerDesde, "99/99/9999"), edtEntPerDesde_Enabled, 1, 10, "start") ;
            Edit612( lblTextblock10_Internalname, "EntPerHasta", 1, divDivperhasta_Internalname, 1, edtEntPerHasta_Internalname, context.localUtil.Format(A291EntPerHasta, "99/99/9999"), edtEntPerHasta_Enabled, 1, 10, "start") ;
            // TToC is given 8 and 8 here, against 8 and 5 for EntDtaHraImportacao and
            // EntEmailFchHorRecep. Its edit is 17 characters long against their 14.
            Edit612( lblTextblock7_Internalname, "EntFchHorFirma", 1, divDivdathorassinatura_Internalname, 1, edtEntFchHorFirma_Internalname, context.localUtil.TToC( A288EntFchHorFirma, 8, 8, 0, 3, "/", ":", " "), edtEntFchHorFirma_Enabled, 1, 17, "start") ;
            Edit612( lblTextblock8_Internalname, "EntFchEmis", 1, divDivdatemiss_Internalname, 1, edtEntFchEmis_Internalname, context.localUtil.Format(A289EntFchEmis, "99/99/9999"), edtEntFchEmis_Enabled, 1, 10, "start") ;
            // An empty section string makes Edit612 write no div around this edit.
            Edit612( lblTextblock13_Internalname, "EntFchVencimiento", 1, "", 1, edtEntFchVencimiento_Internalname, context.localUtil.Format(A294EntFchVencimiento, "99/99/9999"), edtEntFchVencimiento_Enabled, 1, 10, "start") ;
            Edit612( lblTextblock11_Internalname, "MntBruto", 1, "", 1, edtavMntbruto_Internalname, AV11MntBruto, edtavMntbruto_Enabled, 1, 40, "start") ;
            // Combo values are the code as text: Str with width 1 and no decimals, then trimmed.
            // For example, A488EntFmaPago 2 becomes "2", which the combo matches against its item
            // values.
            Combo612( lblTextblock12_Internalname, "EntFmaPago", 1, "", 1, cmbEntFmaPago, cmbEntFmaPago_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A488EntFmaPago), 1, 0)), "int") ;
            Edit612( lblTextblock15_Internalname, "EntIdCompra", 1, divDiventidcompra_Internalname, 1, edtEntIdCompra_Internalname, A920EntIdCompra, edtEntIdCompra_Enabled, 1, 50, "start") ;
            Edit612( lblTextblock18_Internalname, "EntIdEmisor", 1, divDividemisor_Internalname, 1, edtEntIdEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A836EntIdEmisor), 10, 0, ",", "")), edtEntIdEmisor_Enabled, 1, 10, "end") ;
            Edit612( lblTextblock19_Internalname, "EntIdRespuesta", 1, divDividreceptor_Internalname, 1, edtEntIdRespuesta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A835EntIdRespuesta), 10, 0, ",", "")), edtEntIdRespuesta_Enabled, 1, 10, "end") ;
            Edit612( lblTxtentcodigoseguridad_Internalname, "EntCodigoSeguridad", 1, divDiventcodigoseguridad_Internalname, 1, edtEntCodigoSeguridad_Internalname, A983EntCodigoSeguridad, edtEntCodigoSeguridad_Enabled, 1, 6, "start") ;
            Edit612( lblTxbentnsu_Internalname, "EntNSU", 1, divDivnsu_Internalname, 1, edtEntNSU_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A931EntNSU), 10, 0, ",", "")), edtEntNSU_Enabled, 1, 10, "end") ;
            // From here on, several labels and sections take their visibility from *_Visible
            // fields instead of the constant 1.
            Combo612( lblTxtenttiptraslado_Internalname, "EntTipTraslado", lblTxtenttiptraslado_Visible, divDivtiptranslado_Internalname, divDivtiptranslado_Visible, cmbEntTipTraslado, cmbEntTipTraslado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A295EntTipTraslado), 2, 0)), "int") ;
            Edit612( lblTextblock4_Internalname, "EntDtaHraImportacao", 1, divSection1_Internalname, 1, edtEntDtaHraImportacao_Internalname, context.localUtil.TToC( A1355EntDtaHraImportacao, 8, 5, 0, 3, "/", ":", " "), edtEntDtaHraImportacao_Enabled, 1, 14, "start") ;
            // Character combos pass their value right-trimmed, with type "char", instead of Str
            // with type "int".
            Combo612( lblTxbivaaldia_Internalname, "EntIvaAlDia", 1, divDivivaaldia_Internalname, 1, cmbavEntivaaldia, cmbavEntivaaldia_Internalname, StringUtil.RTrim( AV20EntIvaAlDia), "char") ;
            Combo612( lblTxbestadocfe_Internalname, "EntEstado", lblTxbestadocfe_Visible, divDivestadocfe_Internalname, divDivestadocfe_Visible, cmbEntEstado, cmbEntEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1088EntEstado), 2, 0)), "int") ;
            Edit612( lblTbnumconsultas_Internalname, "EntNroDGIConsultas", lblTbnumconsultas_Visible, divDivnroconsultas_Internalname, divDivnroconsultas_Visible, edtEntNroDGIConsultas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1519EntNroDGIConsultas), 2, 0, ",", "")), edtEntNroDGIConsultas_Enabled, 1, 2, "end") ;
            Combo612( lblTxtpagocuentater_Internalname, "EntPagoCuentaTerceros", lblTxtpagocuentater_Visible, divDivpagoporcuentaterceros_Internalname, divDivpagoporcuentaterceros_Visible, cmbavEntpagocuentaterceros, cmbavEntpagocuentaterceros_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV24EntPagoCuentaTerceros), 1, 0)), "int") ;
            Combo612( lblTxtcobranzapropia_Internalname, "EntCobranzaPropia", lblTxtcobranzapropia_Visible, divDivcobranzapropia_Internalname, divDivcobranzapropia_Visible, cmbavEntcobranzapropia, cmbavEntcobranzapropia_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV25EntCobranzaPropia), 1, 0)), "int") ;
            Combo612( lblTxtsecretoprof_Internalname, "EntSecretoProfesional", lblTxtsecretoprof_Visible, divDivsecretoprof_Internalname, divDivsecretoprof_Visible, cmbavEntsecretoprofesional, cmbavEntsecretoprofesional_Internalname, StringUtil.RTrim( AV29EntSecretoProfesional), "char") ;
            // This edit and EntFechaValor's are the only ones whose own visibility comes from a
            // field (edtavEntexpclaventadsc_Visible); the others pass 1.
            Edit612( lblTxtexpclaventa_Internalname, "EntExpClaVentaDsc", lblTxtexpclaventa_Visible, divDivexpclaventa_Internalname, divDivexpclaventa_Visible, edtavEntexpclaventadsc_Internalname, AV18EntExpClaVentaDsc, edtavEntexpclaventadsc_Enabled, edtavEntexpclaventadsc_Visible, 40, "start") ;
            // A help label whose caption comes from lblTxtajudaexpclaventa_Caption, not from a
            // literal.
            GxWebStd.gx_label_ctrl( context, lblTxtajudaexpclaventa_Internalname, lblTxtajudaexpclaventa_Caption, "", "", "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HENT003.htm");
            Combo612( lblTxtexpmodventa_Internalname, "EntExpModVenta", lblTxtexpmodventa_Visible, divDivexpmodventa_Internalname, divDivexpmodventa_Visible, cmbEntExpModVenta, cmbEntExpModVenta_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A960EntExpModVenta), 2, 0)), "int") ;
            Combo612( lblTxtexpviatransporte_Internalname, "EntExpViaTransporte", lblTxtexpviatransporte_Visible, divDivexpviatransporte_Internalname, divDivexpviatransporte_Visible, cmbEntExpViaTransporte, cmbEntExpViaTransporte_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A961EntExpViaTransporte), 1, 0)), "int") ;
            Edit612( lblTbfechavalor_Internalname, "EntFechaValor", lblTbfechavalor_Visible, divDivvalorfecha_Internalname, divDivvalorfecha_Visible, edtEntFechaValor_Internalname, context.localUtil.Format(A2009EntFechaValor, "99/99/9999"), edtEntFechaValor_Enabled, edtEntFechaValor_Visible, 10, "start") ;
            Combo612( lblTbindcomprame_Internalname, "EntIndCompraME", lblTbindcomprame_Visible, divDivcomprame_Internalname, divDivcomprame_Visible, cmbEntIndCompraME, cmbEntIndCompraME_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A2005EntIndCompraME), 1, 0)), "int") ;
            // This div takes its class from cellCellnumreferencia_Class and wraps only the
            // EntNumReferencia control.
            GxWebStd.gx_div_start( context, cellCellnumreferencia_Internalname, 1, 0, "px", 0, "px", cellCellnumreferencia_Class, "start", "top", "", "", "div");
            Edit612( lblTxtcfenumreferencia_Internalname, "EntNumReferencia", 1, divDivnumreferencia_Internalname, 1, edtEntNumReferencia_Internalname, A2016EntNumReferencia, edtEntNumReferencia_Enabled, 1, 50, "start") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Combo612( lblTextblock14_Internalname, "EntOrigem", 1, divDivcaeid2_Internalname, 1, cmbEntOrigem, cmbEntOrigem_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1136EntOrigem), 1, 0)), "int") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Captioned with the literal "Textblock34".
            GxWebStd.gx_label_ctrl( context, lblTextblock34_Internalname, "Textblock34", "", "", "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HENT003.htm");
            // The email fields below sit in divSection2.
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Edit612( lblTextblock16_Internalname, "EntEmailRemNombre", 1, divDivcaeid3_Internalname, 1, edtEntEmailRemNombre_Internalname, A2054EntEmailRemNombre, edtEntEmailRemNombre_Enabled, 1, 80, "start") ;
            Edit612( lblTextblock17_Internalname, "EntEmailRemCorreo", 1, divDivcaeid4_Internalname, 1, edtEntEmailRemCorreo_Internalname, A2053EntEmailRemCorreo, edtEntEmailRemCorreo_Enabled, 1, 80, "start") ;
            Edit612( lblTextblock20_Internalname, "EntEmailRemIP", 1, divDivcaeid5_Internalname, 1, edtEntEmailRemIP_Internalname, A2055EntEmailRemIP, edtEntEmailRemIP_Enabled, 1, 50, "start") ;
            Edit612( lblTextblock21_Internalname, "EntEmailDestCorreo", 1, divDivcaeid6_Internalname, 1, edtEntEmailDestCorreo_Internalname, A2056EntEmailDestCorreo, edtEntEmailDestCorreo_Enabled, 1, 80, "start") ;
            Edit612( lblTextblock22_Internalname, "EntEmailTitulo", 1, divDivcaeid7_Internalname, 1, edtEntEmailTitulo_Internalname, A2057EntEmailTitulo, edtEntEmailTitulo_Enabled, 1, 80, "start") ;
            Edit612( lblTextblock23_Internalname, "EntEmailFchHorRecep", 1, divDivcaeid8_Internalname, 1, edtEntEmailFchHorRecep_Internalname, context.localUtil.TToC( A2058EntEmailFchHorRecep, 8, 5, 0, 3, "/", ":", " "), edtEntEmailFchHorRecep_Enabled, 1, 14, "start") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>A caption and, in its section where it has one, the read-only value it names.</summary>
      protected void Edit612( string label ,
                              string caption ,
                              int labelVisible ,
                              string section ,
                              int sectionVisible ,
                              string edit ,
                              string value ,
                              int enabled ,
                              int visible ,
                              int length ,
                              string align )
      {
         // Edit612 always writes the caption label. labelVisible hides the label alone, while
         // sectionVisible hides the div and the edit together.
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", labelVisible, 1, 0, 0, "HLP_HENT003.htm");
         if ( StringUtil.Len( section) != 0 )
         {
            GxWebStd.gx_div_start( context, section, sectionVisible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
         }
         // The value is passed twice. length is used both as the edit's size and as its maximum
         // length, and visible and enabled come from the caller.
         GxWebStd.gx_single_line_edit( context, edit, value, value, "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", align, false, "", "HLP_HENT003.htm");
         if ( StringUtil.Len( section) != 0 )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      /// <summary>
      /// Combo612 is shaped like Edit612, but the combo's visibility and enabled state come from
      /// the GXCombobox object itself, not from parameters.
      /// </summary>
      protected void Combo612( string label ,
                               string caption ,
                               int labelVisible ,
                               string section ,
                               int sectionVisible ,
                               GXCombobox combo ,
                               string name ,
                               string value ,
                               string type )
      {
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", labelVisible, 1, 0, 0, "HLP_HENT003.htm");
         if ( StringUtil.Len( section) != 0 )
         {
            GxWebStd.gx_div_start( context, section, sectionVisible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
         }
         // combo.Visible and combo.Enabled are read at drawing time, so whatever set them earlier
         // in the cycle decides how the combo appears.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", type, "", combo.Visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HENT003.htm");
         if ( StringUtil.Len( section) != 0 )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      protected void PA612( )
      {
         // nDonePA makes this run once per object, even if PA612 is called again.
         if ( nDonePA == 0 )
         {
            // In webExecute, initialize has just set sPrefix to "", so this branch runs only when
            // a prefix has been set after initialize.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            // Fills the combo boxes before WB610 draws them.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START612( )
      {
         // These reset each cycle; wbLoad being false lets WB610 draw again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         GXKey = Crypto.GetSiteKey( );
         wbErr = false;
         // STRUP610 runs when there is no prefix, or when nDraw is 1, and in either case only
         // while nDoneStart is 0.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP610( ) ;
            }
         }
      }

      protected void WS612( )
      {
         // START612 must run first: EVT612 relies on wbErr having been reset and on the start step
         // having run.
         START612( ) ;
         EVT612( ) ;
      }

      /// <summary>
      /// The tab has no events of its own (its metadata names only the refresh and the values'
      /// checks): a post that names it refreshes it (RFR) or sets the focus (LSCR).
      /// </summary>
      protected void EVT612( )
      {
         // Events are handled only on a POST to an existing component, with no redirect pending,
         // no user return, no error and a non-empty sEvt.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) && ( StringUtil.Len( sEvt) > 0 ) )
         {
            // The event string is split apart. For example, "ERFR." gives type "E" and rest
            // "RFR.", and the trailing "." is then cut to leave "RFR".
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
            {
               sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // RFR and LSCR both run the start step if it has not yet run, then dynload_actions,
               // which is empty.
               if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
               {
                  if ( nDoneStart == 0 )
                  {
                     STRUP610( ) ;
                  }
                  dynload_actions( ) ;
               }
            }
            // Set for every event that reaches this block, including unknown names, so the event
            // counts as handled.
            context.wbHandled = 1;
         }
      }

      protected void WE612( )
      {
         // WE612 does nothing when there is an error or a redirect is pending.
         if ( ( GxWebError == 0 ) && ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh so the refresh runs with it true.
            Rfr0gs = true;
            Refresh( ) ;
            // The form is closed only if Refresh itself did not start a redirect; otherwise the
            // hidden fields and hashes are not written.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm612( ) ;
            }
         }
      }

      /// <summary>
      /// Empty: an RFR or LSCR event adds nothing beyond the start step.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public override void initialize( )
      {
         // Every string starts as "", so formatting a column that no cursor row has filled gives
         // "" rather than failing on null.
         sPrefix = "";
         sCompPrefix = "";
         sSFPrefix = "";
         sDynURL = "";
         sEvt = "";
         sEvtType = "";
         sXEvt = "";
         GXKey = "";
         GX_FocusControl = "";
         A156EmpRuc = "";
         A282EntRutEmi = "";
         A285EntSerie = "";
         wcpOA156EmpRuc = "";
         wcpOA282EntRutEmi = "";
         wcpOA285EntSerie = "";
         sCtrlA156EmpRuc = "";
         sCtrlA282EntRutEmi = "";
         sCtrlA284EntTipo = "";
         sCtrlA285EntSerie = "";
         sCtrlA286EntNumero = "";
         A1518EmpVOCChave = "";
         AV34telaEntTipo = "";
         AV11MntBruto = "";
         AV18EntExpClaVentaDsc = "";
         AV20EntIvaAlDia = "";
         AV29EntSecretoProfesional = "";
         A959EntExpClaVenta = "";
         A1509EntIvaAlDia = "";
         A1636EntSecretoProfesional = "";
         A2016EntNumReferencia = "";
         A2054EntEmailRemNombre = "";
         A2053EntEmailRemCorreo = "";
         A2055EntEmailRemIP = "";
         A2056EntEmailDestCorreo = "";
         A2057EntEmailTitulo = "";
         A983EntCodigoSeguridad = "";
         A920EntIdCompra = "";
         A1131IctClaVenta = "";
         A1132IctClaDescripcion = "";
         A1133IctClaDetalle = "";
         A1134IctClaGlosa = "";
         // Dates and datetimes start at DateTime.MinValue until a cursor row replaces them.
         A2058EntEmailFchHorRecep = (DateTime)(DateTime.MinValue);
         A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
         A2009EntFechaValor = DateTime.MinValue;
         A294EntFchVencimiento = DateTime.MinValue;
         A289EntFchEmis = DateTime.MinValue;
         A291EntPerHasta = DateTime.MinValue;
         A290EntPerDesde = DateTime.MinValue;
         lblTextblock33_Jsonclick = "";
         Form = new GXWebForm();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Each cursor column gets a one-element buffer that holds the current row. Where a bool
         // array sits beside a column, it is paired with that column in the same position.
         H00612_A1518EmpVOCChave = new string[] {""} ;
         H00612_n1518EmpVOCChave = new bool[] {false} ;
         // H00613's buffers cover every column the form shows, including EmpVOCChave, which H00612
         // and H00614 also read.
         H00613_A156EmpRuc = new string[] {""} ;
         H00613_A282EntRutEmi = new string[] {""} ;
         H00613_A284EntTipo = new short[1] ;
         H00613_A285EntSerie = new string[] {""} ;
         H00613_A286EntNumero = new int[1] ;
         H00613_A292EntMntBruto = new short[1] ;
         H00613_A959EntExpClaVenta = new string[] {""} ;
         H00613_n959EntExpClaVenta = new bool[] {false} ;
         H00613_A1509EntIvaAlDia = new string[] {""} ;
         H00613_n1509EntIvaAlDia = new bool[] {false} ;
         H00613_A1633EntPagoCuentaTerceros = new short[1] ;
         H00613_n1633EntPagoCuentaTerceros = new bool[] {false} ;
         H00613_A1629EntCobranzaPropia = new short[1] ;
         H00613_n1629EntCobranzaPropia = new bool[] {false} ;
         H00613_A1636EntSecretoProfesional = new string[] {""} ;
         H00613_n1636EntSecretoProfesional = new bool[] {false} ;
         H00613_A1518EmpVOCChave = new string[] {""} ;
         H00613_n1518EmpVOCChave = new bool[] {false} ;
         H00613_A2058EntEmailFchHorRecep = new DateTime[] {DateTime.MinValue} ;
         H00613_n2058EntEmailFchHorRecep = new bool[] {false} ;
         H00613_A2057EntEmailTitulo = new string[] {""} ;
         H00613_n2057EntEmailTitulo = new bool[] {false} ;
         H00613_A2056EntEmailDestCorreo = new string[] {""} ;
         H00613_n2056EntEmailDestCorreo = new bool[] {false} ;
         H00613_A2055EntEmailRemIP = new string[] {""} ;
         H00613_n2055EntEmailRemIP = new bool[] {false} ;
         H00613_A2053EntEmailRemCorreo = new string[] {""} ;
         H00613_n2053EntEmailRemCorreo = new bool[] {false} ;
         H00613_A2054EntEmailRemNombre = new string[] {""} ;
         H00613_n2054EntEmailRemNombre = new bool[] {false} ;
         H00613_A1136EntOrigem = new short[1] ;
         H00613_n1136EntOrigem = new bool[] {false} ;
         H00613_A2016EntNumReferencia = new string[] {""} ;
         H00613_n2016EntNumReferencia = new bool[] {false} ;
         H00613_A2005EntIndCompraME = new short[1] ;
         H00613_n2005EntIndCompraME = new bool[] {false} ;
         H00613_A2009EntFechaValor = new DateTime[] {DateTime.MinValue} ;
         H00613_n2009EntFechaValor = new bool[] {false} ;
         H00613_A961EntExpViaTransporte = new short[1] ;
         H00613_n961EntExpViaTransporte = new bool[] {false} ;
         H00613_A960EntExpModVenta = new short[1] ;
         H00613_n960EntExpModVenta = new bool[] {false} ;
         H00613_A1519EntNroDGIConsultas = new short[1] ;
         H00613_n1519EntNroDGIConsultas = new bool[] {false} ;
         H00613_A1088EntEstado = new short[1] ;
         H00613_n1088EntEstado = new bool[] {false} ;
         H00613_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
         H00613_n1355EntDtaHraImportacao = new bool[] {false} ;
         H00613_A295EntTipTraslado = new short[1] ;
         H00613_A931EntNSU = new long[1] ;
         H00613_n931EntNSU = new bool[] {false} ;
         H00613_A983EntCodigoSeguridad = new string[] {""} ;
         H00613_n983EntCodigoSeguridad = new bool[] {false} ;
         H00613_A835EntIdRespuesta = new long[1] ;
         H00613_n835EntIdRespuesta = new bool[] {false} ;
         H00613_A836EntIdEmisor = new long[1] ;
         H00613_n836EntIdEmisor = new bool[] {false} ;
         H00613_A920EntIdCompra = new string[] {""} ;
         H00613_n920EntIdCompra = new bool[] {false} ;
         H00613_A488EntFmaPago = new short[1] ;
         H00613_A294EntFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         H00613_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         H00613_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         H00613_A291EntPerHasta = new DateTime[] {DateTime.MinValue} ;
         H00613_A290EntPerDesde = new DateTime[] {DateTime.MinValue} ;
         H00613_A332EntCAEId = new long[1] ;
         H00614_A1518EmpVOCChave = new string[] {""} ;
         H00614_n1518EmpVOCChave = new bool[] {false} ;
         H00615_A1131IctClaVenta = new string[] {""} ;
         H00615_A1133IctClaDetalle = new string[] {""} ;
         H00615_n1133IctClaDetalle = new bool[] {false} ;
         H00615_A1134IctClaGlosa = new string[] {""} ;
         H00615_n1134IctClaGlosa = new bool[] {false} ;
         H00615_A1132IctClaDescripcion = new string[] {""} ;
         H00615_n1132IctClaDescripcion = new bool[] {false} ;
         // Each inner array is one cursor's buffers, and its position is the cursor number passed
         // to pr_default: 0 for H00612, 1 for H00613, 2 for H00614 and 3 for H00615. Within a
         // group, the order must match the order of that cursor's columns.
         pr_default = new DataStoreProvider(context, new hent003__default(),
            new Object[][] {
                new Object[] {
               H00612_A1518EmpVOCChave, H00612_n1518EmpVOCChave
               }
               , new Object[] {
               H00613_A156EmpRuc, H00613_A282EntRutEmi, H00613_A284EntTipo, H00613_A285EntSerie, H00613_A286EntNumero, H00613_A292EntMntBruto, H00613_A959EntExpClaVenta, H00613_n959EntExpClaVenta, H00613_A1509EntIvaAlDia, H00613_n1509EntIvaAlDia,
               H00613_A1633EntPagoCuentaTerceros, H00613_n1633EntPagoCuentaTerceros, H00613_A1629EntCobranzaPropia, H00613_n1629EntCobranzaPropia, H00613_A1636EntSecretoProfesional, H00613_n1636EntSecretoProfesional, H00613_A1518EmpVOCChave, H00613_n1518EmpVOCChave, H00613_A2058EntEmailFchHorRecep, H00613_n2058EntEmailFchHorRecep,
               H00613_A2057EntEmailTitulo, H00613_n2057EntEmailTitulo, H00613_A2056EntEmailDestCorreo, H00613_n2056EntEmailDestCorreo, H00613_A2055EntEmailRemIP, H00613_n2055EntEmailRemIP, H00613_A2053EntEmailRemCorreo, H00613_n2053EntEmailRemCorreo, H00613_A2054EntEmailRemNombre, H00613_n2054EntEmailRemNombre,
               H00613_A1136EntOrigem, H00613_n1136EntOrigem, H00613_A2016EntNumReferencia, H00613_n2016EntNumReferencia, H00613_A2005EntIndCompraME, H00613_n2005EntIndCompraME, H00613_A2009EntFechaValor, H00613_n2009EntFechaValor, H00613_A961EntExpViaTransporte, H00613_n961EntExpViaTransporte,
               H00613_A960EntExpModVenta, H00613_n960EntExpModVenta, H00613_A1519EntNroDGIConsultas, H00613_n1519EntNroDGIConsultas, H00613_A1088EntEstado, H00613_n1088EntEstado, H00613_A1355EntDtaHraImportacao, H00613_n1355EntDtaHraImportacao, H00613_A295EntTipTraslado, H00613_A931EntNSU,
               H00613_n931EntNSU, H00613_A983EntCodigoSeguridad, H00613_n983EntCodigoSeguridad, H00613_A835EntIdRespuesta, H00613_n835EntIdRespuesta, H00613_A836EntIdEmisor, H00613_n836EntIdEmisor, H00613_A920EntIdCompra, H00613_n920EntIdCompra, H00613_A488EntFmaPago,
               H00613_A294EntFchVencimiento, H00613_A289EntFchEmis, H00613_A288EntFchHorFirma, H00613_A291EntPerHasta, H00613_A290EntPerDesde, H00613_A332EntCAEId
               }
               , new Object[] {
               H00614_A1518EmpVOCChave, H00614_n1518EmpVOCChave
               }
               , new Object[] {
               H00615_A1131IctClaVenta, H00615_A1133IctClaDetalle, H00615_n1133IctClaDetalle, H00615_A1134IctClaGlosa, H00615_n1134IctClaGlosa, H00615_A1132IctClaDescripcion, H00615_n1132IctClaDescripcion
               }
            }
         );
      }
   }
}
