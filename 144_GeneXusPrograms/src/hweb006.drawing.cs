/*
 * Renders the page's filter panel as HTML through a chain of table-writing methods that pass
 * control forward instead of returning to a common caller. Each wb_table method opens its table,
 * writes labels, edits or checkboxes bound to AV fields, and ends by calling its method with the e
 * suffix. That method writes the closing tags of whatever encloses the table, then starts the next
 * sibling table or resumes the parent through the parent's own e method. With wbgen false nothing
 * is written, but every link in the chain is still called in the same order. The fields
 * sStyleString, TempTags, ClassString and StyleString are scratch values that each control
 * overwrites just before use.
 */
using System.Web.UI;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class hweb006 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the period-selection table: four hyperlink labels that each carry a quoted event
      /// name, a fifth label that names a client handler, then a row and cell that
      /// wb_table13_345_9J2 fills. This method leaves the table open; wb_table13_345_9J2e closes
      /// the cell, row and table afterwards, so the two methods must stay paired.
      /// </summary>
      protected void wb_table10_327_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            // Cleared first because sStyleString is shared with every other table writer and may
            // still hold the previous table's style.
            sStyleString = "";
            // The same internal name is passed as both identifier arguments, and the table takes
            // the tab_cadastro class with the empty style just set.
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "tab_cadastro", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The click argument embeds the quoted name after E, with the inner quotes escaped as
            // \\' so they stay intact inside the outer single quotes. Changing the visible caption
            // does not change the event the label raises.
            GxWebStd.gx_label_ctrl( context, lblFildiaemcurso_Internalname, "Día en Curso", "", "", lblFildiaemcurso_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR DIA EM CURSO\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 1, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblFilumasemana_Internalname, "Una semana", "", "", lblFilumasemana_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR UMA SEMANA\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 1, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblFilduassemanas_Internalname, "Dos semanas", "", "", lblFilduassemanas_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR DUAS SEMANAS\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 1, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltressemanas_Internalname, "Tres semanas", "", "", lblFiltressemanas_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR TRES SEMANAS\\'."+"'", "", "Hyperlink link_menu_2", 5, "", 1, 1, 1, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Unlike the four rows above, the click argument here names a client-side function
            // rather than a quoted event, and the control gets 7 where those rows pass 5 in the
            // same position.
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Personalizado", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+"e659j1_client"+"'", "", "Hyperlink link_menu_2", 7, "", 1, 1, 1, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // No closing tags follow: the cell and row opened above are closed by
            // wb_table13_345_9J2e once the nested date table has been written.
            wb_table13_345_9J2( true) ;
         }
         else
         {
            // With wbgen false no markup is written, yet the nested writer is still called so the
            // chain still reaches wb_table10_327_9J2e.
            wb_table13_345_9J2( false) ;
         }
      }

      /// <summary>
      /// Continuation of the date-range table. It closes the cell, row, body and table opened by
      /// wb_table10_327_9J2, so it ends the outer period table rather than its own, and then
      /// resumes the outer chain.
      /// </summary>
      protected void wb_table13_345_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Only reached with wbgen true, so these closing tags are suppressed in exactly the
            // same case as the opening tags written by wb_table10_327_9J2.
            wb_table10_327_9J2e( true) ;
         }
         else
         {
            wb_table10_327_9J2e( false) ;
         }
      }

      /// <summary>
      /// Writes the custom start and end date table nested inside the period table, with
      /// AV24DataIni and AV23DataFim bound to two text inputs. It closes its own table before
      /// handing off to its continuation.
      /// </summary>
      protected void wb_table13_345_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Only a value of exactly 0 hides the table. The table is still written, just with
            // display:none, so its inputs are present in the page while hidden.
            if ( tblTbldatapersonalizado_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // The style built above, which may contain display:none, goes on the table element
            // itself, so hiding it hides both date rows together.
            GxWebStd.gx_table_start( context, tblTbldatapersonalizado_Internalname, tblTbldatapersonalizado_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Inicio", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // TempTags is rebuilt for each control. The number passed to onfocus matches the one
            // in this control's onblur, and the current sGXsfl_403_idx text is spliced in.
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 350,'',false,'" + sGXsfl_403_idx + "',0)\"";
            // The same formatted date is passed as both value and display text. The picture
            // 99/99/99 has 8 characters, matching the length 8 given to the control and to
            // gx.date.valid_date, which checks the entry in day-month-year order on change and
            // again on blur.
            GxWebStd.gx_single_line_edit( context, edtavDataini_Internalname, context.localUtil.Format(AV24DataIni, "99/99/99"), context.localUtil.Format( AV24DataIni, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,350);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDataini_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Fin", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Uses 355 where the start date uses 350; each edit keeps its own number in both its
            // onfocus and onblur handlers.
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 355,'',false,'" + sGXsfl_403_idx + "',0)\"";
            // Mirrors the start-date edit except for the bound field, control name and handler
            // number. Any change to the date picture or length must be made in both edits or they
            // will validate differently.
            GxWebStd.gx_single_line_edit( context, edtavDatafim_Internalname, context.localUtil.Format(AV23DataFim, "99/99/99"), context.localUtil.Format( AV23DataFim, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,355);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatafim_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The continuation runs only after this table is closed, so the enclosing table's
            // closing tags land after it.
            wb_table13_345_9J2e( true) ;
         }
         else
         {
            wb_table13_345_9J2e( false) ;
         }
      }

      /// <summary>
      /// Writes the series and number-range table: a series input bound to AV16CfeSerie and two
      /// integer inputs bound to AV13CfeNumero and AV14CfeNumeroFim, then closes the table and
      /// continues through wb_table9_310_9J2e.
      /// </summary>
      protected void wb_table9_310_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablenumerosfiltros_Internalname, tblTablenumerosfiltros_Internalname, "", "tab_cadastro", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Labels in this table get an empty click argument and no class, so they render as
            // plain captions, not as links like those in the period table.
            GxWebStd.gx_label_ctrl( context, lblTxbfilserie_Internalname, "Serie: ", "", "", lblTxbfilserie_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 315,'',false,'" + sGXsfl_403_idx + "',0)\"";
            // The stored value is passed as is, while the display text is formatted with the @!
            // picture and right-trimmed. The client handlers upper-case the text on change and on
            // blur, and the control is given a length of 2.
            GxWebStd.gx_single_line_edit( context, edtavCfeserie_Internalname, AV16CfeSerie, StringUtil.RTrim( context.localUtil.Format( AV16CfeSerie, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();;gx.evt.onblur(this,315);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfeserie_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Número inicial: ", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 320,'',false,'" + sGXsfl_403_idx + "',0)\"";
            // The value comes from NToC with 7 digits, no decimals and no thousands separator, and
            // the display uses the seven-position ZZZZZZ9 picture, whose Z positions blank out
            // leading zeros. LTrim removes those blanks, so 42 is shown as 42 rather than padded
            // to seven characters. gx.num.valid_integer checks the entry on the client on change
            // and on blur.
            GxWebStd.gx_single_line_edit( context, edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CfeNumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13CfeNumero), "ZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,320);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfenumero_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "number", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Número final:", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 325,'',false,'" + sGXsfl_403_idx + "',0)\"";
            // Built the same way as the start number, with its own field, control name and handler
            // number. Nothing here compares the end number with the start number.
            GxWebStd.gx_single_line_edit( context, edtavCfenumerofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CfeNumeroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV14CfeNumeroFim), "ZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,325);"+"\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfenumerofim_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "number", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table9_310_9J2e( true) ;
         }
         else
         {
            wb_table9_310_9J2e( false) ;
         }
      }

      /// <summary>
      /// Writes the document-type checkbox table at full width: five electronic document types, a
      /// bordered caption row, then six additional types. Each checkbox is bound to its own boolean
      /// AV field, and the table is closed before wb_table8_272_9J2e runs.
      /// </summary>
      protected void wb_table8_272_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr of 100 with length 10 and no decimals yields "100", giving the style "
            // width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "tab_cadastro labelPointer", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Each checkbox is wrapped in its own label element; the table carries the
            // labelPointer class alongside tab_cadastro.
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 275,'',false,'" + sGXsfl_403_idx + "',0)\"";
            // ClassString and StyleString are shared fields, so they are set again before every
            // checkbox rather than relied on from the previous one.
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // BoolToStr writes the current flag as text, and "true" is passed as the checked
            // value. The onclick handler toggles between 'true' and 'false' and then raises the
            // change event, so the bound field travels as one of those two strings.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eticket_tela_Internalname, StringUtil.BoolToStr( AV56filtro_TpComprovante_eTicket_Tela), "", "", 1, 1, "true", "e-Ticket", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(275, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,275);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 278,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_efactura_tela_Internalname, StringUtil.BoolToStr( AV43filtro_TpComprovante_eFactura_Tela), "", "", 1, 1, "true", "e-Factura", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(278, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,278);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 281,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eremito_tela_Internalname, StringUtil.BoolToStr( AV48filtro_TpComprovante_eRemito_Tela), "", "", 1, 1, "true", "e-Remito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(281, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,281);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 284,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, StringUtil.BoolToStr( AV53filtro_TpComprovante_eResguardo_Tela), "", "", 1, 1, "true", "e-Resguardo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(284, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,284);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 287,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eboleta_tela_Internalname, StringUtil.BoolToStr( AV133filtro_tpComprovante_eBoleta_Tela), "", "", 1, 1, "true", "e-Boleta", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(287, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,287);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // This row holds only a caption. The borderTop class and fixed 21px height separate
            // the five electronic document types above from the additional filters below.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\" class='borderTop'>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbfiltrosadicionais_Internalname, "Filtros adicionales", "", "", lblTxbfiltrosadicionais_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_menu_2", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 293,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // From here each row repeats the same block with its own field, caption and handler
            // number. Adding a type means copying the whole block, including the label wrapper and
            // the TempTags rebuild.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_tela_Internalname, StringUtil.BoolToStr( AV73filtro_TpComprovante_Normal_Tela), "", "", 1, 1, "true", "Normal", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(293, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,293);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 296,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_tela_Internalname, StringUtil.BoolToStr( AV41filtro_TpComprovante_Contingencia_Tela), "", "", 1, 1, "true", "Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(296, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,296);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 299,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_notacredito_tela_Internalname, StringUtil.BoolToStr( AV75filtro_TpComprovante_NotaCredito_Tela), "", "", 1, 1, "true", "Notas de Crédito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(299, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,299);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 302,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_notadebito_tela_Internalname, StringUtil.BoolToStr( AV77filtro_TpComprovante_NotaDebito_Tela), "", "", 1, 1, "true", "Notas de Débito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(302, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,302);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 305,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_tela_Internalname, StringUtil.BoolToStr( AV59filtro_TpComprovante_Exportacion_Tela), "", "", 1, 1, "true", "Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(305, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,305);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 308,'',false,'" + sGXsfl_403_idx + "',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, StringUtil.BoolToStr( AV118filtro_TpComprovante_CuentaAjena_Tela), "", "", 1, 1, "true", "Cuenta Ajena", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(308, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,308);"+"\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The table is closed before the continuation, so wb_table8_272_9J2e only has to deal
            // with whatever contains this table.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table8_272_9J2e( true) ;
         }
         else
         {
            wb_table8_272_9J2e( false) ;
         }
      }

      /// <summary>
      /// Starts the outer alignment table: full width and left aligned, with the page title in its
      /// first cell. Its second cell opens a div that receives the chain of sibling tables starting
      /// at wb_table14_15_9J2. Neither the div nor the table is closed in this method.
      /// </summary>
      protected void wb_table7_9_9J2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblalinhamentofiltros_Internalname, tblTblalinhamentofiltros_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // Top alignment keeps the title at the top of its cell when the filter column beside
            // it grows taller.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='a mw200'>") ;
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, "Comprobantes fiscales", "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag displayBlock", 0, "", 1, 1, 0, "HLP_HWEB006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The div opened here stays open when this method hands off; the tables written by the
            // chain starting at wb_table14_15_9J2 are nested inside it.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "blocoAlinhamentoFiltros", "left", "top", "", "", "div");
            // Called while the second cell and the div are still open.
            wb_table14_15_9J2( true) ;
         }
         else
         {
            wb_table14_15_9J2( false) ;
         }
      }

      /// <summary>
      /// Continuation of wb_table14_15_9J2. It writes nothing itself and only starts the next
      /// sibling table, so that table is placed directly after the previous one inside the same
      /// div.
      /// </summary>
      protected void wb_table14_15_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table15_21_9J2( true) ;
         }
         else
         {
            wb_table15_21_9J2( false) ;
         }
      }

      /// <summary>
      /// Like the other e methods in this run, it only forwards to the next table. The order of the
      /// tables on the page follows which method each continuation calls, not the numbers in the
      /// method names.
      /// </summary>
      protected void wb_table15_21_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table16_27_9J2( true) ;
         }
         else
         {
            wb_table16_27_9J2( false) ;
         }
      }

      protected void wb_table16_27_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table17_33_9J2( true) ;
         }
         else
         {
            wb_table17_33_9J2( false) ;
         }
      }

      protected void wb_table17_33_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table18_39_9J2( true) ;
         }
         else
         {
            wb_table18_39_9J2( false) ;
         }
      }

      protected void wb_table18_39_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table19_46_9J2( true) ;
         }
         else
         {
            wb_table19_46_9J2( false) ;
         }
      }

      protected void wb_table19_46_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table20_53_9J2( true) ;
         }
         else
         {
            wb_table20_53_9J2( false) ;
         }
      }

      protected void wb_table20_53_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table21_59_9J2( true) ;
         }
         else
         {
            wb_table21_59_9J2( false) ;
         }
      }

      protected void wb_table21_59_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table22_65_9J2( true) ;
         }
         else
         {
            wb_table22_65_9J2( false) ;
         }
      }

      /// <summary>
      /// The e methods in this run call forward instead of returning, so the call stack grows with
      /// each table visited until the chain ends.
      /// </summary>
      protected void wb_table22_65_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table23_71_9J2( true) ;
         }
         else
         {
            wb_table23_71_9J2( false) ;
         }
      }

      protected void wb_table23_71_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table24_77_9J2( true) ;
         }
         else
         {
            wb_table24_77_9J2( false) ;
         }
      }

      protected void wb_table24_77_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table25_83_9J2( true) ;
         }
         else
         {
            wb_table25_83_9J2( false) ;
         }
      }

      protected void wb_table25_83_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table26_89_9J2( true) ;
         }
         else
         {
            wb_table26_89_9J2( false) ;
         }
      }

      protected void wb_table26_89_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table27_95_9J2( true) ;
         }
         else
         {
            wb_table27_95_9J2( false) ;
         }
      }

      protected void wb_table27_95_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table28_101_9J2( true) ;
         }
         else
         {
            wb_table28_101_9J2( false) ;
         }
      }

      protected void wb_table28_101_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table29_107_9J2( true) ;
         }
         else
         {
            wb_table29_107_9J2( false) ;
         }
      }

      protected void wb_table29_107_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table30_113_9J2( true) ;
         }
         else
         {
            wb_table30_113_9J2( false) ;
         }
      }

      protected void wb_table30_113_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table31_119_9J2( true) ;
         }
         else
         {
            wb_table31_119_9J2( false) ;
         }
      }

      protected void wb_table31_119_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table32_125_9J2( true) ;
         }
         else
         {
            wb_table32_125_9J2( false) ;
         }
      }

      protected void wb_table32_125_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table33_131_9J2( true) ;
         }
         else
         {
            wb_table33_131_9J2( false) ;
         }
      }

      /// <summary>
      /// No link catches exceptions, so a failure in any table writer unwinds through all the
      /// earlier continuations. Markup already written for the preceding tables stays in the
      /// response.
      /// </summary>
      protected void wb_table33_131_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table34_138_9J2( true) ;
         }
         else
         {
            wb_table34_138_9J2( false) ;
         }
      }

      protected void wb_table34_138_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table35_145_9J2( true) ;
         }
         else
         {
            wb_table35_145_9J2( false) ;
         }
      }

      protected void wb_table35_145_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table36_152_9J2( true) ;
         }
         else
         {
            wb_table36_152_9J2( false) ;
         }
      }

      protected void wb_table36_152_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table37_159_9J2( true) ;
         }
         else
         {
            wb_table37_159_9J2( false) ;
         }
      }

      protected void wb_table37_159_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table38_166_9J2( true) ;
         }
         else
         {
            wb_table38_166_9J2( false) ;
         }
      }

      protected void wb_table38_166_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table39_173_9J2( true) ;
         }
         else
         {
            wb_table39_173_9J2( false) ;
         }
      }

      protected void wb_table39_173_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table40_179_9J2( true) ;
         }
         else
         {
            wb_table40_179_9J2( false) ;
         }
      }

      protected void wb_table40_179_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table41_185_9J2( true) ;
         }
         else
         {
            wb_table41_185_9J2( false) ;
         }
      }

      protected void wb_table41_185_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table42_191_9J2( true) ;
         }
         else
         {
            wb_table42_191_9J2( false) ;
         }
      }

      protected void wb_table42_191_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table43_197_9J2( true) ;
         }
         else
         {
            wb_table43_197_9J2( false) ;
         }
      }

      /// <summary>
      /// Last continuation in this file; it starts wb_table44_203_9J2 with the same wbgen value it
      /// received.
      /// </summary>
      protected void wb_table43_197_9J2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table44_203_9J2( true) ;
         }
         else
         {
            wb_table44_203_9J2( false) ;
         }
      }

   }

}
