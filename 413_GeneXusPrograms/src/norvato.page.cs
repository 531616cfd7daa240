/*
 * Draws the filter form, the grid's header and the two pager tables as HTML tables. Small helpers
 * wrap the GxWebStd calls and fill in the page's fixed arguments. Each wb_table method writes its
 * table only when wbgen is true, and always finishes by calling its matching "e" method with the
 * same flag, so the caller's drawing sequence goes on either way. Field values come from the AV
 * variables and are formatted by context.localUtil. Every combo's CurrentValue is set to the same
 * string it was drawn with. The buttons post a named event through gx.evt.setGridEvt for grid 254.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// CFE Recibidos: the pieces of the page's drawing that stand in no part (the filter form
   /// wb_table2_12_ES2 with its buttons, the grid's header StartGridControl254 and the pager's cells
   /// wb_table5_286_ES2 and wb_table7_309_ES2), worked out from the page's pieces beside it: the
   /// control names of init_default_properties in their order, the values that STRUPES0 reads back,
   /// the events that InitializeDynEvents binds, and the captions of the page's own messages ("Data
   /// Inicial", "Data Final"); where none stands, a field's caption is its variable's name.
   /// </summary>
   public partial class norvato : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every label gets the TextBlock class, the same help file and the same empty event; only
      /// the control name and the caption differ.
      /// </summary>
      void Label( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_NORVATO.htm");
      }

      /// <summary>
      /// value is the raw value the field posts, and shown is the formatted text it displays.
      /// length goes into both length positions of the call. align is "start" for text and "end"
      /// for numbers and dates.
      /// </summary>
      void Edit( string name, string value, string shown, int length, string align )
      {
         // Visible and enabled are both fixed at 1, so every field drawn through this helper is
         // editable, unlike the pager totals, which call gx_single_line_edit themselves with an
         // enabled flag.
         GxWebStd.gx_single_line_edit( context, name, value, shown, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", align, true, "", "HLP_NORVATO.htm");
      }

      /// <summary>
      /// The enabled state comes from cmb.Enabled, so a combo set to 0 beforehand is drawn
      /// disabled. The value is passed with the data type "int", and cls picks the CSS class.
      /// </summary>
      void Combo( GXCombobox cmb, string name, string value, string jsonclick, string cls )
      {
         GxWebStd.gx_combobox_ctrl1( context, cmb, name, value, 1, jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmb.Enabled, 0, 0, 0, "em", 0, "", "", cls, "", "", "", "", true, 0, "HLP_NORVATO.htm");
         // CurrentValue gets exactly the string that was drawn, so the combo's selection and the
         // drawn value agree.
         cmb.CurrentValue = value;
      }

      /// <summary>
      /// Writes the fixed table markup as given. All row and cell tags in these tables come only
      /// from these literals, so every "&lt;td&gt;" opened must be closed by a later call.
      /// </summary>
      void Cell( string html )
      {
         context.WriteHtmlText( html) ;
      }

      /// <summary>
      /// The filter form (TABLE5): issuer's RUT, trade name, the date type and its range; the envelope's
      /// acknowledgement, state, answer, origin, the NSU range and third-party payment; the type,
      /// series, number and own collection; the order; then Buscar ('PESQUISAR'), Responder
      /// ('CONFIRMARSELECIONADAS') and the upload ('UPLOADCFEEE') in TABLE7.
      /// </summary>
      protected void wb_table2_12_ES2( bool wbgen )
      {
         // When wbgen is false nothing is written, but wb_table2_12_ES2e still runs with false.
         if ( wbgen )
         {
            // The rows alternate: a row of labels, then a row of fields in the same column order
            // (five, seven and five columns). A new field needs a label in the row above, at the
            // same position.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            Cell( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Ent Ruc Emi");
            Cell( "</td><td>") ;
            Label( lblTextblock5_Internalname, "ENT Emi Nom Comercial");
            Cell( "</td><td>") ;
            Label( lblTextblock6_Internalname, "Tipo Dta Filtro");
            Cell( "</td><td>") ;
            Label( lblTxbfechainicial_Internalname, "Data Inicial");
            Cell( "</td><td>") ;
            Label( lblTxbfechafinal_Internalname, "Data Final");
            Cell( "</td></tr><tr><td>") ;
            // Width 12. The value is right-trimmed so that trailing padding is not posted back.
            Edit( edtavEntrucemi_Internalname, StringUtil.RTrim( AV60EntRucEmi), StringUtil.RTrim( context.localUtil.Format( AV60EntRucEmi, "")), 12, "start");
            Cell( "</td><td>") ;
            Edit( edtavEnteminomcomercial_Internalname, AV49ENTEmiNomComercial, StringUtil.RTrim( context.localUtil.Format( AV49ENTEmiNomComercial, "")), 40, "start");
            Cell( "</td><td>") ;
            // Numbers reach combos as trimmed strings. For example, AV104TipoDtaFiltro 3 gives
            // Str(3, 4, 0) = "   3", trimmed to "3", which must equal one of the combo's item
            // values to be selected.
            Combo( cmbavTipodtafiltro, cmbavTipodtafiltro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0)), cmbavTipodtafiltro_Jsonclick, cmbavTipodtafiltro_Class);
            Cell( "</td><td>") ;
            // Both the posted value and the display use the "99/99/9999" picture. Width 10 fits
            // its eight digits and two slashes.
            Edit( edtavDatainicial_Internalname, context.localUtil.Format(AV42DataInicial, "99/99/9999"), context.localUtil.Format( AV42DataInicial, "99/99/9999"), 10, "end");
            Cell( "</td><td>") ;
            Edit( edtavDatafinal_Internalname, context.localUtil.Format(AV41DataFinal, "99/99/9999"), context.localUtil.Format( AV41DataFinal, "99/99/9999"), 10, "end");
            Cell( "</td></tr><tr><td>") ;
            Label( lblTextblock10_Internalname, "ENT Status Acuse DGI");
            Cell( "</td><td>") ;
            Label( lblTbestadocfe_Internalname, "Ent Estado");
            Cell( "</td><td>") ;
            Label( lblTextblock11_Internalname, "ENT Status Respuesta");
            Cell( "</td><td>") ;
            Label( lblTextblock15_Internalname, "Ent Origem");
            Cell( "</td><td>") ;
            Label( lblTextblock12_Internalname, "Ent NSU Ini");
            Cell( "</td><td>") ;
            Label( lblTextblock13_Internalname, "Ent NSU Fim");
            Cell( "</td><td>") ;
            Label( lblTxbctaterce_Internalname, "Aux Ent Pago Cuenta Terceros");
            Cell( "</td></tr><tr><td>") ;
            Combo( cmbavEntstatusacusedgi, cmbavEntstatusacusedgi_Internalname, StringUtil.RTrim( AV64ENTStatusAcuseDGI), cmbavEntstatusacusedgi_Jsonclick, "Attribute");
            Cell( "</td><td>") ;
            Combo( cmbavEntestado, cmbavEntestado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0)), cmbavEntestado_Jsonclick, "Attribute");
            Cell( "</td><td>") ;
            Combo( cmbavEntstatusrespuesta, cmbavEntstatusrespuesta_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0)), cmbavEntstatusrespuesta_Jsonclick, "Attribute");
            Cell( "</td><td>") ;
            Combo( cmbavEntorigem, cmbavEntorigem_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0)), cmbavEntorigem_Jsonclick, "Attribute");
            Cell( "</td><td>") ;
            // NToC with 10 digits, 0 decimals and no thousands separator posts a plain number. The
            // "ZZZZZZZZZ9" picture blanks leading zeros but keeps the last digit, so 0 is shown as
            // "0" after LTrim, not as blank.
            Edit( edtavEntnsuini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57EntNSUIni), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV57EntNSUIni), "ZZZZZZZZZ9")), 10, "end");
            Cell( "</td><td>") ;
            Edit( edtavEntnsufim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55EntNSUFim), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55EntNSUFim), "ZZZZZZZZZ9")), 10, "end");
            Cell( "</td><td>") ;
            Combo( cmbavAuxentpagocuentaterceros, cmbavAuxentpagocuentaterceros_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV133AuxEntPagoCuentaTerceros), 1, 0)), cmbavAuxentpagocuentaterceros_Jsonclick, "Attribute");
            Cell( "</td></tr><tr><td>") ;
            Label( lblTextblock9_Internalname, "Ent Tipo");
            Cell( "</td><td>") ;
            Label( lblTextblock8_Internalname, "Ent Serie");
            Cell( "</td><td>") ;
            Label( lblTextblock7_Internalname, "Ent Numero");
            Cell( "</td><td>") ;
            Label( lblTxbsolorecel_Internalname, "Aux Ent Cobranza Propia");
            Cell( "</td><td>") ;
            Label( lblTextblock14_Internalname, "CFE Recebido Ordenacao");
            Cell( "</td></tr><tr><td>") ;
            Combo( cmbavEnttipo, cmbavEnttipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0)), cmbavEnttipo_Jsonclick, "Attribute");
            Cell( "</td><td>") ;
            // Width 2; the display uses the "@!" picture, while the posted value is only
            // right-trimmed.
            Edit( edtavEntserie_Internalname, StringUtil.RTrim( AV62Entserie), StringUtil.RTrim( context.localUtil.Format( AV62Entserie, "@!")), 2, "start");
            Cell( "</td><td>") ;
            // Seven digits, matching the "ZZZZZZ9" picture, so a number above 9999999 does not
            // fit.
            Edit( edtavEntnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58EntNumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58EntNumero), "ZZZZZZ9")), 7, "end");
            Cell( "</td><td>") ;
            Combo( cmbavAuxentcobranzapropia, cmbavAuxentcobranzapropia_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV132auxEntCobranzaPropia), 1, 0)), cmbavAuxentcobranzapropia_Jsonclick, "Attribute");
            Cell( "</td><td>") ;
            Combo( cmbavCferecebidoordenacao, cmbavCferecebidoordenacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 2, 0)), cmbavCferecebidoordenacao_Jsonclick, "Attribute");
            Cell( "</td></tr></tbody></table>") ;
            // A second table holds the three buttons in a single cell.
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            Cell( "<tbody><tr><td>") ;
            // Str(254, 3, 0) gives "254", the grid id the event is posted against. The event
            // string 'E\'PESQUISAR\'.' has the shape that EVT2H2 in renvivel014 parses: the first
            // character is the type, and the final dot is dropped. Buscar is always visible and
            // enabled (1, 1).
            GxWebStd.gx_button_ctrl( context, bttBt_buscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Buscar", bttBt_buscar_Jsonclick, 5, "Buscar", "", "", "btn-primario", 1, 1, "standard", "'',false,'E\\'PESQUISAR\\'.'", "", "", context.GetButtonType( ), "HLP_NORVATO.htm");
            // Unlike Buscar, Responder and the upload button take their visibility and enabled
            // state from fields, so other code can hide them.
            GxWebStd.gx_button_ctrl( context, bttBtnresponder_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Responder", bttBtnresponder_Jsonclick, 5, "Responder", "", "", "btn-secundario", bttBtnresponder_Visible, bttBtnresponder_Enabled, "standard", "'',false,'E\\'CONFIRMARSELECIONADAS\\'.'", "", "", context.GetButtonType( ), "HLP_NORVATO.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnuploadcfeee_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "uploadCFEEE", bttBtnuploadcfeee_Jsonclick, 5, "uploadCFEEE", "", "", "btn-secundario", bttBtnuploadcfeee_Visible, bttBtnuploadcfeee_Enabled, "standard", "'',false,'E\\'UPLOADCFEEE\\'.'", "", "", context.GetButtonType( ), "HLP_NORVATO.htm");
            Cell( "</td></tr></tbody></table>") ;
            // Closes the sequence only after both tables are complete.
            wb_table2_12_ES2e( true) ;
         }
         else
         {
            wb_table2_12_ES2e( false) ;
         }
      }

      /// <summary>The grid's table and the header of its shown columns, in the order of sendrow_2542.</summary>
      protected void StartGridControl254( )
      {
         // The header row of th cells is written only when the container is wrapped; otherwise
         // only the container's properties are set below.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"254\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The empty first title leaves the first column without a header. The order must stay
            // aligned with the columns that sendrow_2542 adds, or headers sit over the wrong data.
            foreach ( string title in new[] {"", "ENT Status Acuse DGI", "ENT Status Respuesta", "ENT Tipo", "Ent Serie", "Ent Numero", "Ent Fch Emis Grid", "Ent Rut Emi", "Ent Emi Raz Social", "Tot Mnt Pagar", "Ent NSU", "Acoes", "Ent Estado"} )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // Set in both cases so the grid always carries its name and class.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
      }

      /// <summary>The pager's total (TBL_PAG_AUX): rows per page, the count of receipts and "registro(s)".</summary>
      protected void wb_table5_286_ES2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            Cell( "<tbody><tr><td>") ;
            Label( lblTextblock2_Internalname, "Mostrando");
            Cell( "</td><td>") ;
            // The 5 and the "EVMOSTRANDO2.CLICK." event make this combo post when its selection
            // changes. AV89Mostrando2 is drawn as up to three digits.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_NORVATO.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 3, 0));
            Cell( "</td><td>") ;
            // A 20-character string field. Its enabled flag, which initialize sets to 0, makes the
            // count display-only.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV106TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV106TotalRegistors, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_NORVATO.htm");
            Cell( "</td><td>") ;
            Label( lblTextblock666_Internalname, "registro(s)");
            Cell( "</td></tr></tbody></table>") ;
            wb_table5_286_ES2e( true) ;
         }
         else
         {
            wb_table5_286_ES2e( false) ;
         }
      }

      /// <summary>The page selector (TABLE3) between "Atrás" and "Siguiente": "Página", the page and the count of pages.</summary>
      protected void wb_table7_309_ES2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            Cell( "<tbody><tr><td>") ;
            Label( lblTextblock3_Internalname, "Página");
            Cell( "</td><td>") ;
            // Posts "EVPAGATUAL.CLICK." on change. AV94PagAtual is written with 18 digits, so page
            // numbers up to long range fit.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_NORVATO.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0));
            Cell( "</td><td>") ;
            // The posted value has no grouping (1234 gives "1234"), while the "ZZZ,ZZZ,...,ZZ9"
            // picture displays it in groups of three ("1,234").
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV105TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV105TotalPaginas), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_NORVATO.htm");
            Cell( "</td></tr></tbody></table>") ;
            wb_table7_309_ES2e( true) ;
         }
         else
         {
            wb_table7_309_ES2e( false) ;
         }
      }
   }
}
