/*
 * Draws a report page where the user sets date, kind, mode and status filters and moves fields
 * between two grids: available (262) and chosen (267). STARTAB2 resets the drawing state and runs
 * STRUPAB0. RenderHtmlContent writes the body through WEAB2, and DispatchEvents hands posted
 * events to EVTAB2. Every sendrow calls WBAB0 again, so the page is drawn in stages between the
 * grid rows, tracked by nDrawnTo and wbEnd. Each row also gets a signed hash of its hidden name.
 * RenderHtmlCloseForm then closes the form with the row counts, tokens and state, and adds the
 * page's scripts.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// renvivel058's pieces that stand in no part, written after the built pages (pelnora073, velsavel):
   /// the page cycle's start and rendering, the drawing, the two grids' rows and hashes, the chosen
   /// fields' grid load (E40AB3, after the available fields' E38AB2) and the answers of the events and
   /// routine that stand in no version (E31AB2-E35AB2, S162).
   /// </summary>
   public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private GXWebComponent WebComp_Wwpbaseobjects ;
      /// <summary>How far the drawing has gone: 0 nothing, 262 up to the available fields' grid, 267 up to the chosen fields' grid, 1 all.</summary>
      private int nDrawnTo ;

      public override void RenderHtmlHeaders( )
      {
         // Writes the headers with the form's Meta and Metaequiv entries. WBAB0 calls this,
         // followed by RenderHtmlOpenForm, only when nGXWrapped is 1.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, so relative links resolve
         // against it.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when nGXWrapped is not 1, and CloseStyles follows
         // both this and define_styles.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // jquery.js and gxgral.js are versioned by the build number, and gxcfg.js by the
         // cache-invalidation token, so a change in either alters the query string.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the body as having an Enter event that does not skip on Enter, matching
         // HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Only when nGXWrapped is exactly 0 does the body start at opacity 0.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after right
         // trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. The three hidden fields that follow start empty
         // and, by their names, carry the posted event's name, grid and row.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("renvivel058.aspx") + "\">");
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme. The loop then adds every script in
         // Form.Jscriptsrc: the collection is 1-based, so idxLst runs from 1 to Count, and an
         // empty collection adds nothing.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // These are added only after the form closes (RenderHtmlCloseForm), with the page's own
         // renvivel058.js last.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("renvivel058.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only loads the site key into GXKey; each row hash reloads the key for itself.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The two grids' row counts go back with the form, as STRUPAB0 reads them.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Each count is formatted in 8 places with no decimals, then LTrim removes the padding,
         // so 12 rows is sent as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_262", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_262), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_267", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_267), 8, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Everything from the row counts to SendState is written inside the form before </form>;
         // the scripts come only after it closes.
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
         // Ajax calls get no body here. The body div and WEAB2 are written only for a full request
         // with GxWebError at 0.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class uses Form.Class, or "Form" when that is blank, followed by "-fx", for
            // example "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEAB2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTAB2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true: both Enter buttons post the 'EENTER.' event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The same link as the form's action, so a post returns to this page.
         return formatLink("renvivel058.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL058" ;
      }

      public override string GetPgmdesc( )
      {
         return "Informe de Comprobantes Recibidos" ;
      }

      protected void STARTAB2( )
      {
         // Resets the drawing and error state for every request, so WBAB0 starts again at its
         // first stretch. STRUPAB0 then runs on the cleared state.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         nDrawnTo = 0;
         Form.Meta.addItem("description", "Informe de Comprobantes Recibidos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPAB0( ) ;
      }

      /// <summary>
      /// Draws the page in three stretches: up to the available fields' grid the first time, then, once
      /// that grid's rows are sent (wbEnd 262), its end and what stands up to the chosen fields' grid, then,
      /// once those rows are sent (wbEnd 267), its end and the rest.
      /// </summary>
      protected void WBAB0( )
      {
         // In an Ajax request, output is disabled but the stages below still run, so nDrawnTo
         // advances just as it would on a full page.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput( );
         }
         // Only the first call takes this branch. sendrow_2622 and sendrow_2673 call WBAB0 before
         // building each row, so the page up to the available grid is drawn before that grid's
         // first row.
         if ( nDrawnTo == 0 )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_AB2( ) ;
            nDrawnTo = 262;
         }
         // Each stage runs once. It needs both the grid's end signal and the previous stage, and
         // it resets wbEnd to 0, so a repeated call does nothing.
         if ( ( wbEnd == 262 ) && ( nDrawnTo == 262 ) )
         {
            wbEnd = 0;
            EndGrid( GrddisponivelContainer, "Grddisponivel", subGrddisponivel_Internalname) ;
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_div_start( context, divDivtitcamposexportar_Internalname, 1, 0, "px", 0, "px", "titulo_secao", "left", "top", "", "", "div");
            Label( lblTxtcamposexportar_Internalname, "Campos a Exportar", lblTxtcamposexportar_Jsonclick);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // The chosen grid takes the same wrapped mode before it starts, in the cell beside the
            // available grid.
            GrdexportadoContainer.SetWrapped(nGXWrapped);
            StartGridControl267( ) ;
            nDrawnTo = 267;
         }
         if ( ( wbEnd == 267 ) && ( nDrawnTo == 267 ) )
         {
            wbEnd = 0;
            EndGrid( GrdexportadoContainer, "Grdexportado", subGrdexportado_Internalname) ;
            // Closes tblTblcampos, which wb_table1_2_AB2 opened; wb_table4_end_AB2 then writes the
            // rest of the page.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_end_AB2( ) ;
            // A value of 1 matches neither stage test, so later calls draw nothing more.
            nDrawnTo = 1;
         }
         wbLoad = true;
      }

      /// <summary>A grid's end: its rows as the container's data (the page's own form, or the Ajax answer).</summary>
      void EndGrid( GXWebGrid container, string name, string internalname )
      {
         // Nothing is written here outside full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // A wrapped grid was written inline, with the <tr> tags from sendrow, so only its
            // closing tags remain.
            if ( container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // An unwrapped grid gets an empty container div, and its data is assigned to the
               // Ajax response under "_" followed by its name.
               context.WriteHtmlText( "<div id=\""+name+"ContainerDiv\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+name, container, internalname);
               // Only a plain page request, with neither Ajax nor SPA, gets the whole grid as
               // script source in the ContainerData field.
               if (!context.isAjaxRequest( ) && !context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, name+"ContainerData", container.ToJavascriptSource());
               }
               // ContainerDataV always carries the grid's values: through gx_hidden_field for Ajax
               // or SPA requests, and as an input written directly otherwise.
               if (context.isAjaxRequest( ) || context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, name+"ContainerDataV", container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+name+"ContainerDataV\" value='"+container.GridValuesHidden()+"'/>") ;
               }
            }
         }
      }

      void Label( string name, string caption, string jsonclick )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL058.htm");
      }

      /// <summary>A filter's check box; ticking it posts its click event (the handlers E12AB2-E35AB2).</summary>
      void Check( string name, string value, string checkedValue, string caption )
      {
         // value is the box's current value, and checkedValue is the one that means ticked. For
         // example, "AS" ticks Sobre Recibido, and "true" ticks a type box.
         GxWebStd.gx_checkbox_ctrl( context, name, value, "", "", 1, 1, checkedValue, " "+caption, "", "Attribute", "", "", " onclick=\"gx.evt.onchange(this, event);\"");
      }

      /// <summary>
      /// The message and title, then the filters: the date kind and range, the basic (the receipts' kinds
      /// and modes) and advanced (the receipt types, wb_table6_107_AB2) filters' tabs, the envelope's and
      /// the answer's statuses, the Enter button, and the start of the fields' table with the available
      /// fields' grid.
      /// </summary>
      protected void wb_table1_2_AB2( )
      {
         GxWebStd.gx_table_start( context, tblTblcontainer_Internalname, tblTblcontainer_Internalname, "", "", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL058.htm");
         GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
         Label( lblTxttitle_Internalname, lblTxttitle_Caption, lblTxttitle_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_div_start( context, divDivtitfiltros_Internalname, 1, 0, "px", 0, "px", "titulo_secao", "left", "top", "", "", "div");
         Label( lblTxtfiltros_Internalname, "Filtros", lblTxtfiltros_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The date kind is shown as a one-digit string of AV63FilDatEmiAss, and CurrentValue is
         // then set to the same text.
         GxWebStd.gx_combobox_ctrl1( context, cmbavFildatemiass, cmbavFildatemiass_Internalname, StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0), 1, cmbavFildatemiass_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL058.htm");
         cmbavFildatemiass.CurrentValue = StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         Label( lblTextblock3_Internalname, "Data Inicial", lblTextblock3_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // Both dates use the 99/99/9999 picture in a 10-character field.
         GxWebStd.gx_single_line_edit( context, edtavDatainicial_Internalname, context.localUtil.Format(AV16DataInicial, "99/99/9999"), context.localUtil.Format( AV16DataInicial, "99/99/9999"), "", "'',false,''", "", "", "", "", edtavDatainicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL058.htm");
         context.WriteHtmlText( "</td><td>") ;
         Label( lblTextblock4_Internalname, "Data Final", lblTextblock4_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavDatafinal_Internalname, context.localUtil.Format(AV15DataFinal, "99/99/9999"), context.localUtil.Format( AV15DataFinal, "99/99/9999"), "", "'',false,''", "", "", "", "", edtavDatafinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL058.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The filters' tabs: S112 names their links and the script that shows one and keeps the choice in vSFILAVANZADO.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td id=\""+cellCellabas_Internalname+"\">") ;
         GxWebStd.gx_div_start( context, divDivtdtantfz_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divDivaba1_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
         Label( lblTxtbtn_Internalname, lblTxtbtn_Caption, lblTxtbtn_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, divDivaba2_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
         Label( lblTxtbtn2_Internalname, lblTxtbtn2_Caption, lblTxtbtn2_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_single_line_edit( context, edtavSfilavanzado_Internalname, AV139sFilAvanzado, StringUtil.RTrim( context.localUtil.Format( AV139sFilAvanzado, "")), "", "'',false,''", "", "", "", "", edtavSfilavanzado_Jsonclick, 0, "Attribute", "", "", "", "", edtavSfilavanzado_Visible, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_RENVIVEL058.htm");
         context.WriteHtmlText( "</td></tr><tr><td id=\""+cellCelltipos_Internalname+"\">") ;
         // The basic filter's div holds the kind and mode boxes, and the advanced filter's div
         // follows it in the same cell.
         GxWebStd.gx_div_start( context, divFiltrobasico_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
         GxWebStd.gx_table_start( context, tblTabelatipo_Internalname, tblTabelatipo_Internalname, "", "", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         Label( lblTextblock5_Internalname, "Textblock5", lblTextblock5_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // Each type box gets its boolean as text through BoolToStr and is ticked when that text
         // matches "true".
         Check( chkavFiltro_tpcomprovante_eticket_tela_Internalname, StringUtil.BoolToStr( AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA), "true", "e-Ticket");
         Check( chkavFiltro_tpcomprovante_efactura_tela_Internalname, StringUtil.BoolToStr( AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA), "true", "e-Factura");
         Check( chkavFiltro_tpcomprovante_eremito_tela_Internalname, StringUtil.BoolToStr( AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA), "true", "e-Remito");
         Check( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, StringUtil.BoolToStr( AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA), "true", "e-Resguardo");
         Check( chkavFiltro_tpcomprovante_eboleta_tela_Internalname, StringUtil.BoolToStr( AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA), "true", "e-Boleta");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         Label( lblTextblock6_Internalname, "Textblock6", lblTextblock6_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // Each mode comes with its NC and ND variants. The AV numbers do not follow screen order
         // (84, 88, 92, 85, …), so match a box by its name, not by its position.
         Check( chkavFiltro_tpcomprovante_normal_tela_Internalname, StringUtil.BoolToStr( AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA), "true", "Normal");
         Check( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname, StringUtil.BoolToStr( AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA), "true", "Normal NC");
         Check( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname, StringUtil.BoolToStr( AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA), "true", "Normal ND");
         Check( chkavFiltro_tpcomprovante_contingencia_tela_Internalname, StringUtil.BoolToStr( AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA), "true", "Contingencia");
         Check( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname, StringUtil.BoolToStr( AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA), "true", "Contingencia NC");
         Check( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname, StringUtil.BoolToStr( AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA), "true", "Contingencia ND");
         Check( chkavFiltro_tpcomprovante_exportacion_tela_Internalname, StringUtil.BoolToStr( AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA), "true", "Exportacion");
         Check( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname, StringUtil.BoolToStr( AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA), "true", "Exportacion NC");
         Check( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname, StringUtil.BoolToStr( AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA), "true", "Exportacion ND");
         Check( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, StringUtil.BoolToStr( AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA), "true", "Cuenta Ajena");
         Check( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname, StringUtil.BoolToStr( AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA), "true", "Cuenta Ajena NC");
         Check( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname, StringUtil.BoolToStr( AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA), "true", "Cuenta Ajena ND");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, divFiltroavancado_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
         wb_table6_107_AB2( true) ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The statuses: the envelope's (gxdomainstatusacusedgi) and the answer's (gxdomainstatusrespuesta).
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_div_start( context, divDivtitstatus_Internalname, 1, 0, "px", 0, "px", "titulo_secao", "left", "top", "", "", "div");
         Label( lblTxtstatus_Internalname, "Status", lblTxtstatus_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         // The envelope boxes hold strings that are ticked at "AS" or "BS". The answer boxes hold
         // numbers shown as text: a value of 1 gives "1" and ticks Confirmado, while 0 gives "0"
         // and leaves it clear.
         Check( chkavStatusacusedgi_1_Internalname, AV45StatusAcuseDGI_1, "AS", "Sobre Recibido");
         Check( chkavStatusacusedgi_2_Internalname, AV46StatusAcuseDGI_2, "BS", "Sobre Rechazado");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_div_start( context, divDivtitstatus2_Internalname, 1, 0, "px", 0, "px", "titulo_secao", "left", "top", "", "", "div");
         Label( lblTxtstatus2_Internalname, "Status2", lblTxtstatus2_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         Check( chkavStatusrespuesta_1_Internalname, StringUtil.LTrimStr( (decimal)(AV47StatusRespuesta_1), 2, 0), "1", "Confirmado");
         Check( chkavStatusrespuesta_2_Internalname, StringUtil.LTrimStr( (decimal)(AV48StatusRespuesta_2), 2, 0), "2", "Rechazado");
         Check( chkavStatusrespuesta_3_Internalname, StringUtil.LTrimStr( (decimal)(AV49StatusRespuesta_3), 2, 0), "3", "No respondido");
         context.WriteHtmlText( "</td><td>") ;
         // This button calls gx.evt.setGridEvt with grid 262 before posting 'EENTER.', just like
         // the lower Enter button.
         GxWebStd.gx_button_ctrl( context, bttBtnenter2_Internalname, "gx.evt.setGridEvt(262,null);", "Enter", bttBtnenter2_Jsonclick, 5, "Enter", "", "", "btn-primario", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL058.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The fields' table: the available fields, then (WBAB0) the chosen ones.
         GxWebStd.gx_table_start( context, tblTblcampos_Internalname, tblTblcampos_Internalname, "", "", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_div_start( context, divDivtitcamposdisponiveis_Internalname, 1, 0, "px", 0, "px", "titulo_secao", "left", "top", "", "", "div");
         Label( lblTxtcamposdisponiveis_Internalname, "Campos Disponibles", lblTxtcamposdisponiveis_Jsonclick);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         // The export-all and remove-all links take their captions from their Caption fields, not
         // from fixed text.
         Label( lblTxtexportartodos_Internalname, lblTxtexportartodos_Caption, lblTxtexportartodos_Jsonclick);
         Label( lblTxtexcluirtodos_Internalname, lblTxtexcluirtodos_Caption, lblTxtexcluirtodos_Jsonclick);
         // The grid takes the page's wrapped mode before StartGridControl262 begins it. The method
         // returns with the fields' table still open; its rows and end come later through
         // sendrow_2622 and WBAB0.
         GrddisponivelContainer.SetWrapped(nGXWrapped);
         StartGridControl262( ) ;
      }

      /// <summary>wb_table6_107_AB2 (the advanced filter's types) closes its own table; nothing follows it inside.</summary>
      protected void wb_table6_107_AB2e( bool wbgen )
      {
      }

      /// <summary>After the fields' table: the Enter button, the back button, the link to the top and the download frame's label.</summary>
      protected void wb_table4_end_AB2( )
      {
         // This button's visibility follows bttBtnenter_Visible, while the Enter button among the
         // filters always passes 1.
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt(262,null);", "Enter", bttBtnenter_Jsonclick, 5, "Enter", "", "", "btn-primario", bttBtnenter_Visible, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL058.htm");
         // The div end closes divDivconteudoboxmeio, and the table end closes tblTblcontainer,
         // both opened in wb_table1_2_AB2.
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL058.htm");
         context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL058.htm");
         context.WriteHtmlText( "</a>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL058.htm");
      }

      /// <summary>Gives the available fields' row controls the current row's names (e.g. "vCAMPODISPONIVEL_0003").</summary>
      protected void SubsflControlProps_2622( )
      {
         // The names are reset for every row, so each row's controls get distinct names.
         edtavCampodisponivel_Internalname = "vCAMPODISPONIVEL_"+sGXsfl_262_idx;
         edtavCampodisponivelnome_Internalname = "vCAMPODISPONIVELNOME_"+sGXsfl_262_idx;
         edtavBtndisponivelhtml_Internalname = "vBTNDISPONIVELHTML_"+sGXsfl_262_idx;
      }

      /// <summary>Gives the chosen fields' row controls the current row's names.</summary>
      protected void SubsflControlProps_2673( )
      {
         edtavBtnexportadohtml_Internalname = "vBTNEXPORTADOHTML_"+sGXsfl_267_idx;
         edtavCampoexportadonome_Internalname = "vCAMPOEXPORTADONOME_"+sGXsfl_267_idx;
         edtavCampoexportado_Internalname = "vCAMPOEXPORTADO_"+sGXsfl_267_idx;
      }

      /// <summary>
      /// An available field as a row: its description, its name (hidden) and the button that posts
      /// 'EXPORTARCAMPO' with the row. During a refresh the row number is the rows sent so far, plus one.
      /// </summary>
      protected void sendrow_2622( )
      {
         // While refreshing, the index comes from the number of rows already sent, so rows are
         // numbered 1, 2, 3 in send order. Otherwise nGXsfl_262_idx keeps its current value.
         if ( bGXsfl_262_Refreshing )
         {
            nGXsfl_262_idx = (int)(GRDDISPONIVEL_nCurrentRecord+1);
         }
         // Pads the index to four digits, so 3 becomes "0003".
         sGXsfl_262_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_262_idx), 4, 0), 4, "0");
         SubsflControlProps_2622( ) ;
         // WBAB0 runs before the row is built, so the first row's call draws the page up to this
         // grid.
         WBAB0( ) ;
         GrddisponivelRow = GXWebRow.GetNew(context,GrddisponivelContainer);
         // Every row gets the same Odd class.
         subGrddisponivel_Linesclass = subGrddisponivel_Class+"Odd";
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrddisponivel_Linesclass+"\" data-gxrow=\""+sGXsfl_262_idx+"\"><td>") ;
         }
         // RowEdit writes no <td> for this first column, because the <tr> line above already
         // opened one. The name comparison works because SubsflControlProps_2622 set this row's
         // name just before.
         RowEdit( GrddisponivelRow, GrddisponivelContainer, edtavCampodisponivel_Internalname, AV10CampoDisponivel, "", edtavCampodisponivel_Enabled, 262, true) ;
         RowEdit( GrddisponivelRow, GrddisponivelContainer, edtavCampodisponivelnome_Internalname, AV11CampoDisponivelNome, "", edtavCampodisponivelnome_Enabled, 262, false) ;
         RowEdit( GrddisponivelRow, GrddisponivelContainer, edtavBtndisponivelhtml_Internalname, AV8BtnDisponivelHTML, "'EXPORTARCAMPO'", edtavBtndisponivelhtml_Enabled, 262, true) ;
         GrddisponivelContainer.AddRow(GrddisponivelRow);
         // This count sets the next refreshed row's index, and nRC_GXsfl_262 goes back with the
         // form through SendCloseFormHiddens.
         GRDDISPONIVEL_nCurrentRecord = (long)(GRDDISPONIVEL_nCurrentRecord+1);
         nRC_GXsfl_262 = nGXsfl_262_idx;
      }

      /// <summary>A chosen field as a row: the button that posts 'EXCLUIRCAMPO' with the row, its name (hidden) and its description.</summary>
      protected void sendrow_2673( )
      {
         if ( bGXsfl_267_Refreshing )
         {
            // Numbered just as in sendrow_2622, from the rows already sent.
            nGXsfl_267_idx = (int)(GRDEXPORTADO_nCurrentRecord+1);
         }
         sGXsfl_267_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_267_idx), 4, 0), 4, "0");
         SubsflControlProps_2673( ) ;
         WBAB0( ) ;
         GrdexportadoRow = GXWebRow.GetNew(context,GrdexportadoContainer);
         subGrdexportado_Linesclass = subGrdexportado_Class+"Odd";
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdexportado_Linesclass+"\" data-gxrow=\""+sGXsfl_267_idx+"\"><td>") ;
         }
         // The button is this grid's first column, so RowEdit skips its <td>, which the <tr> line
         // opened.
         RowEdit( GrdexportadoRow, GrdexportadoContainer, edtavBtnexportadohtml_Internalname, AV9BtnExportadoHTML, "'EXCLUIRCAMPO'", edtavBtnexportadohtml_Enabled, 267, true) ;
         RowEdit( GrdexportadoRow, GrdexportadoContainer, edtavCampoexportadonome_Internalname, AV13CampoExportadoNome, "", edtavCampoexportadonome_Enabled, 267, false) ;
         RowEdit( GrdexportadoRow, GrdexportadoContainer, edtavCampoexportado_Internalname, AV12CampoExportado, "", edtavCampoexportado_Enabled, 267, true) ;
         GrdexportadoContainer.AddRow(GrdexportadoRow);
         GRDEXPORTADO_nCurrentRecord = (long)(GRDEXPORTADO_nCurrentRecord+1);
         nRC_GXsfl_267 = nGXsfl_267_idx;
      }

      /// <summary>A row's read-only cell; a cell with an event posts it with the row's number when clicked.</summary>
      void RowEdit( GXWebRow row, GXWebGrid container, string name, string value, string eventName, int enabled, int grid, bool visible )
      {
         // In wrapped mode each cell opens its own <td>, with display:none for hidden ones. The
         // exception is the two grids' first columns, whose <td> the row line wrote.
         if ( ( container.GetWrapped() == 1 ) && ( name != edtavCampodisponivel_Internalname ) && ( name != edtavBtnexportadohtml_Internalname ) )
         {
            context.WriteHtmlText( visible ? "<td>" : "<td style=\"display:none;\">") ;
         }
         // An event name becomes the click command. For example, "'EXPORTARCAMPO'" gives
         // "E'EXPORTARCAMPO'.", and an empty name gives no command.
         string click = (eventName.Length == 0) ? "" : "E"+eventName+".";
         // A cell with a click passes 5 in its eleventh value and one without passes 0. Visible
         // maps to -1 and hidden to 0. The other values are the same for every cell.
         row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,value,(string)"",(string)"'',false,'"+click+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)(click.Length == 0 ? 0 : 5),(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)(visible ? -1 : 0),(int)enabled,(short)0,(string)"text",(string)"",(short)80,(string)"chr",(short)1,(string)"row",(short)570,(short)0,(short)0,(short)grid,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>The available field row's signed hash, under that row's own name, as CheckSecurityRowAB262 checks it.</summary>
      protected void sendsecurityrow_2622( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to this grid and row, for example "hsh_262_0003RENVIVEL058", so
         // the same name in another row gives a different hash.
         forbiddenHiddens.Add("hshsalt", "hsh_262_"+sGXsfl_262_idx+"RENVIVEL058");
         // Only the hidden name, right-trimmed, goes into the hash; the description and the button
         // do not.
         forbiddenHiddens.Add("CampoDisponivelNome", StringUtil.RTrim( context.localUtil.Format( AV11CampoDisponivelNome, "")));
         // Must follow sendrow_2622 for the same row, since both read sGXsfl_262_idx.
         GxWebStd.gx_hidden_field( context, "hsh_262_"+sGXsfl_262_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
      }

      /// <summary>The chosen field row's signed hash, under that row's own name, as CheckSecurityRowAB267 checks it.</summary>
      protected void sendsecurityrow_2673( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         forbiddenHiddens = new GXProperties();
         // Same scheme for grid 267, for example the salt "hsh_267_0001RENVIVEL058" over
         // CampoExportadoNome.
         forbiddenHiddens.Add("hshsalt", "hsh_267_"+sGXsfl_267_idx+"RENVIVEL058");
         forbiddenHiddens.Add("CampoExportadoNome", StringUtil.RTrim( context.localUtil.Format( AV13CampoExportadoNome, "")));
         GxWebStd.gx_hidden_field( context, "hsh_267_"+sGXsfl_267_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
      }

      /// <summary>The chosen fields' grid load, which stands in no version: the chosen fields as rows, after the available fields' E38AB2.</summary>
      protected void E40AB3( )
      {
         returnInSub = false;
         // All rows share the same remove-icon HTML, so it is set once before the loop.
         AV9BtnExportadoHTML = "<i class=\"ico ico-x-circle icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         // The collection is 1-based, so AV152GXV7 runs from 1 to Count, and an empty list sends
         // no rows.
         AV152GXV7 = 1;
         while ( AV152GXV7 <= AV30SDTCamposExportar.gxTpr_Camposexportar.Count )
         {
            // Nome fills the hidden name column, and Descricao fills the visible description
            // column.
            AV62SDTCampoExp = (SdtSDTCampo)AV30SDTCamposExportar.gxTpr_Camposexportar.Item(AV152GXV7);
            AV13CampoExportadoNome = AV62SDTCampoExp.gxTpr_Nome;
            AV12CampoExportado = AV62SDTCampoExp.gxTpr_Descricao;
            // A wbStart of -1 is left as it is; any other value becomes 267 before the row is
            // sent.
            if ( wbStart != -1 )
            {
               wbStart = 267;
            }
            // The row must be sent before its hash, because the hash reads the index that
            // sendrow_2673 sets.
            sendrow_2673( ) ;
            sendsecurityrow_2673( ) ;
            AV152GXV7 = (int)(AV152GXV7+1);
         }
      }

      /// <summary>An event or routine of the page that stands in no version: the page says so in its message and goes on.</summary>
      protected void RoutineMissing( string name )
      {
         GX_msglist.addItem("renvivel058: the "+name+" stands in no version of the page; it did nothing");
      }

      /// <summary>'SALVADADOSSESSION', run by the type filters' clicks before S122; it stands in no version.</summary>
      protected void S162( )
      {
         returnInSub = false;
         RoutineMissing( "routine S162 ('SALVADADOSSESSION')");
      }

      protected void E31AB2( )
      {
         RoutineMissing( "event E31AB2 (FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA.Click)");
      }

      protected void E32AB2( )
      {
         RoutineMissing( "event E32AB2 (FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA.Click)");
      }

      protected void E33AB2( )
      {
         RoutineMissing( "event E33AB2 (FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA.Click)");
      }

      protected void E34AB2( )
      {
         RoutineMissing( "event E34AB2 (FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA.Click)");
      }

      protected void E35AB2( )
      {
         RoutineMissing( "event E35AB2 (FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA.Click)");
      }
   }
}
