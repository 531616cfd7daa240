/*
 * Draws the body of a receipt-maintenance web panel and adds its grid rows, styles and scripts.
 * Each wb_table method writes one block of HTML: the branch, the filters with Buscar, the pager,
 * or the actions on ticked rows. They build it from the small helpers Label, Html, Edit, Combo and
 * Button, and each ends by calling its matching "e" method. sendrow_852 builds one grid row per
 * call: it makes the four-digit row suffix, renames the row controls through RowNames, adds the
 * columns through RowEdit and RowCombo, then moves the shared row index on. Every method reads and
 * writes the page's shared AV variables, control-name fields and context.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Mantenimiento de CFE (369, its web-panel version): the pieces that stand in no part, worked out from the
   /// page's own pieces beside it (their control names, the values its post reads, the events its page cycle
   /// dispatches, its grid's load) after the built pages' pattern (504's pelnora073): the body's drawing
   /// (the branch, the filters and Buscar, the pager, the actions on the ticked rows), the grid's rows and
   /// the page's styles and scripts. Captions are the grid's titles and the variables' names where the page
   /// names no caption.
   /// </summary>
   public partial class alnoren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds the theme stylesheet first, then every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         // The cache-invalidation token is sent as the query string, so a new token makes the
         // browser fetch the stylesheet again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Jscriptsrc is walked from 1 to Count: with three entries the loop adds items 1, 2 and 3
         // and stops when idxLst reaches 4. An empty list adds nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim strips trailing blanks from the stored source name before it is added as a
            // script.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // messages.spa.js carries the cache token and gxdec.js the build number as a query
         // suffix, while alnoren.js is added with an empty suffix.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("alnoren.js", "", false, true);
      }

      /// <summary>
      /// Writes a plain text block with the TextBlock class; the caption is passed as given, and
      /// the filter and pager titles use this.
      /// </summary>
      void Label( string name , string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ALNOREN.htm");
      }

      /// <summary>
      /// Same control call as Label, except the class is empty and the format argument is 1 where
      /// Label passes 0. The action links and their help captions are written through it.
      /// </summary>
      void Html( string name , string markup )
      {
         GxWebStd.gx_label_ctrl( context, name, markup, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_ALNOREN.htm");
      }

      /// <summary>
      /// Writes a single-line input with the Attribute class. value is the raw text and formatted
      /// is what is shown. enabled comes from the caller, so fields such as the branch or the page
      /// total can be shown read-only. length fills both length arguments of the call, e.g. 7 for
      /// the number filters and 80 for the branch.
      /// </summary>
      void Edit( string name , string value , string formatted , string jsonclick , int enabled , int length , string align )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", align, true, "", "HLP_ALNOREN.htm");
      }

      /// <summary>
      /// With a non-empty evt the combo gets event mode 5 and the event name inside its client
      /// event string, so changing it posts that event (EVMOSTRANDO2.CLICK., EVPAGATUAL.CLICK.). An
      /// empty evt gives mode 0 and no event.
      /// </summary>
      void Combo( GXCombobox combo , string name , string value , string jsonclick , string evt , string cls )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, jsonclick, String.IsNullOrEmpty( evt) ? 0 : 5, "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", cls, "", "", "", "", true, 1, "HLP_ALNOREN.htm");
         // Setting CurrentValue after drawing leaves the combo object holding the value it was
         // drawn with.
         combo.CurrentValue = value;
      }

      /// <summary>
      /// The click posts the event string built from evt, so "BUSCAR" becomes E'BUSCAR'. on the
      /// client. The same grid number that appears in the row fields (nGXsfl_85_idx) is passed to
      /// setGridEvt before it fires.
      /// </summary>
      void Button( string name , string caption , string evt , string cls , int enabled )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(85,null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_ALNOREN.htm");
      }

      /// <summary>The branch the page works on.</summary>
      protected void wb_table1_7_EV2( bool wbgen )
      {
         // When wbgen is false nothing is written, but the closing method below still runs.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Sucursal");
            context.WriteHtmlText( "</td><td>") ;
            // The branch text serves as both the value and the shown text; whether it can be
            // edited follows edtavCodigonomesucursal_Enabled.
            Edit( edtavCodigonomesucursal_Internalname, AV5CodigoNomeSucursal, AV5CodigoNomeSucursal, edtavCodigonomesucursal_Jsonclick, edtavCodigonomesucursal_Enabled, 80, "left");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // Called outside the if, so the block's ending step runs whether or not the table was
         // drawn.
         wb_table1_7_EV2e( wbgen) ;
      }

      /// <summary>The filters (type, series, numbers, status, which date and its range) and Buscar; the grid follows.</summary>
      protected void wb_table2_16_EV2( bool wbgen )
      {
         if ( wbgen )
         {
            // The filter table alternates a row of captions with a row of controls, twice: type,
            // series and both numbers first, then status, which date and the date range.
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock10_Internalname, "Filtros");
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock11_Internalname, "Tipo");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "Serie");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "Número inicial");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock6_Internalname, "Número final");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Combo values are written as trimmed integers: AV8FilCFETipo = 5 gives Str(5, 3, 0) =
            // "  5", and Trim leaves "5".
            Combo( cmbavFilcfetipo, cmbavFilcfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)), cmbavFilcfetipo_Jsonclick, "", "Attribute");
            context.WriteHtmlText( "</td><td>") ;
            // The "@!" picture shows the series in upper case, in a two-character box.
            Edit( edtavFilcfeserie_Internalname, AV9FilCFESerie, StringUtil.RTrim( context.localUtil.Format( AV9FilCFESerie, "@!")), edtavFilcfeserie_Jsonclick, 1, 2, "left");
            context.WriteHtmlText( "</td><td>") ;
            // The raw value has no thousands separator and the picture ZZZZZZ9 suppresses leading
            // zeros but keeps one digit. So 42 shows as "42" and 0 shows as "0", after LTrim
            // removes the padding.
            Edit( edtavFilcfenumeroinicial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10FilCFENumeroInicial), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10FilCFENumeroInicial), "ZZZZZZ9")), edtavFilcfenumeroinicial_Jsonclick, 1, 7, "right");
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavFilcfenumerofinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11FilCFENumeroFinal), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11FilCFENumeroFinal), "ZZZZZZ9")), edtavFilcfenumerofinal_Jsonclick, 1, 7, "right");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock7_Internalname, "Estado");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock8_Internalname, "Fecha");
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            Label( lblTextblock9_Internalname, "Período");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Combo( cmbavFilcfestatus, cmbavFilcfestatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)), cmbavFilcfestatus_Jsonclick, "", "Attribute");
            context.WriteHtmlText( "</td><td>") ;
            Combo( cmbavFildatemiass, cmbavFildatemiass_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0)), cmbavFildatemiass_Jsonclick, "", "Attribute");
            context.WriteHtmlText( "</td><td>") ;
            // Both dates use the picture 99/99/9999 for the value and for the shown text, in
            // ten-character boxes.
            Edit( edtavFildateinicial_Internalname, context.localUtil.Format(AV14FilDateInicial, "99/99/9999"), context.localUtil.Format( AV14FilDateInicial, "99/99/9999"), edtavFildateinicial_Jsonclick, 1, 10, "right");
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavFildatefinal_Internalname, context.localUtil.Format(AV15FilDateFinal, "99/99/9999"), context.localUtil.Format( AV15FilDateFinal, "99/99/9999"), edtavFildatefinal_Jsonclick, 1, 10, "right");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Unlike the pager buttons, Buscar has a fixed class and is enabled with 1.
            Button( bttButton1_Internalname, "Buscar", "BUSCAR", "btn-primario", 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // As in the other blocks, the ending step runs whether or not the filters were drawn.
         wb_table2_16_EV2e( wbgen) ;
      }

      /// <summary>The pager: rows per page, the total, first/previous, the page, its count, next/last.</summary>
      protected void wb_table3_98_EV2( bool wbgen )
      {
         if ( wbgen )
         {
            // The outer table has two cells: the left holds the rows-per-page choice and total,
            // the right the navigation.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock2_Internalname, "Mostrando");
            // Changing the rows-per-page combo posts EVMOSTRANDO2.CLICK.; its value is written
            // with up to three digits.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)), cmbavMostrando2_Jsonclick, "EVMOSTRANDO2.CLICK.", "combo_paginacao");
            // The total is a string shown read-only or not as edtavTotalregistors_Enabled says,
            // next to the "registro(s)" caption.
            Edit( edtavTotalregistors_Internalname, AV35TotalRegistors, AV35TotalRegistors, edtavTotalregistors_Jsonclick, edtavTotalregistors_Enabled, 10, "left");
            Label( lblTextblock666_Internalname, "registro(s)");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // Each navigation button takes its class and enabled state from its own pair of fields
            // instead of fixed values, so the event code can change them between responses.
            Button( bttBtn_primeiro_Internalname, "Primero", "PRIMEIRO", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "ANTERIOR", bttBtn_anterior_Class, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página");
            // The current-page combo holds up to 18 digits and posts EVPAGATUAL.CLICK. when
            // changed.
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)), cmbavPagatual_Jsonclick, "EVPAGATUAL.CLICK.", "combo_paginacao");
            // The page count uses the picture of seventeen Z and one 9, so 0 shows as "0" and 12
            // as "12" once trimmed.
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), edtavTotalpaginas_Jsonclick, edtavTotalpaginas_Enabled, 18, "right");
            Button( bttBtn_proximo_Internalname, "Siguiente", "PROXIMO", bttBtn_proximo_Class, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "ULTIMO", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // Runs on both drawing and non-drawing passes, like the other blocks' endings.
         wb_table3_98_EV2e( wbgen) ;
      }

      /// <summary>
      /// The actions on the ticked rows: the new status, signing again, the new signature date, unblocking, the
      /// new issue date and detaching from the batch; each button is the page's link (AV60BtnHTML) that asks for
      /// confirmation before it fires its event, with its help beside it.
      /// </summary>
      protected void wb_table4_141_EV2( bool wbgen )
      {
         if ( wbgen )
         {
            // Each action row holds the input it needs, if any, then the action's caption markup,
            // then its help caption.
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock12_Internalname, "Acciones sobre los CFE seleccionados");
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock13_Internalname, "Nuevo estado");
            // The new status is written with up to two digits and has no change event; only the
            // action's own link posts.
            Combo( cmbavNovocfestatus, cmbavNovocfestatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0)), cmbavNovocfestatus_Jsonclick, "", "Attribute");
            Html( lblTxtbtnnovoestado_Internalname, lblTxtbtnnovoestado_Caption);
            Html( lblTxtajudanovoestado_Internalname, lblTxtajudanovoestado_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Html( lblTxtbtnassinar_Internalname, lblTxtbtnassinar_Caption);
            Html( lblTxtajudaassinar_Internalname, lblTxtajudaassinar_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock14_Internalname, "Nueva fecha de firma");
            // Nueva fecha de firma uses the same 99/99/9999 picture as the filter dates.
            Edit( edtavNovadatefirma_Internalname, context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"), context.localUtil.Format( AV47NovaDateFirma, "99/99/9999"), edtavNovadatefirma_Jsonclick, 1, 10, "right");
            Html( lblTxtbtncambiarfechafrima_Internalname, lblTxtbtncambiarfechafrima_Caption);
            Html( lblTxtajudafechafirma_Internalname, lblTxtajudafechafirma_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Html( lblTxtbtndesbloquear_Internalname, lblTxtbtndesbloquear_Caption);
            Html( lblTxtajudadesbloquear_Internalname, lblTxtajudadesbloquear_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock19_Internalname, "Nueva fecha de emisión");
            // The new issue date uses the 99/99/9999 picture as well.
            Edit( edtavNovadateemiss_Internalname, context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"), context.localUtil.Format( AV84NovaDateEmiss, "99/99/9999"), edtavNovadateemiss_Jsonclick, 1, 10, "right");
            Html( lblTxtbtncambiarfechaemiss_Internalname, lblTxtbtncambiarfechaemiss_Caption);
            Html( lblTxtajudafechaemiss_Internalname, lblTxtajudafechaemiss_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Detaching from the batch needs no input, so its row holds only the link and its
            // help.
            Html( lblTxtbtndesvincular_Internalname, lblTxtbtndesvincular_Caption);
            Html( lblTxtajudadesvlote_Internalname, lblTxtajudadesvlote_Caption);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wb_table4_141_EV2e( wbgen) ;
      }

      /// <summary>Gives the row controls the current row's names (e.g. "vGRIDCFESERIE_0003").</summary>
      protected void SubsflControlProps_852( )
      {
         // sGXsfl_85_idx must already hold the four-digit suffix; sendrow_852 sets it just before
         // this call.
         RowNames( sGXsfl_85_idx) ;
      }

      /// <summary>The same names for a posted row that the actions read back.</summary>
      protected void SubsflControlProps_fel_852( )
      {
         // Uses the posted row's suffix in sGXsfl_85_fel_idx. Sharing RowNames keeps the names
         // read back identical to the names drawn.
         RowNames( sGXsfl_85_fel_idx) ;
      }

      /// <summary>
      /// Overwrites the shared internal-name fields, so the names hold whichever suffix was set
      /// last. Row "0012" gives, for example, "vCFETIPO_0012" and "vCFESTATUS_0012".
      /// </summary>
      void RowNames( string row )
      {
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+row;
         edtavGridcfetipo_Internalname = "vGRIDCFETIPO_"+row;
         edtavGridcfeserie_Internalname = "vGRIDCFESERIE_"+row;
         edtavGridcfenumero_Internalname = "vGRIDCFENUMERO_"+row;
         edtavGridcfedatemiss_Internalname = "vGRIDCFEDATEMISS_"+row;
         edtavGridcfedatassinatura_Internalname = "vGRIDCFEDATASSINATURA_"+row;
         edtavGridcfercprazsocial_Internalname = "vGRIDCFERCPRAZSOCIAL_"+row;
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID_"+row;
         edtavGridcfestatus_Internalname = "vGRIDCFESTATUS_"+row;
         cmbavCfetipo_Internalname = "vCFETIPO_"+row;
         cmbavCfestatus_Internalname = "vCFESTATUS_"+row;
      }

      /// <summary>
      /// Adds the current receipt as a grid row: its tick, type, series, number, dates, recipient, total and
      /// status, and (hidden) its type's and status's codes. During the load the row's number is its place in
      /// the page's list; its signed hash follows it (sendsecurityrow_852, under the same number). The index
      /// then points at the next row, so the grid's end (WBEV0) counts this one.
      /// </summary>
      protected void sendrow_852( )
      {
         // During a refresh the row number comes from AV91GXV3 instead of the running count.
         if ( bGXsfl_85_Refreshing )
         {
            nGXsfl_85_idx = AV91GXV3;
         }
         // The suffix is the number padded with zeros to four characters: row 7 gives "0007".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         WBEV0( ) ;
         GrdcfeRow = GXWebRow.GetNew(context,GrdcfeContainer);
         // Every row gets the grid class plus "Odd"; nothing here alternates the class.
         subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
         // Raw tr and td tags are written only for a wrapped grid; otherwise the row lives only in
         // the container's column properties.
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdcfe_Linesclass+"\" gxrow=\""+sGXsfl_85_idx+"\"><td>") ;
         }
         // The tick is sent as the string form of AV19isCFESelecionado; whether it can be changed
         // follows chkavIscfeselecionado.Enabled.
         GrdcfeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV19isCFESelecionado),(string)"",(string)"",(short)-1,(int)chkavIscfeselecionado.Enabled,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         // The visible columns go through RowEdit, which adds them read-only. Text columns align
         // to start, while the number and the dates align to end.
         RowEdit( edtavGridcfetipo_Internalname, AV20GridCFETipo, AV20GridCFETipo, edtavGridcfetipo_Jsonclick, "start");
         RowEdit( edtavGridcfeserie_Internalname, AV21GridCFESerie, StringUtil.RTrim( context.localUtil.Format( AV21GridCFESerie, "@!")), edtavGridcfeserie_Jsonclick, "start");
         RowEdit( edtavGridcfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22gridCFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22gridCFENumero), "ZZZZZZ9")), edtavGridcfenumero_Jsonclick, "end");
         RowEdit( edtavGridcfedatemiss_Internalname, context.localUtil.Format(AV23GridCFEDatEmiss, "99/99/9999"), context.localUtil.Format( AV23GridCFEDatEmiss, "99/99/9999"), edtavGridcfedatemiss_Jsonclick, "end");
         RowEdit( edtavGridcfedatassinatura_Internalname, context.localUtil.Format(AV24GridCFEDatAssinatura, "99/99/9999"), context.localUtil.Format( AV24GridCFEDatAssinatura, "99/99/9999"), edtavGridcfedatassinatura_Jsonclick, "end");
         RowEdit( edtavGridcfercprazsocial_Internalname, AV33GridCFERcpRazSocial, AV33GridCFERcpRazSocial, edtavGridcfercprazsocial_Jsonclick, "start");
         RowEdit( edtavCfetotmntpagargrid_Internalname, AV18CFETotMntPagarGrid, AV18CFETotMntPagarGrid, edtavCfetotmntpagargrid_Jsonclick, "start");
         RowEdit( edtavGridcfestatus_Internalname, AV26GridCFEStatus, AV26GridCFEStatus, edtavGridcfestatus_Jsonclick, "start");
         // The type and status codes go in hidden combo cells, after the visible text columns,
         // with up to three and two digits.
         RowCombo( cmbavCfetipo, cmbavCfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0)), cmbavCfetipo_Jsonclick);
         RowCombo( cmbavCfestatus, cmbavCfestatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0)), cmbavCfestatus_Jsonclick);
         GrdcfeContainer.AddRow(GrdcfeRow);
         // nRC_GXsfl_85 keeps the last row number added. After rows 1 to 3 it is 3, and the index
         // moves on to 4.
         nRC_GXsfl_85 = nGXsfl_85_idx;
         nGXsfl_85_idx = (int)(nGXsfl_85_idx+1);
      }

      /// <summary>
      /// Adds a read-only text cell (enabled 0). Only the name, values, client click and alignment
      /// vary between columns, and a td tag is written only for a wrapped grid.
      /// </summary>
      void RowEdit( string name , string value , string formatted , string jsonclick , string align )
      {
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)jsonclick,(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",align,(bool)true,(string)""});
      }

      /// <summary>
      /// Adds a hidden combo cell. The same combo object serves every row, so its Name is set to
      /// this row's name before the column is added.
      /// </summary>
      void RowCombo( GXCombobox combo , string name , string value , string jsonclick )
      {
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td style=\"display:none;\">") ;
         }
         combo.Name = name;
         GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(string)name,value,(short)1,(string)jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(short)0,(short)combo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         // CurrentValue is set after the column is added, leaving the combo holding this row's
         // value until the next row replaces it.
         combo.CurrentValue = value;
      }
   }
}
