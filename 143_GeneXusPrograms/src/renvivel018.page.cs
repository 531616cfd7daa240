/*
 * Renders the page that imports an XML file of receipts and shows the answer to sending them, and
 * dispatches its events. webExecute creates the controls, reads parameters and hands rendering to
 * the master page. ExecuteStartEvent runs PA312 once and then START312. On a POST, EVT312 splits
 * the posted _EventName and runs the 'IMPORTAR' or 'BAIXAR RETORNO' handler; WE312 then calls
 * Refresh to load the grids. Drawing is incremental: WB310 and the table methods are re-entered
 * from every row sent, with wbLoad and wbEnd recording how far the HTML got. AV6SDTEnvioCFERetorno
 * is shared state read by the header table and by every Grid3 row with its nested grids.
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
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Importación y Envío Manual: the pieces of the page that stand in no part (its main piece, page
   /// cycle and event dispatch, the drawing that the tables' pieces hang from (WB310 and the import,
   /// result and header tables wb_table2_15, wb_table3_27 and wb_table5_60), the grids' headers, the
   /// rows of the errors grid and of the header's receipts with their two nested error grids, the control
   /// names and the declarations), worked out from the page's pieces beside it (its Start, Refresh,
   /// 'IMPORTAR' and 'BAIXAR RETORNO' events, the grid loads, the posted values STRUP310 reads, the event
   /// metadata and initialize) in the way the built pages (pelnora016, renvivel014) have them. Captions:
   /// the page's own (its title, its Grid3 labels for the receipt's fields), else the SDT field's name;
   /// the buttons carry their event's name.
   /// </summary>
   public partial class renvivel018 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it builds its own context, loads the data
      /// stores, sets the theme and marks itself as main.
      /// </summary>
      public renvivel018( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs the page in its own context. Only the default data store is
      /// looked up; no theme is set here.
      /// </summary>
      public renvivel018( IGxContext context )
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
         // execute() always goes through the full web cycle with isStatic cleared.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         chkavSecondstart = new GXCheckbox();
         cmbavGridcfetipo = new GXCombobox();
         cmbavGridcfestatus = new GXCombobox();
         cmbavCtlcfetipo = new GXCombobox();
         cmbavCtlcfestatus = new GXCombobox();
      }

      /// <summary>The page takes no parameter (renvivel063 opens it without any).</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      public override void webExecute( )
      {
         // createObjects must come first: init_web_controls, reached through PA312, sets
         // properties on the checkbox and combos it creates.
         createObjects();
         initialize();
         INITWEB( ) ;
         // An Ajax call skips the master page and all HTML in this method; only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an error-free Ajax request gets the JSON response.
            // When a redirect is pending, it gets the headers, the redirect and the queued Ajax
            // commands instead.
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

      public override short ExecuteStartEvent( )
      {
         // PA312 is guarded by nDonePA, and START312 runs only for a full, error-free render. The
         // result is 1 for an Ajax call and 0 otherwise.
         PA312( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START312( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>The form posts the XML file (vARQUIVO), hence its multipart encoding.</summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A nonempty sDynURL becomes the page's BASE href, so relative links resolve against it.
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
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Only an unwrapped page (nGXWrapped 0) starts with opacity 0; a wrapped one is visible
         // at once.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" enctype=\"multipart/form-data\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel018.aspx")+"\">") ;
         // These three hidden fields carry the fired event's name, grid and row. EVT312 reads them
         // with cgiGet on the next POST, so without them no button event would dispatch.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only reloads GXKey from the site key; no footer hash field is written here.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The send's result, which the next post reads back (STRUP310), and the grids' row counts.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The answer object goes out as a hidden SDT through the Ajax context, followed by the
         // company code, program name and time.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtenviocferetorno", AV6SDTEnvioCFERetorno);
         GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV122Pgmname));
         GxWebStd.gx_hidden_field( context, "vTIME", StringUtil.RTrim( Gx_time));
         send_integrity_footer_hashes( ) ;
         // Each count is the number of rows the grid actually sent. For example, nRC_GXsfl_33 = 12
         // becomes "12" once NToC's width-8 padding is trimmed by LTrim.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_33", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_33), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_46", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_46), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_83", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_83), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The order is fixed: the page's hidden values, focus, key and security token go inside
         // the form before the state and </form>. The scripts follow after the form closes.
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

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // Only a full, error-free render writes the body. WE312 inside it refreshes the grids
         // and, for a wrapped page, closes the form.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE312( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT312( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event; its actions run only from its buttons. This matches
         // data-HasEnter="false" on the body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("renvivel018.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL018" ;
      }

      public override string GetPgmdesc( )
      {
         return "Importación y Envío Manual" ;
      }

      protected void define_styles( )
      {
         // The theme's stylesheet is named after the current theme, so the "Blank" theme set in
         // initialize_properties gives Blank.css.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// The first call writes the message label and the tables up to the receipts grid (33); each grid's
      /// last call (wbEnd its number) closes it and goes on to the next (46, then 83 in the hidden header).
      /// </summary>
      protected void WB310( )
      {
         // For Ajax requests, output is disabled but the drawing calls still run, so grid
         // containers still collect their rows.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad limits the message label and the top of the tables to the first call. Later
         // calls, one per sent row, pass false so the tables only continue where wbEnd says a grid
         // ended.
         if ( ! wbLoad )
         {
            // For a wrapped page the first call writes the headers and opens the form. WE312
            // closes it, likewise only when wrapped.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL018.htm");
            wb_table1_3_312( true) ;
         }
         else
         {
            wb_table1_3_312( false) ;
         }
         wbLoad = true;
      }

      protected void wb_table1_3_312e( bool wbgen )
      {
      }

      /// <summary>The import: the XML file of the receipts (vARQUIVO) and its Importar button.</summary>
      protected void wb_table2_15_312( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Arquivo", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL018.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            // The blob field shows AV9Arquivo with the content type the context reports for it.
            GxWebStd.gx_blob_field( context, edtavArquivo_Internalname, StringUtil.RTrim( AV9Arquivo), "", context.GetContentType( AV9Arquivo), false, "", "", 1, 1, 1, "", "", 0, 0, 250, "px", 1, "row", 0, 0, 0, edtavArquivo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", StyleString, ClassString, "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" ", "", "", "HLP_RENVIVEL018.htm");
            // The hidden copy is named after the control plus _gxBlob (vARQUIVO_gxBlob) and holds
            // the same value, so it is posted with the form.
            GXCCtlgxBlob = "vARQUIVO" + "_gxBlob";
            GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, AV9Arquivo);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            // The click script names the event E'IMPORTAR'. with its quotes escaped for
            // JavaScript. EVT312 strips the type letter and the dot to get 'IMPORTAR' and runs
            // E11312.
            GxWebStd.gx_button_ctrl( context, bttBtnimport_Internalname, "", "Importar", bttBtnimport_Jsonclick, 5, "Importar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'IMPORTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL018.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_15_312e( true) ;
         }
         else
         {
            wb_table2_15_312e( false) ;
         }
      }

      /// <summary>
      /// The send's result (Table4, shown once a send went through): the receipts grid (33), the errors
      /// grid (46) and the download of the answer (Button1).
      /// </summary>
      protected void wb_table3_27_312( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // With tblTable4_Visible 0 the whole result table is hidden by display:none, but it
            // and its grids are still written.
            if ( tblTable4_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The grid learns the wrap mode before it starts. StartGridTable then either writes an
            // HTML table or clears the container for client-side drawing.
            GrdcfesContainer.SetWrapped(nGXWrapped);
            StartGridControl33( ) ;
         }
         // Runs on the call after the receipts grid has sent its last row and set wbEnd to 33.
         // wbEnd is cleared and the count is the row index minus one: after rows 1 to 5 the index
         // is 6, so nRC_GXsfl_33 is 5. Then the errors grid starts.
         if ( wbEnd == 33 )
         {
            wbEnd = 0;
            nRC_GXsfl_33 = (int)(nGXsfl_33_idx-1);
            EndGridControl( GrdcfesContainer, "Grdcfes", subGrdcfes_Internalname);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GriderrosContainer.SetWrapped(nGXWrapped);
            StartGridControl46( ) ;
         }
         // The same close for the errors grid (46) is followed by the download button. Its
         // visibility comes from bttButton1_Visible, and its event E'BAIXAR RETORNO'. dispatches
         // to E12312.
         if ( wbEnd == 46 )
         {
            wbEnd = 0;
            nRC_GXsfl_46 = (int)(nGXsfl_46_idx-1);
            EndGridControl( GriderrosContainer, "Griderros", subGriderros_Internalname);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Baixar Retorno", bttButton1_Jsonclick, 5, "Baixar Retorno", "", "", "BtnEnter", bttButton1_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BAIXAR RETORNO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL018.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_27_312e( true) ;
         }
         else
         {
            // Any call that does not finish the errors grid reports false, including the first
            // call that only opened the receipts grid.
            wb_table3_27_312e( false) ;
         }
      }

      /// <summary>The answer's header (SDTEnvioCFERetorno.Encabezado), in the hidden Table5.</summary>
      protected void wb_table5_60_312( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // Each header number is text with a fixed digit count, and the last argument caps the
            // edit's length. For example, EmpCodigo 42 with NToC(…,10,0) and LTrim becomes "42".
            HeaderField( lblTextblock4_Internalname, "EmpCodigo", edtavCtlempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo), 10, 0, ",", "")), 10);
            HeaderField( lblTextblock5_Internalname, "NroLinRetorno", edtavCtlnrolinretorno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno), 5, 0, ",", "")), 5);
            HeaderField( lblTextblock6_Internalname, "MsgCod", edtavCtlmsgcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod), 3, 0, ",", "")), 3);
            // MsgDsc is shown as it stands, up to 5000 characters.
            HeaderField( lblTextblock7_Internalname, "MsgDsc", edtavCtlmsgdsc_Internalname, AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, 5000);
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_60_312e( true) ;
         }
         else
         {
            wb_table5_60_312e( false) ;
         }
      }

      protected void HeaderField( string label ,
                                  string caption ,
                                  string name ,
                                  string value ,
                                  int maxLength )
      {
         // Writes one label and value row of the header table; the label has no click script.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL018.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", maxLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL018.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>A grid's last call: its table closed (wrapped), else its data for the client.</summary>
      protected void EndGridControl( GXWebGrid container ,
                                     string gridName ,
                                     string internalName )
      {
         // A wrapped grid closes the table and div that StartGridTable opened. An unwrapped grid
         // writes an empty placeholder div and hands the container to the Ajax response. For
         // Griderros that gives GriderrosContainerDiv, _Griderros and the hidden
         // GriderrosContainerDataV.
         if ( container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            context.WriteHtmlText( "<div id=\""+gridName+"ContainerDiv\"></div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+gridName, container, internalName);
            GxWebStd.gx_hidden_field( context, gridName+"ContainerDataV", container.GridValuesHidden());
         }
      }

      /// <summary>The header of a wrapped grid: its table and one title per column.</summary>
      protected void StartGridTable( GXWebGrid container ,
                                     string gridName ,
                                     int gridId ,
                                     string internalName ,
                                     string cls ,
                                     string[] titles )
      {
         // A wrapped grid is written as HTML now: a div tagged with the grid id, the table, and a
         // title row only when titles is nonempty (Grid3 passes none). An unwrapped grid instead
         // has its container cleared, so rows from an earlier use of the same container do not
         // stay.
         if ( container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+gridName+"ContainerDivS\" data-gxgridid=\""+gridId+"\">") ;
            GxWebStd.gx_table_start( context, internalName, internalName, "", cls, 0, "", "", 1, 2, "", "", "", 0);
            if ( titles.Length > 0 )
            {
               context.WriteHtmlText( "<tr>") ;
               foreach ( string title in titles )
               {
                  // Each title cell's class is the grid class plus Title, e.g. "Grid
                  // tab_masterTitle"; the text goes through SendWebValue.
                  context.WriteHtmlText( "<th class=\""+cls+"Title\">") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlText( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         else
         {
            container.Clear();
            container.SetWrapped(nGXWrapped);
         }
         // These properties are set in both modes, so the grid's name and class reach the client
         // either way.
         container.AddObjectProperty("GridName", gridName);
         container.AddObjectProperty("Class", cls);
         container.AddObjectProperty("CmpContext", "");
         container.AddObjectProperty("InMasterPage", "false");
      }

      protected void StartGridControl33( )
      {
         // Seven titles for the seven cells of a receipt row. The last, empty one heads the
         // vGRIDBTNHTML column.
         StartGridTable( GrdcfesContainer, "Grdcfes", 33, subGrdcfes_Internalname, "Grid tab_master", new string[] {"CFETipo", "CFESerie", "CFENro", "CFEStatus", "CFEMsgCod", "CFEMsgDsc", ""});
      }

      protected void StartGridControl46( )
      {
         StartGridTable( GriderrosContainer, "Griderros", 46, subGriderros_Internalname, "Grid tab_master", new string[] {"CFEErrCod", "CFEErrDesc", "CFENro", "CFESerie", "CFETipo"});
      }

      protected void StartGridControl83( )
      {
         // Grid3 is free-style, so it gets no title row.
         StartGridTable( Grid3Container, "Grid3", 83, subGrid3_Internalname, "FreeStyleGrid", new string[] {});
      }

      protected void StartGridControl131( )
      {
         // Grid1 and Grid2 are restarted inside every Grid3 row by sendrow_83530, so each receipt
         // gets its own error tables.
         StartGridTable( Grid1Container, "Grid1", 131, subGrid1_Internalname, "Grid", new string[] {"CFEErrCod", "CFEErrDesc"});
      }

      protected void StartGridControl136( )
      {
         StartGridTable( Grid2Container, "Grid2", 136, subGrid2_Internalname, "Grid", new string[] {"CFERetCod", "CFERetDesc"});
      }

      protected void START312( )
      {
         // Resets the drawing state before STRUP310. wbLoad false makes WB310's next call draw
         // from the top, and wbEnd 0 means no grid has finished.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Importación y Envío Manual", 0) ;
         // Clears any redirect, user return or handled flag, so none of them carries into this
         // request's dispatch. EVT312 does nothing while one is set.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP310( ) ;
      }

      protected void WS312( )
      {
         START312( ) ;
         EVT312( ) ;
      }

      /// <summary>The page's events: 'IMPORTAR' (Importar), 'BAIXAR RETORNO' (Button1) and the refresh.</summary>
      protected void EVT312( )
      {
         // Only a POST carries an event; a GET just renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch stops when a redirect is pending, the user returned or wbErr was raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest the name; only type E with
                  // a trailing dot is a user event. For example, "E'IMPORTAR'." gives type E and
                  // "'IMPORTAR'.", which becomes "'IMPORTAR'".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "'IMPORTAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E11312 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BAIXAR RETORNO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E12312 ();
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                  }
                  // Any nonempty event name, known or not, ends up marked handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE312( )
      {
         // No refresh runs while a redirect is pending. Rfr0gs is set before Refresh, and a second
         // redirect check guards closing the wrapped form after the grids are drawn.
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

      protected void PA312( )
      {
         // nDonePA makes the setup run once per page object: the site key, the JS output flag and
         // the combos' items are set only the first time.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>The grids in the order the page draws them; the header's receipts (83) last, after the
      /// errors grid's load has emptied the answer's list.</summary>
      public void Refresh( )
      {
         // send_integrity_hashes has an empty body, so Refresh amounts to the three grid loads in
         // this order.
         send_integrity_hashes( ) ;
         RF312( ) ;
         RF314( ) ;
         RF315( ) ;
      }

      protected void init_web_controls( )
      {
         chkavSecondstart.Name = "vSECONDSTART";
         chkavSecondstart.WebTags = "";
         chkavSecondstart.Caption = "";
         chkavSecondstart.CheckedValue = "false";
         /* The receipts' types and statuses, the items the rows' combos add in an Ajax call (their domains' items). */
         foreach ( GXCombobox combo in new GXCombobox[] {cmbavGridcfetipo, cmbavCtlcfetipo} )
         {
            combo.WebTags = "";
            // Each item's value is the code as text and its text is the domain's description. For
            // example, code 5 gives Str(5,3,0) = "  5", trimmed to "5".
            foreach ( short tipo in gxdomaintpcomprovante.getValues( ) )
            {
               combo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(tipo), 3, 0)), gxdomaintpcomprovante.getDescription( context, tipo), 0);
            }
         }
         foreach ( GXCombobox combo in new GXCombobox[] {cmbavGridcfestatus, cmbavCtlcfestatus} )
         {
            combo.WebTags = "";
            foreach ( short status in gxdomainstatuscfe.getValues( ) )
            {
               // Status codes use width 2 instead of 3, so status 1 gives " 1", trimmed to "1".
               combo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(status), 2, 0)), gxdomainstatuscfe.getDescription( context, status), 0);
            }
         }
      }

      protected void SubsflControlProps_332( )
      {
         // Each row's controls get the base name plus the row's 4-digit suffix, e.g. row 3 gives
         // vGRIDCFETIPO_0003. The posted names must match what the row sent.
         cmbavGridcfetipo_Internalname = "vGRIDCFETIPO_"+sGXsfl_33_idx;
         edtavGridcfeserie_Internalname = "vGRIDCFESERIE_"+sGXsfl_33_idx;
         edtavGridcfenumero_Internalname = "vGRIDCFENUMERO_"+sGXsfl_33_idx;
         cmbavGridcfestatus_Internalname = "vGRIDCFESTATUS_"+sGXsfl_33_idx;
         edtavGridcfemsgcod_Internalname = "vGRIDCFEMSGCOD_"+sGXsfl_33_idx;
         edtavGridcfemsgdsc_Internalname = "vGRIDCFEMSGDSC_"+sGXsfl_33_idx;
         edtavGridbtnhtml_Internalname = "vGRIDBTNHTML_"+sGXsfl_33_idx;
      }

      protected void SubsflControlProps_1317( )
      {
         // Grid1's names use the nested suffix from sendrow_1317: the Grid1 row's four digits,
         // then the Grid3 row's. Error 2 of receipt 1 is CTLCFEERRCOD_00020001.
         edtavCtlcfeerrcod_Internalname = "CTLCFEERRCOD_"+sGXsfl_131_idx;
         edtavCtlcfeerrdesc_Internalname = "CTLCFEERRDESC_"+sGXsfl_131_idx;
      }

      protected void SubsflControlProps_fel_1317( )
      {
         edtavCtlcfeerrcod_Internalname = "CTLCFEERRCOD_"+sGXsfl_131_fel_idx;
         edtavCtlcfeerrdesc_Internalname = "CTLCFEERRDESC_"+sGXsfl_131_fel_idx;
      }

      protected void SubsflControlProps_1366( )
      {
         // Grid2's names follow the same nested pattern as Grid1's, e.g. CTLCFERETCOD_00010003 for
         // the first DGI error of receipt 3.
         edtavCtlcferetcod_Internalname = "CTLCFERETCOD_"+sGXsfl_136_idx;
         edtavCtlcferetdesc_Internalname = "CTLCFERETDESC_"+sGXsfl_136_idx;
      }

      protected void SubsflControlProps_fel_1366( )
      {
         edtavCtlcferetcod_Internalname = "CTLCFERETCOD_"+sGXsfl_136_fel_idx;
         edtavCtlcferetdesc_Internalname = "CTLCFERETDESC_"+sGXsfl_136_fel_idx;
      }

      protected void GridEdit( GXWebRow row ,
                               string name ,
                               string value ,
                               int enabled ,
                               int maxLength ,
                               int gridId )
      {
         // Adds one text edit cell to row. value is passed both as the value and as its shown
         // text, enabled 0 makes it read-only, and gridId ties the cell to its grid (46, 83, 131
         // or 136).
         row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,(string)value,(string)value,"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",(short)0,"Attribute","","Attribute","","",(short)-1,(int)enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(int)maxLength,(short)0,(short)0,(short)gridId,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
      }

      /// <summary>One error of a receipt the send answered: the error, then the receipt's number, series and type.</summary>
      protected void sendrow_464( )
      {
         // The suffix is the 1-based row index padded to 4 digits (index 7 gives 0007), and the
         // control names are rebuilt for it before anything is drawn.
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_464( ) ;
         // WB310 runs per row so the page's tables go on drawing as rows are sent. After its first
         // call wbLoad is true and it only continues them.
         WB310( ) ;
         GriderrosRow = GXWebRow.GetNew(context,GriderrosContainer);
         if ( StringUtil.StrCmp(subGriderros_Class, "") != 0 )
         {
            // With a class set, rows alternate by index: row 2 gets "Grid tab_masterEven", row 3
            // "Grid tab_masterOdd".
            subGriderros_Linesclass = subGriderros_Class+((nGXsfl_46_idx%2==0) ? "Even" : "Odd");
         }
         // Wrapped grids get real row and cell tags; unwrapped ones only collect values in the row
         // object.
         if ( GriderrosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGriderros_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_46_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // ZZ9 keeps at least one digit, so 0 shows as "0" and 42 as "42" once LTrim drops the
         // leading blanks.
         GridEdit( GriderrosRow, edtavLogerrcodigo_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30LogErrCodigo), "ZZ9")), edtavLogerrcodigo_Enabled, 3, 46);
         if ( GriderrosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         GridEdit( GriderrosRow, edtavLogerrdescricao_Internalname, AV31LogErrDescricao, edtavLogerrdescricao_Enabled, 5000, 46);
         if ( GriderrosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // ZZZZZZ9 shows up to 7 digits, matching the edit's maximum length of 7.
         GridEdit( GriderrosRow, edtavLogcfenro_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(AV88LogCFENro), "ZZZZZZ9")), edtavLogcfenro_Enabled, 7, 46);
         if ( GriderrosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // The @! picture uppercases the series, which is right-trimmed and limited to 2
         // characters.
         GridEdit( GriderrosRow, edtavLogcfeserie_Internalname, StringUtil.RTrim( context.localUtil.Format( AV89LogCFESerie, "@!")), edtavLogcfeserie_Enabled, 2, 46);
         if ( GriderrosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         GridEdit( GriderrosRow, edtavLogcfetipostr_Internalname, AV91LogCFETipoStr, edtavLogcfetipostr_Enabled, 40, 46);
         send_integrity_lvl_hashes314( ) ;
         // The index advances only after the row is added, so after n rows it is n+1. The errors
         // grid's last call turns that back into nRC_GXsfl_46 = n.
         GriderrosContainer.AddRow(GriderrosRow);
         nGXsfl_46_idx = nGXsfl_46_idx+1;
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_464( ) ;
      }

      protected void sendsecurityrow_464( )
      {
         // Like the other sendsecurityrow methods, this only reloads GXKey; no per-row hash is
         // written.
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_835( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_1317( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void sendsecurityrow_1366( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>One error (Erros) of the header's receipt in row AV106GXV5 of Grid3.</summary>
      protected void sendrow_1317( )
      {
         // The Grid3 row's suffix is appended, so the same error index under two receipts gives
         // different control names.
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0") + sGXsfl_83_idx;
         SubsflControlProps_1317( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr gxrow=\""+sGXsfl_131_idx+"\"><td>") ;
         }
         // The error is the CurrentItem of the Erros collection of receipt AV106GXV5, so both the
         // receipt position and the collection's current item must be set before each call.
         SdtSDTEnvioCFERetorno_CFE_ErrosItem erro = (SdtSDTEnvioCFERetorno_CFE_ErrosItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.CurrentItem;
         // Enabled 0 makes both error cells read-only; the code uses ZZ9 and the description
         // allows up to 5000 characters.
         GridEdit( Grid1Row, edtavCtlcfeerrcod_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(erro.gxTpr_Cfeerrcod), "ZZ9")), 0, 3, 131);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         GridEdit( Grid1Row, edtavCtlcfeerrdesc_Internalname, erro.gxTpr_Cfeerrdesc, 0, 5000, 131);
         send_integrity_lvl_hashes317( ) ;
         Grid1Container.AddRow(Grid1Row);
         nGXsfl_131_idx = nGXsfl_131_idx+1;
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0") + sGXsfl_83_idx;
         SubsflControlProps_1317( ) ;
      }

      /// <summary>One of the tax office's errors (ErrosDGI) of the header's receipt in row AV106GXV5 of Grid3.</summary>
      protected void sendrow_1366( )
      {
         sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_136_idx), 4, 0), 4, "0") + sGXsfl_83_idx;
         SubsflControlProps_1366( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr gxrow=\""+sGXsfl_136_idx+"\"><td>") ;
         }
         // Same pattern as the Erros rows, but read from ErrosDGI.
         SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem erro = (SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.CurrentItem;
         // The DGI code is text of up to 10 characters, so it is passed without a picture.
         GridEdit( Grid2Row, edtavCtlcferetcod_Internalname, erro.gxTpr_Cferetcod, 0, 10, 136);
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         GridEdit( Grid2Row, edtavCtlcferetdesc_Internalname, erro.gxTpr_Cferetdesc, 0, 5000, 136);
         send_integrity_lvl_hashes316( ) ;
         Grid2Container.AddRow(Grid2Row);
         nGXsfl_136_idx = nGXsfl_136_idx+1;
         sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_136_idx), 4, 0), 4, "0") + sGXsfl_83_idx;
         SubsflControlProps_1366( ) ;
      }

      /// <summary>
      /// The rest of a Grid3 row, after the query time's label that sendrow_835 opens: its value, the
      /// reference number, the receipt's two error grids (Grid1: Erros, Grid2: ErrosDGI), then the row is
      /// added and the index moves on.
      /// </summary>
      protected void sendrow_83530( )
      {
         // The receipt is read again at AV106GXV5, which must still point at the row that
         // sendrow_835 started.
         SdtSDTEnvioCFERetorno_CFE cfe = (SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5);
         Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         // The query time becomes a 10-character date, a space and an 8-character time with / and
         // : separators: 19 characters, the edit's maximum length.
         GridEdit( Grid3Row, edtavCtlcfefechahoraconsulta_Internalname, context.localUtil.TToC( cfe.gxTpr_Cfefechahoraconsulta, 10, 8, 0, 3, "/", ":", " "), 1, 19, 83);
         // On a wrapped grid the open cell and row are closed before the free-style layout starts
         // its next row.
         if ( Grid3Container.GetWrapped() == 1 )
         {
            Grid3Container.CloseTag("cell");
            Grid3Container.CloseTag("row");
         }
         Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
         Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock16_Internalname,"CFENumReferencia","","",lblTextblock16_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         if ( Grid3Container.GetWrapped() == 1 )
         {
            Grid3Container.CloseTag("cell");
         }
         Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         // The reference number is up to 18 digits, left-trimmed, in an enabled edit of length 18.
         GridEdit( Grid3Row, edtavCtlcfenumreferencia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(cfe.gxTpr_Cfenumreferencia), 18, 0, ",", "")), 1, 18, 83);
         if ( Grid3Container.GetWrapped() == 1 )
         {
            Grid3Container.CloseTag("cell");
            Grid3Container.CloseTag("row");
         }
         Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
         Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         // Grid1 is started, filled while RF317 runs and ended inside this cell. wbEnd is cleared,
         // the count is index − 1, and it is posted under the Grid3 suffix, e.g.
         // nRC_GXsfl_131_0002 for the second receipt. Then the container is attached to the row.
         StartGridControl131( ) ;
         RF317( ) ;
         wbEnd = 0;
         nRC_GXsfl_131 = (int)(nGXsfl_131_idx-1);
         EndGridControl( Grid1Container, "Grid1", subGrid1_Internalname);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_131_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_131), 8, 0, ",", "")));
         Grid3Row.AddGrid("Grid1", Grid1Container);
         if ( Grid3Container.GetWrapped() == 1 )
         {
            Grid3Container.CloseTag("cell");
         }
         Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         // Grid2 follows the same steps around RF316, posting its count as nRC_GXsfl_136 plus the
         // Grid3 suffix.
         StartGridControl136( ) ;
         RF316( ) ;
         wbEnd = 0;
         nRC_GXsfl_136 = (int)(nGXsfl_136_idx-1);
         EndGridControl( Grid2Container, "Grid2", subGrid2_Internalname);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_136_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_136), 8, 0, ",", "")));
         Grid3Row.AddGrid("Grid2", Grid2Container);
         if ( Grid3Container.GetWrapped() == 1 )
         {
            Grid3Container.CloseTag("cell");
            Grid3Container.CloseTag("row");
         }
         // The Grid3 index moves on only now, so the nested grids above used this row's suffix.
         // The names are then rebuilt for the next receipt.
         send_integrity_lvl_hashes315( ) ;
         Grid3Container.AddRow(Grid3Row);
         nGXsfl_83_idx = nGXsfl_83_idx+1;
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         SubsflControlProps_835( ) ;
      }

      protected void init_default_properties( )
      {
         // Fixed HTML names of the page's single controls; row controls instead get per-row names
         // from the SubsflControlProps methods.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         chkavSecondstart_Internalname = "vSECONDSTART";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavArquivo_Internalname = "vARQUIVO";
         bttBtnimport_Internalname = "BTNIMPORT";
         tblTable3_Internalname = "TABLE3";
         bttButton1_Internalname = "BUTTON1";
         tblTable4_Internalname = "TABLE4";
         lblTxbjavascript_Internalname = "TXBJAVASCRIPT";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCtlempcodigo_Internalname = "CTLEMPCODIGO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCtlnrolinretorno_Internalname = "CTLNROLINRETORNO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavCtlmsgcod_Internalname = "CTLMSGCOD";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavCtlmsgdsc_Internalname = "CTLMSGDSC";
         tblTable6_Internalname = "TABLE6";
         tblTable5_Internalname = "TABLE5";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         subGrdcfes_Internalname = "GRDCFES";
         subGriderros_Internalname = "GRIDERROS";
         subGrid3_Internalname = "GRID3";
         subGrid1_Internalname = "GRID1";
         subGrid2_Internalname = "GRID2";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         subGrdcfes_Class = "Grid tab_master";
         subGriderros_Class = "Grid tab_master";
         subGrid3_Class = "FreeStyleGrid";
         subGrid1_Class = "Grid";
         subGrid2_Class = "Grid";
         subGrdcfes_Backcolorstyle = 3;
         subGriderros_Backcolorstyle = 3;
         subGrid3_Backcolorstyle = 0;
         // The download button and the result table start visible (1); a 0 in tblTable4_Visible
         // would hide the table with display:none in wb_table3_27_312.
         bttButton1_Visible = 1;
         tblTable4_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // A white background (0xFFFFFF) and black text (0) go into the body style through
         // BuildHTMLColor.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Importación y Envío Manual";
      }

      private short AV12ErrorCode ;
      private short AV30LogErrCodigo ;
      private short AV51ObjUsrConsultar ;
      private short AV52ObjUsrIncluir ;
      private short AV53ObjUsrAlterar ;
      private short AV54ObjUsrExcluir ;
      private short AV72GridCFETipo ;
      private short AV75GridCFEMsgCod ;
      private short AV77GridCFEStatus ;
      private short AV81auxCFEtipo ;
      private short AV93EmpSucStatus ;
      private short AV96ParmCFEtipo ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by PA312's first run, so its setup is never repeated on this object.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own full HTML and grid tables; 0 adds the opacity style to the
      /// body, and any value but 1 sends grids as client data.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      /// <summary>
      /// Number of the grid whose last row was just sent (33 or 46), otherwise 0; wb_table3_27_312
      /// reads and clears it.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV74GridCFENumero ;
      private int AV88LogCFENro ;
      private int bttButton1_Visible ;
      private int edtavGridbtnhtml_Enabled ;
      private int edtavGridcfemsgcod_Enabled ;
      private int edtavGridcfemsgdsc_Enabled ;
      private int edtavGridcfenumero_Enabled ;
      private int edtavGridcfeserie_Enabled ;
      private int edtavLogcfenro_Enabled ;
      private int edtavLogcfeserie_Enabled ;
      private int edtavLogcfetipostr_Enabled ;
      private int edtavLogerrcodigo_Enabled ;
      private int edtavLogerrdescricao_Enabled ;
      private int nGXsfl_131_fel_idx ;
      private int nGXsfl_131_idx ;
      private int nGXsfl_136_fel_idx ;
      private int nGXsfl_136_idx ;
      /// <summary>
      /// 1-based index of the next row each grid will send; its 4-digit text form is kept in the
      /// matching sGXsfl_ field.
      /// </summary>
      private int nGXsfl_33_idx ;
      private int nGXsfl_46_idx ;
      private int nGXsfl_83_bak_idx ;
      private int nGXsfl_83_fel_idx ;
      private int nGXsfl_83_idx ;
      private int nRC_GXsfl_131 ;
      private int nRC_GXsfl_136 ;
      /// <summary>
      /// Rows each grid sent, as index − 1 at its close, written as hidden fields by
      /// SendCloseFormHiddens.
      /// </summary>
      private int nRC_GXsfl_33 ;
      private int nRC_GXsfl_46 ;
      private int nRC_GXsfl_83 ;
      private int subGrdcfes_Allbackcolor ;
      private int subGrdcfes_Backcolor ;
      private int subGrdcfes_Backcolorstyle ;
      private int subGrdcfes_Backstyle ;
      private int subGrdcfes_Islastpage ;
      private int subGrdcfes_Recordcount ;
      private int subGrdcfes_Width ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Islastpage ;
      private int subGrid2_Backcolorstyle ;
      private int subGrid2_Islastpage ;
      private int subGrid3_Allbackcolor ;
      private int subGrid3_Backcolor ;
      private int subGrid3_Backcolorstyle ;
      private int subGrid3_Backstyle ;
      private int subGrid3_Borderwidth ;
      private int subGrid3_Islastpage ;
      private int subGriderros_Backcolorstyle ;
      private int subGriderros_Recordcount ;
      private int subGriderros_Width ;
      private int tblTable4_Visible ;
      private int tblTable5_Visible ;
      private long A1EmpCodigo ;
      private long AV14EmpCodigo ;
      private long GRDCFES_nFirstRecordOnPage ;
      private bool AV69secondStart ;
      private bool AV87isContingencia ;
      private bool AV98IsMimeTypeValido ;
      private bool Rfr0gs ;
      private bool bGXsfl_131_Refreshing ;
      private bool bGXsfl_136_Refreshing ;
      private bool bGXsfl_33_Refreshing ;
      private bool bGXsfl_46_Refreshing ;
      private bool bGXsfl_83_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_BV83 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once WB310 has drawn the top of the page; START312 sets it back to false.
      /// </summary>
      private bool wbLoad ;
      private string A156EmpRuc ;
      private string A387EmpFormaEnvio ;
      /// <summary>
      /// Position in the answer's receipt list of the Grid3 row being sent; the nested error rows
      /// find their receipt through it.
      /// </summary>
      private int AV106GXV5 ;
      private int AV116GXV15 ;
      private int AV119GXV18 ;
      private string AV122Pgmname ;
      private string AV124Pgmdesc ;
      private int AV125GXV21 ;
      private int AV126GXV22 ;
      private int AV127GXV23 ;
      private int AV129GXV24 ;
      private string AV16EmpFormaEnvio ;
      private string AV20url ;
      private string AV29ArquivoNome ;
      private string AV31LogErrDescricao ;
      private string AV46CaminhoAbsoluto ;
      private string AV48Msgs ;
      private string AV49EmpRUC ;
      private string AV62ErrorDsc ;
      private string AV68auxVarchar ;
      private string AV73GridCFESerie ;
      private string AV76GridCFEMsgDsc ;
      private string AV7XMLEntrada ;
      private string AV82GridBtnHTML ;
      private string AV84BtnModeloHTML ;
      private string AV85LinkPDF ;
      private string AV89LogCFESerie ;
      private string AV91LogCFETipoStr ;
      private string AV97Autorizado ;
      /// <summary>
      /// The uploaded file's value, shown by the blob field and copied into vARQUIVO_gxBlob.
      /// </summary>
      private string AV9Arquivo ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXCCtlgxBlob ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string Gx_time ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtnimport_Internalname ;
      private string bttBtnimport_Jsonclick ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string chkavSecondstart_Internalname ;
      private string cmbavCtlcfestatus_Internalname ;
      private string cmbavCtlcfestatus_Jsonclick ;
      private string cmbavCtlcfetipo_Internalname ;
      private string cmbavCtlcfetipo_Jsonclick ;
      private string cmbavGridcfestatus_Internalname ;
      private string cmbavGridcfestatus_Jsonclick ;
      private string cmbavGridcfetipo_Internalname ;
      private string cmbavGridcfetipo_Jsonclick ;
      private string divSection1_Internalname ;
      private string edtavArquivo_Internalname ;
      private string edtavArquivo_Jsonclick ;
      private string edtavCtlcfeerrcod_Internalname ;
      private string edtavCtlcfeerrdesc_Internalname ;
      private string edtavCtlcfefechahoraconsulta_Internalname ;
      private string edtavCtlcfemsgcod_Internalname ;
      private string edtavCtlcfemsgcod_Jsonclick ;
      private string edtavCtlcfemsgdsc_Internalname ;
      private string edtavCtlcfenro_Internalname ;
      private string edtavCtlcfenro_Jsonclick ;
      private string edtavCtlcfenumreferencia_Internalname ;
      private string edtavCtlcferepimpressa_Internalname ;
      private string edtavCtlcferetcod_Internalname ;
      private string edtavCtlcferetdesc_Internalname ;
      private string edtavCtlcfeserie_Internalname ;
      private string edtavCtlcfeserie_Jsonclick ;
      private string edtavCtlempcodigo_Internalname ;
      private string edtavCtlmsgcod_Internalname ;
      private string edtavCtlmsgdsc_Internalname ;
      private string edtavCtlnrolinretorno_Internalname ;
      private string edtavGridbtnhtml_Internalname ;
      private string edtavGridbtnhtml_Jsonclick ;
      private string edtavGridcfemsgcod_Internalname ;
      private string edtavGridcfemsgcod_Jsonclick ;
      private string edtavGridcfemsgdsc_Internalname ;
      private string edtavGridcfemsgdsc_Jsonclick ;
      private string edtavGridcfenumero_Internalname ;
      private string edtavGridcfenumero_Jsonclick ;
      private string edtavGridcfeserie_Internalname ;
      private string edtavGridcfeserie_Jsonclick ;
      private string edtavLogcfenro_Internalname ;
      private string edtavLogcfeserie_Internalname ;
      private string edtavLogcfetipostr_Internalname ;
      private string edtavLogerrcodigo_Internalname ;
      private string edtavLogerrdescricao_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblocktretor_Jsonclick ;
      private string lblTxbjavascript_Caption ;
      private string lblTxbjavascript_Internalname ;
      private string lblTxbjavascript_Jsonclick ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtnomecomercial_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_131_fel_idx ;
      private string sGXsfl_131_idx ;
      private string sGXsfl_136_fel_idx ;
      private string sGXsfl_136_idx ;
      private string sGXsfl_33_idx ;
      private string sGXsfl_46_fel_idx ;
      private string sGXsfl_46_idx ;
      private string sGXsfl_83_fel_idx ;
      /// <summary>
      /// The current Grid3 row's 4-digit suffix, appended to Grid1 and Grid2 row names and to their
      /// count fields.
      /// </summary>
      private string sGXsfl_83_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrdcfes_Class ;
      private string subGrdcfes_Internalname ;
      private string subGrdcfes_Linesclass ;
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string subGrid2_Class ;
      private string subGrid2_Internalname ;
      private string subGrid2_Linesclass ;
      private string subGrid3_Class ;
      private string subGrid3_Header ;
      private string subGrid3_Internalname ;
      private string subGrid3_Linesclass ;
      private string subGriderros_Class ;
      private string subGriderros_Internalname ;
      private string subGriderros_Linesclass ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string[] H00312_A156EmpRuc ;
      private string[] H00312_A387EmpFormaEnvio ;
      private long[] H00312_A1EmpCodigo ;
      private GXCheckbox chkavSecondstart ;
      private GXCombobox cmbavCtlcfestatus ;
      private GXCombobox cmbavCtlcfetipo ;
      private GXCombobox cmbavGridcfestatus ;
      private GXCombobox cmbavGridcfetipo ;
      private GXWebColumn GrdcfesColumn ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Grid2Column ;
      private GXWebColumn Grid3Column ;
      private GXWebColumn GriderrosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrdcfesContainer ;
      /// <summary>
      /// Reused for every Grid3 row; StartGridControl131 restarts it each time before the row's
      /// errors are added.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid2Container ;
      private GXWebGrid Grid3Container ;
      private GXWebGrid GriderrosContainer ;
      private GXWebRow GrdcfesRow ;
      private GXWebRow Grid1Row ;
      private GXWebRow Grid2Row ;
      private GXWebRow Grid3Row ;
      private GXWebRow GriderrosRow ;
      private GXXMLReader AV11XMLReader ;
      private GXXMLWriter AV28XMLWriter ;
      private GxFile AV101auxFile ;
      private GxFile AV44File ;
      private GxFile gxblobfileaux ;
      private GxSimpleCollection<string> AV100MimeTypeEsperado ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV47WebSession ;
      private SdtSDTBread AV56SDTBRead ;
      private SdtSDTChavesTabela AV94SDTChavesTabela ;
      private SdtSDTEntradaEnvioCFE AV67SDTEntradaEnvioCFE ;
      private SdtSDTEnvioCFE AV13SDTEnvioCFE ;
      private SdtSDTEnvioCFE GXt_SdtSDTEnvioCFE2 ;
      /// <summary>
      /// The send's answer: its header fills Table6, its receipt list fills Grid3 and the nested
      /// grids, and it is sent back as a hidden SDT.
      /// </summary>
      private SdtSDTEnvioCFERetorno AV6SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno GXt_SdtSDTEnvioCFERetorno3 ;
      private SdtSDTEnvioCFERetorno_CFE AV33ItemListaCFE ;
      private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV23ErrosItem ;
      private SdtSDTEnvioCFE_CFEItem AV66SDTEnvioCFE_CFE ;
      private SdtVariaveisGlobais AV15VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
