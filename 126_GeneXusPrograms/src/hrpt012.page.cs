/*
 * Serves the "Editar Reporte Diario" web page. webExecute creates the combo boxes, lets INITWEB
 * sort Ajax dynamic calls and Ajax events from ordinary requests by the first parameter, and then
 * hands the page to the master page as its data area. PA9A2 checks and decodes the encrypted query
 * string into the report's RUT, date and sequence once per request. START9A2 resets the drawing
 * state, EVT9A2 sends a posted event to its handler, and WE9A2 refreshes and closes the form. The
 * form's action link encrypts the same three parameters with a checksum, so a postback passes
 * PA9A2's check again. Fields such as wbLoad, wbEnd, nGXsfl_55_idx, nRC_GXsfl_55 and GxWebError
 * carry state between drawing and event handling.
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
   /// Editar Reporte Diario: the pieces of the page that stand in no part (its main piece, page cycle
   /// PA/WS/START/EVT/WE, the drawing WB9A0 with the body wb_table2_13_9A2 and the grid's header, and the
   /// declarations its pieces use), written after the built pages (hrpt002, which opens it with the same
   /// three parameters, and pelnora073) for the controls and events that its pieces name. The captions are
   /// the attributes' titles where the report list (hrpt001) shows them, the page's own words for the
   /// rest (its messages, the save button's caption of the program's other forms), else the names.
   /// The summary panels (the web components hrpt005, hrpt006 and hrpt007 that E169A2 prepares, and the
   /// 'MOSTRARESUMO' event of a summary's type that shows them) are not drawn: hrpt005 is left out and the
   /// other two stand in no part, nor does the event's routine; the event says so.
   /// </summary>
   public partial class hrpt012 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request: it builds its own context, loads the data stores
      /// and sets the theme, none of which the embedded constructor below does.
      /// </summary>
      public hrpt012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded use shares the caller's context, so IsMain is false and the data stores are not
      /// loaded again.
      /// </summary>
      public hrpt012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // The page is marked as not static before webExecute runs the whole request cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // These combos must exist before initialize and drawing, which is why webExecute calls
         // createObjects first.
         cmbavRptstatus = new GXCombobox();
         cmbavRestipcfe = new GXCombobox();
         cmbavInicialrptstatus = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars stays 0 until the parameters have been taken, so this parameter sniffing runs
         // only for a request whose parameters are still unread.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pRptRucEmi");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted only to detect the Ajax markers, and the raw value
            // is kept in the backup for an ordinary request.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request is answered by dyncall with the next parameter and returns at
            // once, so no page is drawn.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A nonzero GxWebError later stops ExecuteStartEvent from calling START9A2 and
                  // stops RenderHtmlContent from drawing the body.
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
               // In event mode the first parameter is read again from the request, so
               // gxfirstwebparm holds the value behind the marker.
               gxfirstwebparm = GetFirstPar( "pRptRucEmi");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pRptRucEmi");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // An ordinary request goes back to the undecrypted value that was read before the
               // marker test.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage support, the current URL is pushed on the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode (a dyncall) the master page is never created, and only cleanup runs
         // after INITWEB.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request that had no error gets the JSON response, or else the redirect with
            // its pending Ajax commands.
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
         // cleanup runs on every path, including after a web error.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA9A2 runs first so that the parameters and the query string check are settled before
         // START9A2. The return value is 1 in Ajax mode, in which case nothing else starts.
         PA9A2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9A2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>The form posts back to the page with its three parameters, encrypted and signed as hrpt002's link carries them.</summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when a dynamic URL has been set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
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
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // An unwrapped page starts its body fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The link text is the page name followed by the RUT, the date and the sequence,
         // separated by commas. For example, RUT "211" and sequence 3 give
         // "hrpt012.aspx211,<date>,3". Six checksum characters are appended before the text is
         // encrypted with the site key, which is the layout that PA9A2 checks.
         GXEncryptionTmp = "hrpt012.aspx"+UrlEncode(StringUtil.RTrim(AV5pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV6pRptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV7pRptSeq,5,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hrpt012.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The grid's row count, which a row's event reads back to check the row, and the message.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is written as a plain integer of up to eight digits, with no thousands
         // separator.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_55", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_55), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields must be written before the closing form tag, and the scripts are
         // included after it.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // This uses the same guard as ExecuteStartEvent, so the body is never drawn in Ajax mode
         // or after a web error.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // A blank form class falls back to "Form", which gives "Form-fx" as the body's class.
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9A2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9A2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // This matches data-HasEnter in the form tag, and EVT9A2 sends ENTER to E119A2.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("hrpt012.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "HRPT012" ;
      }

      public override string GetPgmdesc( )
      {
         return "Editar Reporte Diario" ;
      }

      /// <summary>
      /// The page once: its body up to the grid's header. The grid's rows follow it as the load sends
      /// them; the call at the grid's end (wbEnd 55) closes the grid and draws what follows it.
      /// </summary>
      protected void WB9A0( )
      {
         // On an Ajax request output is turned off, so drawing writes no HTML.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // START9A2 clears wbLoad, so only the first call in a cycle draws the headers and message
         // list and passes true. wbLoad is set before the table call, so a later call passes
         // false.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wbLoad = true;
            wb_table1_2_9A2( true) ;
         }
         else
         {
            wb_table1_2_9A2( false) ;
         }
      }

      /// <summary>The report's fields (RUT, date, sequence, receipt count, signing time, status), the summaries' title and the grid's header.</summary>
      protected void wb_table2_13_9A2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTblblocodados_Internalname, tblTblblocodados_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_div_start( context, divDivtitreportediario_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitreportediario_Internalname, "Reporte Diario", 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptrucemi_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptrucemi_Internalname, "RUT del Emisor", 1);
            // Only the RUT edit takes its enabled flag from a field (edtavRptrucemi_Enabled). The
            // date, sequence, time and status edits pass a fixed value in that place.
            GxWebStd.gx_single_line_edit( context, edtavRptrucemi_Internalname, StringUtil.RTrim( AV9RptRucEmi), StringUtil.RTrim( context.localUtil.Format( AV9RptRucEmi, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRptrucemi_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavRptrucemi_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HRPT012.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptdtaassinatura_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptdtaassinatura_Internalname, "Fecha del Resumen", 1);
            // The date is shown in the ten-character "99/99/9999" picture.
            GxWebStd.gx_single_line_edit( context, edtavRptdtaassinatura_Internalname, context.localUtil.Format(AV8RptDtaAssinatura, "99/99/9999"), context.localUtil.Format( AV8RptDtaAssinatura, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRptdtaassinatura_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HRPT012.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptseq_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptseq_Internalname, "Secuencial del Reporte", 1);
            // The posted value is the number with no separator, and the shown value uses "ZZZZ9"
            // with no leading zeros. For example, 42 becomes "42" in both.
            GxWebStd.gx_single_line_edit( context, edtavRptseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10RptSeq), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10RptSeq), "ZZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRptseq_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HRPT012.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptqtdcomprovantes_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptqtdcomprovantes_Internalname, "Cantidad de CFE", 1);
            // The tooltip text comes from a field and uses label format 2, where the plain labels
            // use 1.
            Label( lblTxbtooltipqtdcomprovantes_Internalname, lblTxbtooltipqtdcomprovantes_Caption, 2);
            // The receipt count takes up to ten digits, with "ZZZZZZZZZ9" as its display picture.
            GxWebStd.gx_single_line_edit( context, edtavRptqtdcomprovantes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17RptQtdComprovantes), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17RptQtdComprovantes), "ZZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRptqtdcomprovantes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavRptqtdcomprovantes_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HRPT012.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrpttmstassreporte_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrpttmstassreporte_Internalname, "Rpt Tmst Ass Reporte", 1);
            // TToC gives ten date characters and eight time characters, with "/" and ":" as
            // separators, which fills the nineteen-character edit.
            GxWebStd.gx_single_line_edit( context, edtavRpttmstassreporte_Internalname, context.localUtil.TToC( AV18RptTmstAssReporte, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV18RptTmstAssReporte, "99/99/9999 99:99:99"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavRpttmstassreporte_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HRPT012.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivrptstatus_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxbrptstatus_Internalname, "Estado", 1);
            // The status is drawn as a one-digit string, and CurrentValue is set to the same
            // string after drawing.
            GxWebStd.gx_combobox_ctrl1( context, cmbavRptstatus, cmbavRptstatus_Internalname, StringUtil.Str( (decimal)(AV19RptStatus), 1, 0), 1, cmbavRptstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HRPT012.htm");
            cmbavRptstatus.CurrentValue = StringUtil.Str( (decimal)(AV19RptStatus), 1, 0);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivtitresumo_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTxttitresumo_Internalname, "Resumen", 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The grid gets the wrapped mode before StartGridControl55 reads it to decide whether
            // to write the header.
            GrdrptresumoContainer.SetWrapped(nGXWrapped);
            StartGridControl55( ) ;
         }
         // This closing part runs only when wbEnd is 55. wbEnd is reset to 0 at once, so the grid
         // is closed a single time.
         if ( wbEnd == 55 )
         {
            wbEnd = 0;
            // The row count is the row index minus one; for example, an index of 4 gives 3. It is
            // sent back through SendCloseFormHiddens.
            nRC_GXsfl_55 = (int)(nGXsfl_55_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            // "btnAddResumo" posts 'INCLUIRRESUMO' with no row, which EVT9A2 sends to E129A2. The
            // save button below posts ENTER, which goes to E119A2.
            GxWebStd.gx_button_ctrl( context, bttBtnaddresumo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(55), 2, 0)+",null);", "btnAddResumo", bttBtnaddresumo_Jsonclick, 5, "btnAddResumo", "", "", "btn-secundario", 1, 1, "standard", "'',false,'E\\'INCLUIRRESUMO\\'.'", "", "", context.GetButtonType( ), "HLP_HRPT012.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnsalvar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(55), 2, 0)+",null);", "Guardar", bttBtnsalvar_Jsonclick, 5, "Guardar", "", "", "btn-primario", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_HRPT012.htm");
            // The initial status combo is drawn with the combo's own Visible property as its
            // visibility.
            GxWebStd.gx_combobox_ctrl1( context, cmbavInicialrptstatus, cmbavInicialrptstatus_Internalname, StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0), 1, cmbavInicialrptstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavInicialrptstatus.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_HRPT012.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_13_9A2e( true) ;
         }
      }

      /// <summary>
      /// format is passed through as the label control's format: 1 for the plain captions and 2 for
      /// the tooltip.
      /// </summary>
      void Label( string name, string caption, int format )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(format), "HLP_HRPT012.htm");
      }

      /// <summary>The grid's table and its header: the summary's position and type (hidden), its edit and delete links, its type's name and its four counts.</summary>
      protected void StartGridControl55( )
      {
         // The header row is written only in wrapped mode, while the grid properties below are
         // always set.
         if ( GrdrptresumoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdrptresumoContainerDivS\" data-gxgridid=\"55\">") ;
            GxWebStd.gx_table_start( context, subGrdrptresumo_Internalname, subGrdrptresumo_Internalname, "", subGrdrptresumo_Class, 0, "", "", 1, 2, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // A null title gives a hidden header cell and an empty string gives a visible but
            // blank one. The nine cells must stay in the same order as the row's cells.
            foreach ( string title in new[] {null, null, "", "", "ResTipCFE", "ResCantDocsUtil", "ResCantDocsMay_topeUI", "ResCantDocsAnulados", "ResCantDocsEmi"} )
            {
               context.WriteHtmlText( title == null ? "<th style=\"display:none;\">" : "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         GrdrptresumoContainer.AddObjectProperty("GridName", "Grdrptresumo");
         GrdrptresumoContainer.AddObjectProperty("Class", subGrdrptresumo_Class);
      }

      /// <summary>After the page's main table: back and top.</summary>
      protected void wb_table1_2_9A2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            // "Volver" posts ECANCEL, and the "Arriba" link only jumps to the form's own anchor.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(55), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_HRPT012.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_HRPT012.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      protected void START9A2( )
      {
         // Clearing wbLoad and wbEnd makes the next WB9A0 draw the page from its start.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Editar Reporte Diario", 0) ;
         // Clearing wjLoc and nUserReturn leaves no redirect pending, so EVT9A2's guard lets the
         // posted event run.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9A0( ) ;
      }

      protected void WS9A2( )
      {
         // The state is reset before the event is dispatched.
         START9A2( ) ;
         EVT9A2( ) ;
      }

      /// <summary>
      /// Runs the posted event: Enter (save), 'INCLUIRRESUMO' (a new summary), and a summary row's
      /// 'EDITARRESUMO', 'EXCLUIRRESUMO' and 'MOSTRARESUMO', whose row's posted position and type are
      /// read back and checked against the row's hash first.
      /// </summary>
      protected void EVT9A2( )
      {
         // Only a POST carries an event, and a pending redirect, a user return or an earlier error
         // skips the dispatch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type, and only "E" is handled. For example,
                  // "EENTER." becomes "ENTER.", which ends in a dot; dropping the dot gives
                  // "ENTER".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           E119A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INCLUIRRESUMO'") == 0 )
                        {
                           E129A2 ();
                        }
                     }
                     else
                     {
                        // A row event ends in a four-digit row number after its dot. For example,
                        // "'EDITARRESUMO'.0003" splits into "0003" and "'EDITARRESUMO'.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( ( StringUtil.StrCmp(sEvt, "'EDITARRESUMO'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'EXCLUIRRESUMO'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'MOSTRARESUMO'.") == 0 ) )
                        {
                           // The row number is parsed and padded back to four digits, for example
                           // 3 gives "0003", before SubsflControlProps_552 and the row's control
                           // reads that follow it.
                           nGXsfl_55_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
                           SubsflControlProps_552( ) ;
                           // The summary's position is parsed with a comma as the thousands
                           // separator and a dot as the decimal point. The type is read from the
                           // row's combo value.
                           AV34iResumo = (short)(context.localUtil.CToN( cgiGet( edtavIresumo_Internalname), ",", "."));
                           AV23ResTipCFE = (short)(NumberUtil.Val( cgiGet( cmbavRestipcfe_Internalname), "."));
                           // The row's posted values are checked before any handler runs. A failed
                           // check sets GxWebError, and the method returns without handling the
                           // event.
                           CheckSecurityRow9A55( sGXsfl_55_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           if ( StringUtil.StrCmp(sEvt, "'EDITARRESUMO'") == 0 )
                           {
                              E179A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCLUIRRESUMO'") == 0 )
                           {
                              E189A2 ();
                           }
                           else
                           {
                              // Of the three accepted row events, only 'MOSTRARESUMO' reaches this
                              // branch.
                              E199A2 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event name is marked as handled, even one that matches no
                  // handler.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// 'MOSTRARESUMO' (a summary's type clicked): its routine stands in no part, nor do the panels it
      /// shows (hrpt005, left out; hrpt006 and hrpt007); the page says so and nothing changes.
      /// </summary>
      protected void E199A2( )
      {
         // The summary's position goes into the message trimmed, so position 2 gives "2" and not a
         // padded string.
         lblTxtmensagem_Caption = "hrpt012: the event 'MOSTRARESUMO' (E199A2, the panels of summary "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34iResumo), 4, 0))+": hrpt005, hrpt006, hrpt007) stands in no part; nothing was changed";
         // AssignProp updates the caption on the client, and SendCloseFormHiddens posts the same
         // caption as a hidden field.
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      protected void WE9A2( )
      {
         // The page is refreshed only when no redirect is pending. The check is repeated because
         // Refresh may set a redirect, and the form is closed only in wrapped mode.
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

      /// <summary>The page's parameters (the report's RUT, date and sequence) from its encrypted and signed query string; anything else is refused (403).</summary>
      protected void PA9A2( )
      {
         // nDonePA makes the decoding and parameter reading run once per request.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only an ordinary request with a non-empty query string is decrypted and checked.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The last six characters must equal the checksum of everything before them, and
               // the text must begin with "hrpt012.aspx". A query string that was altered or made
               // for another page fails this test.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hrpt012.aspx")), "hrpt012.aspx") == 0 ) )
               {
                  // Dropping the checksum and the page name leaves "RUT,date,sequence", which
                  // becomes the query string that GetFirstPar and GetPar read below.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hrpt012.aspx"))));
               }
               else
               {
                  // Setting GxWebError also keeps START9A2 and the body from running, so only the
                  // 403 text is sent.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // The parameters are read only for an ordinary request whose parameters have not
            // already been taken.
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) && ( nGotPars == 0 ) )
            {
               AV5pRptRucEmi = GetFirstPar( "pRptRucEmi");
               // The date is parsed with ParseDateParm, the counterpart of the FormatDateParm used
               // when the form's link is built.
               AV6pRptDtaAssinatura = context.localUtil.ParseDateParm( GetPar( "pRptDtaAssinatura"));
               AV7pRptSeq = (int)(NumberUtil.Val( GetPar( "pRptSeq"), "."));
            }
            // Web controls are initialised only after the parameters are known.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Zero until the page's parameters have been taken; INITWEB and PA9A2 read them only while
      /// it is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any nonzero value stops the start event and the drawing of the body.
      /// </summary>
      private short GxWebError ;
      private short AV13ObjUsrAlterar ;
      private short GXt_int3 ;
      private short A393RptStatus ;
      private short AV42ErrorCode ;
      private short AV46Month ;
      private short AV47TpComprovante ;
      /// <summary>
      /// The sequence taken from the request, as opposed to AV10RptSeq, which the edit shows.
      /// </summary>
      private int AV7pRptSeq ;
      private int AV10RptSeq ;
      private int A390RptSeq ;
      private int AV54GXV1 ;
      /// <summary>
      /// The number of grid rows drawn, set when the grid is closed and posted back as a hidden
      /// field.
      /// </summary>
      private int nRC_GXsfl_55 ;
      private int subGrdrptresumo_Backcolor ;
      private long AV17RptQtdComprovantes ;
      private long AV24ResCantDocsUtil ;
      private long AV25ResCantDocsMay_topeUI ;
      private long AV26ResCantDocsAnulados ;
      private long AV27ResCantDocsEmi ;
      /// <summary>
      /// These stay empty or at DateTime.MinValue until PA9A2 reads them from the request.
      /// </summary>
      private string AV5pRptRucEmi = "" ;
      /// <summary>
      /// Row indexes are kept as four-digit, zero-padded strings, beginning at the first row.
      /// </summary>
      private string sGXsfl_55_fel_idx = "0001" ;
      private DateTime AV6pRptDtaAssinatura = DateTime.MinValue ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool AV37isError ;
      /// <summary>
      /// Set by both constructors from the context's "Default" data store.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
   }
}
